/*
 * Creates one native signal-generator object in the constructor, keeps its handle in m_Id and
 * gives that same handle to nine sub-object wrappers exposed as public fields, so calls on them
 * and on this class all reach one native object. Each method forwards to the native library and
 * returns its int status without checking it. Dispose or the finalizer destroys the native object
 * once; the sub-objects still hold the handle value afterwards.
 */
namespace afSigGenDll_32Wrapper
{
    using System;
    using System.Text;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Owns one native generator object from creation to Dispose and exposes its sub-objects as
    /// public fields, after the pattern of afDigitizer. Every call returns the native int result.
    /// </summary>
    public class afSigGen : IDisposable
    {
        /// <summary>
        /// Left at zero if the constructor throws, and the finalizer still runs on that object, so
        /// Dispose tests for zero before destroying.
        /// </summary>
        private IntPtr m_Id;
        /// <summary>
        /// Makes destruction idempotent across Dispose and the finalizer.
        /// </summary>
        private bool disposed = false;

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_CreateObject(ref IntPtr pSigGenId);
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_DestroyObject(IntPtr sigGenId);
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_BootInstrument(IntPtr sigGenId, string LoResource, string RfResource, int LoIsPlugin);
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_CloseInstrument(IntPtr sigGenId);
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_EepromCacheEnable_Set(IntPtr sigGenId, int state);
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_IsActive_Get(IntPtr sigGenId, ref int pIsActive);
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_Mode_Get(IntPtr sigGenId, ref afSigGenDll_mMode_t pMode);
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_Mode_Set(IntPtr sigGenId, afSigGenDll_mMode_t mode);
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_ErrorMessage_Get(IntPtr sigGenId, StringBuilder errorMessageBuffer, int bufferLen);

        /// <summary>
        /// A zero handle after CreateObject is the only failure test, as in afDigitizer.
        /// </summary>
        public afSigGen()
        {
            IntPtr tmp_Id = (IntPtr)0;
            // The status of CreateObject is discarded; only the handle it writes back is tested
            // below.
            afSigGenDll_CreateObject(ref tmp_Id);
            if (tmp_Id == (IntPtr)0)
            {
                // Thrown before m_Id is set, so the later finalizer sees zero and skips
                // DestroyObject.
                throw new Exception("afSigGenDll could not Create Object");
            }
            m_Id = tmp_Id;
            // The sub-objects are built only after m_Id holds the tested handle, so none of them
            // gets a zero handle.
            ARB = new afSigGenARB(m_Id);
            ArbSeq = new afSigGenArbSeq(m_Id);
            EventOnError = new afSigGenEventOnError(m_Id);
            EventOnWarning = new afSigGenEventOnWarning(m_Id);
            ListMode = new afSigGenListMode(m_Id);
            LO = new afSigGenLO(m_Id);
            Manual = new afSigGenManual(m_Id);
            RF = new afSigGenRF(m_Id);
            VCO = new afSigGenVCO(m_Id);
        }

        ~afSigGen()
        {
            // Destroys the native object even when Dispose was never called.
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            // The disposed flag already blocks a second destroy; this also spares the finalizer
            // run.
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (!disposed)
            {
                // Set before the native call, so a repeated call from Dispose or the finalizer
                // does nothing.
                disposed = true;
                if (m_Id != IntPtr.Zero)
                {
                    afSigGenDll_DestroyObject(m_Id);
                }
            }
        }

        public int BootInstrument(string LoResource, string RfResource, int LoIsPlugin)
        {
            // The strings are marshalled with the default DllImport character set; Bench passes 0
            // for LoIsPlugin.
            return afSigGenDll_BootInstrument(m_Id, LoResource, RfResource, LoIsPlugin);
        }

        public int CloseInstrument()
        {
            return afSigGenDll_CloseInstrument(m_Id);
        }

        public int EepromCacheEnable_Set(int state)
        {
            return afSigGenDll_EepromCacheEnable_Set(m_Id, state);
        }

        public int IsActive_Get(ref int pIsActive)
        {
            return afSigGenDll_IsActive_Get(m_Id, ref pIsActive);
        }

        public int Mode_Get(ref afSigGenDll_mMode_t pMode)
        {
            return afSigGenDll_Mode_Get(m_Id, ref pMode);
        }

        public int Mode_Set(afSigGenDll_mMode_t mode)
        {
            return afSigGenDll_Mode_Set(m_Id, mode);
        }

        /// <summary>
        /// The message is copied only on a zero result, as in afDigitizer.ErrorMessage_Get.
        /// </summary>
        public int ErrorMessage_Get(ref string pErrorMessageBuffer, int bufferLen)
        {
            // The capacity equals bufferLen so the native side can write up to that many
            // characters; the tests use 256.
            StringBuilder errorMessage_Buffer = new StringBuilder(bufferLen);
            int Result = afSigGenDll_ErrorMessage_Get(m_Id, errorMessage_Buffer, bufferLen);
            if (Result == 0)
            {
                // On a non-zero result the caller's string keeps its previous value, such as the
                // empty string a test starts with.
                pErrorMessageBuffer = errorMessage_Buffer.ToString();
            }
            return Result;
        }

        /// <summary>
        /// Public fields, so a caller can replace a sub-object, and the replacement need not carry
        /// m_Id.
        /// </summary>
        public afSigGenARB ARB;

        public afSigGenArbSeq ArbSeq;

        public afSigGenEventOnError EventOnError;

        public afSigGenEventOnWarning EventOnWarning;

        public afSigGenListMode ListMode;

        public afSigGenLO LO;

        public afSigGenManual Manual;

        public afSigGenRF RF;

        public afSigGenVCO VCO;
    }
}
