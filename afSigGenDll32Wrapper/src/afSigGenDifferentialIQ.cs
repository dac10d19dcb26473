/*
 * Wraps the differential IQ functions of the native afSigGenDll_32.dll around one signal generator
 * handle. Each public method passes the stored handle and its own arguments to a single P/Invoke
 * entry point and returns that function's int result unchanged. The constructor gives the same
 * handle to the Calibrate, IChannel and QChannel objects, so all four wrappers act on the same
 * native instance. Getters take their output by ref, so the caller's variable is passed in and
 * then holds whatever the native function wrote back. Nothing here compares a value given to
 * Level_Set with the LevelMin_Get or LevelMax_Get results.
 */
using System;
using System.Runtime.InteropServices;

namespace afSigGenDll_32Wrapper
{
    public class afSigGenDifferentialIQ
    {
        /// <summary>
        /// Opaque native handle supplied by the creating code. It is stored as given, never tested
        /// for zero and never released by this class, so the native instance has to stay valid for
        /// as long as this object and its three children are used.
        /// </summary>
        private IntPtr m_Id;

        /// <summary>
        /// Public fields set only in the constructor. They are not readonly, so other code can
        /// replace them.
        /// </summary>
        public afSigGenDifferentialIQCalibrate       Calibrate;
        public afSigGenDifferentialIQIChannel        IChannel;
        public afSigGenDifferentialIQQChannel        QChannel;

        /// <summary>Create an th afSigGenDifferentialIQ object</summary>
        internal afSigGenDifferentialIQ(IntPtr pId)
        {
            m_Id = pId;

            // The handle is stored before the children are built, and each child receives a copy
            // of the IntPtr value. IntPtr is a value type, so a child does not hold a reference to
            // m_Id.
            Calibrate           = new afSigGenDifferentialIQCalibrate(m_Id);
            IChannel            = new afSigGenDifferentialIQIChannel(m_Id);
            QChannel            = new afSigGenDifferentialIQQChannel(m_Id);
        }

        /// <summary>
        /// The declarations use the default DllImport settings. The library is loaded when the
        /// first imported function is actually called, so a missing DLL or entry point shows up as
        /// DllNotFoundException or EntryPointNotFoundException at that call, not when the object is
        /// constructed.
        /// </summary>
        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_DifferentialIQ_Gain_Get")]
        private static extern int afSigGenDll_DifferentialIQ_Gain_Get(IntPtr sigGenId, ref Double pDiffIqGain);

        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_DifferentialIQ_Gain_Set")]
        private static extern int afSigGenDll_DifferentialIQ_Gain_Set(IntPtr sigGenId, Double diffIqGain);

        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_DifferentialIQ_Level_Get")]
        private static extern int afSigGenDll_DifferentialIQ_Level_Get(IntPtr sigGenId, ref Double pDiffIqLevel);

        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_DifferentialIQ_Level_Set")]
        private static extern int afSigGenDll_DifferentialIQ_Level_Set(IntPtr sigGenId, Double diffIqLevel);

        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_DifferentialIQ_LevelMin_Get")]
        private static extern int afSigGenDll_DifferentialIQ_LevelMin_Get(IntPtr sigGenId, ref Double pDiffIqLevel);

        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_DifferentialIQ_LevelMax_Get")]
        private static extern int afSigGenDll_DifferentialIQ_LevelMax_Get(IntPtr sigGenId, ref Double pDiffIqLevel);

        /// <summary>
        /// The modulation, output-enable and state values cross the boundary as plain int. No bool
        /// conversion happens in either direction, so callers write and read the native integer
        /// encoding directly.
        /// </summary>
        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_DifferentialIQ_Modulation_Get")]
        private static extern int afSigGenDll_DifferentialIQ_Modulation_Get(IntPtr sigGenId, ref int pDiffIQModOn);

        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_DifferentialIQ_Modulation_Set")]
        private static extern int afSigGenDll_DifferentialIQ_Modulation_Set(IntPtr sigGenId, int diffIQModOn);

        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_DifferentialIQ_OutputEnable_Get")]
        private static extern int afSigGenDll_DifferentialIQ_OutputEnable_Get(IntPtr sigGenId, ref int pOutputEnable);

        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_DifferentialIQ_OutputEnable_Set")]
        private static extern int afSigGenDll_DifferentialIQ_OutputEnable_Set(IntPtr sigGenId, int outputEnable);

        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_DifferentialIQ_State_Get")]
        private static extern int afSigGenDll_DifferentialIQ_State_Get(IntPtr sigGenId, ref int pDiffIqState);

        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_DifferentialIQ_State_Set")]
        private static extern int afSigGenDll_DifferentialIQ_State_Set(IntPtr sigGenId, int diffIqState);

        /*******************
         * Public Methods  *
         *******************/

        public int Gain_Get(ref Double pDiffIqGain)
        {
            // ref passes the address of the caller's double, and the int result is returned
            // without being inspected. Check that result before trusting the value left in
            // pDiffIqGain.
            return afSigGenDll_DifferentialIQ_Gain_Get(m_Id, ref pDiffIqGain);
        }

        public int Gain_Set(double diffIqGain)
        {
            return afSigGenDll_DifferentialIQ_Gain_Set(m_Id, diffIqGain);
        }

        public int Level_Get(ref Double pDiffIqLevel)
        {
            return afSigGenDll_DifferentialIQ_Level_Get(m_Id, ref pDiffIqLevel);
        }

        public int Level_Set(double diffIqLevel)
        {
            return afSigGenDll_DifferentialIQ_Level_Set(m_Id, diffIqLevel);
        }

        public int LevelMax_Get(ref Double pDiffIqLevel)
        {
            return afSigGenDll_DifferentialIQ_LevelMax_Get(m_Id, ref pDiffIqLevel);
        }

        public int LevelMin_Get(ref Double pDiffIqLevel)
        {
            return afSigGenDll_DifferentialIQ_LevelMin_Get(m_Id, ref pDiffIqLevel);
        }

        public int Modulation_Get(ref int pDiffIQModOn)
        {
            return afSigGenDll_DifferentialIQ_Modulation_Get(m_Id, ref pDiffIQModOn);
        }

        public int Modulation_Set(int diffIQModOn)
        {
            return afSigGenDll_DifferentialIQ_Modulation_Set(m_Id, diffIQModOn);
        }

        public int OutputEnable_Get(ref int pOutputEnable)
        {
            return afSigGenDll_DifferentialIQ_OutputEnable_Get(m_Id, ref pOutputEnable);
        }

        public int OutputEnable_Set(int outputEnable)
        {
            return afSigGenDll_DifferentialIQ_OutputEnable_Set(m_Id, outputEnable);
        }

        public int State_Get(ref int pDiffIqState)
        {
            return afSigGenDll_DifferentialIQ_State_Get(m_Id, ref pDiffIqState);
        }

        public int State_Set(int diffIqState)
        {
            return afSigGenDll_DifferentialIQ_State_Set(m_Id, diffIqState);
        }
    }
}
