namespace afSigGenDll_32Wrapper
{
    using System;

    /// <summary>
    /// The file catalogue of the enhanced ARB (sibling of afSigGenARBCatalogue), over the handle of the creating object. No caller uses a call of its own yet.
    /// </summary>
    public class afSigGenEnhARBCatalogue
    {
        private IntPtr m_Id;

        internal afSigGenEnhARBCatalogue(IntPtr pId)
        {
            this.m_Id = pId;
        }
    }
}
