namespace afSigGenDll_32Wrapper
{
    using System;
    using System.Runtime.InteropServices;

    public class afSigGenLO
    {
        private IntPtr m_Id;
        public afSigGenLOOptions Options;
        public afSigGenLOResource Resource;
        public afSigGenLOTrigger Trigger;

        /// <summary>
        /// m_Id is assigned before the sub-wrappers are created, because each copies it at
        /// construction; building them earlier would bind them to IntPtr.Zero.
        /// </summary>
        internal afSigGenLO(IntPtr pId)
        {
            this.m_Id = pId;
            this.Options = new afSigGenLOOptions(this.m_Id);
            this.Resource = new afSigGenLOResource(this.m_Id);
            this.Trigger = new afSigGenLOTrigger(this.m_Id);
        }

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_LO_LoopBandwidth_Get(IntPtr sigGenId, ref afSigGenDll_lolbLoopBandwidth_t pLoopBandwidth);
        /// <summary>
        /// The enum is passed by reference, so the native side writes a raw integer into it; a
        /// value outside the named members can still arrive, because a C# enum holds any value of
        /// its underlying type.
        /// </summary>
        public int LoopBandwidth_Get(ref afSigGenDll_lolbLoopBandwidth_t pLoopBandwidth)
        {
            return afSigGenDll_LO_LoopBandwidth_Get(this.m_Id, ref pLoopBandwidth);
        }

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_LO_LoopBandwidth_Set(IntPtr sigGenId, afSigGenDll_lolbLoopBandwidth_t loopBandwidth);
        public int LoopBandwidth_Set(afSigGenDll_lolbLoopBandwidth_t loopBandwidth)
        {
            return afSigGenDll_LO_LoopBandwidth_Set(this.m_Id, loopBandwidth);
        }

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_LO_Options_Information(IntPtr sigGenId, int Index, ref uint pOptionNumber, IntPtr OptionDescriptionBuffer, uint Bufferlen);
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_LO_Reference_Get(IntPtr sigGenId, ref afSigGenDll_lormReferenceMode_t pLoRefMode);
        /// <summary>
        /// The reference mode is read and written as the enum type on both sides, so the caller
        /// never has to cast to int.
        /// </summary>
        public int Reference_Get(ref afSigGenDll_lormReferenceMode_t pLoRefMode)
        {
            return afSigGenDll_LO_Reference_Get(this.m_Id, ref pLoRefMode);
        }

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_LO_Reference_Set(IntPtr sigGenId, afSigGenDll_lormReferenceMode_t loRefMode);
        public int Reference_Set(afSigGenDll_lormReferenceMode_t loRefMode)
        {
            return afSigGenDll_LO_Reference_Set(this.m_Id, loRefMode);
        }

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_LO_ReferenceLocked_Get(IntPtr sigGenId, ref int isLocked);
        /// <summary>
        /// Read-only: the lock state comes back as a raw int flag through the ref argument, and no
        /// matching setter is imported.
        /// </summary>
        public int ReferenceLocked_Get(ref int isLocked)
        {
            return afSigGenDll_LO_ReferenceLocked_Get(this.m_Id, ref isLocked);
        }
    }
}
