/*
 * Gives managed code the ARB playback calls of afSigGenDll_32.dll for one signal generator:
 * reading which file is playing and whether playback runs, setting and reading single-shot mode,
 * firing a single-shot trigger and stopping. The constructor keeps the native handle and passes
 * the same pointer to the catalogue and external-trigger objects, so all three address the same
 * generator. Every wrapper forwards that handle to one private extern and returns its int status
 * unchanged, without checking it or throwing.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace afSigGenDll_32Wrapper
{
    public class afSigGenARB
    {
        public afSigGenARBCatalogue			    Catalogue;
        public afSigGenARBExternalTrigger   ExternalTrigger;

        /// <summary>
        /// Native generator handle from the creating code; nothing in this class checks or releases
        /// it, so it must stay valid while this object or its sub-objects are in use.
        /// </summary>
        private IntPtr m_Id;

        internal afSigGenARB(IntPtr pId)
        {
            m_Id = pId;
            Catalogue = new afSigGenARBCatalogue(m_Id);
            ExternalTrigger = new afSigGenARBExternalTrigger(m_Id);
        }

        /**************** Direct Access to DLL ******************/

        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_ARB_FilePlaying_Get")]
        private static extern int afSigGenDll_ARB_FilePlaying_Get(IntPtr sigGenId, StringBuilder fileNameBuffer, uint bufferLen);

        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_ARB_IsPlaying_Get")]
        private static extern int afSigGenDll_ARB_IsPlaying_Get(IntPtr sigGenId, ref int pIsPlaying);

        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_ARB_SingleShotMode_Set")]
        private static extern int afSigGenDll_ARB_SingleShotMode_Set(IntPtr sigGenId, int singleShotMode);

        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_ARB_SingleShotMode_Get")]
        private static extern int afSigGenDll_ARB_SingleShotMode_Get(IntPtr sigGenId, ref int pSingleShotMode);

        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_ARB_StopPlaying")]
        private static extern int afSigGenDll_ARB_StopPlaying(IntPtr sigGenId);

        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_ARB_SingleShotTrigger")]
        private static extern int afSigGenDll_ARB_SingleShotTrigger(IntPtr sigGenId);

        /**************** Wrapped Access for DLL ******************/

        public int FilePlaying_Get(ref string fileNameBuffer, uint bufferLen)
        {
            // Capacity is bufferLen; a value above int.MaxValue wraps negative in the cast and the
            // constructor throws ArgumentOutOfRangeException before any native call.
            StringBuilder nameBuffer = new StringBuilder((int)bufferLen);
            int ret = afSigGenDll_ARB_FilePlaying_Get(m_Id, nameBuffer, bufferLen);
            // ret is not inspected, so the ref string receives the buffer text even when the
            // status reports an error.
            fileNameBuffer = nameBuffer.ToString();
            return ret;
        }

        public int IsPlaying_Get(ref int pIsPlaying)
        {
            return afSigGenDll_ARB_IsPlaying_Get(m_Id, ref pIsPlaying);
        }

        public int SingleShotMode_Get(ref int pSingleShotMode)
        {
            return afSigGenDll_ARB_SingleShotMode_Get(m_Id, ref pSingleShotMode);
        }

        public int SingleShotMode_Set(int singleShotMode)
        {
            return afSigGenDll_ARB_SingleShotMode_Set(m_Id, singleShotMode);
        }

        public int SingleShotTrigger()
        {
            return afSigGenDll_ARB_SingleShotTrigger(m_Id);
        }

        public int StopPlaying()
        {
            return afSigGenDll_ARB_StopPlaying(m_Id);
        }
    }
}
