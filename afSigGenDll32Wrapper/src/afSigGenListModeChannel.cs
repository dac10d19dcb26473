/*
 * Forwards per-entry list-mode settings to afSigGenDll_32.dll for one signal generator handle.
 * Every call names the entry with a UInt16 listAddress, so addresses run from 0 to 65535 on the
 * managed side, and this class does no tighter bounds check. Getters fill the caller's ref
 * variable, setters pass values directly, and TrainRfLevel acts on a single entry. ArbFile_Get is
 * the only method that does more than forward: it converts a StringBuilder buffer into a string
 * for the caller.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace afSigGenDll_32Wrapper
{
    public class afSigGenListModeChannel
    {
        private IntPtr m_Id;

        /// <summary>Create an th afSigGenListModeChannel object</summary>
        internal afSigGenListModeChannel(IntPtr pId)
        {
            m_Id = pId;
        }

        /// <summary>
        /// The explicitly-set flag comes back as an int through ref, not as a bool.
        /// </summary>
        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_ListMode_Channel_ArbExplicitlySet_Get")]
        private static extern int afSigGenDll_ListMode_Channel_ArbExplicitlySet_Get(IntPtr sigGenId, UInt16 listAddress, ref int pArbExplicitlySet);

        /// <summary>
        /// A StringBuilder is marshaled as a writable character buffer sized by its capacity.
        /// bufferLen tells the native function how much room it has, so the two values have to
        /// agree.
        /// </summary>
        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_ListMode_Channel_ArbFile_Get")]
        private static extern int afSigGenDll_ListMode_Channel_ArbFile_Get(IntPtr sigGenId, UInt16 listAddress, StringBuilder fileNameBuffer, UInt32 bufferLen);

        /// <summary>
        /// Under the default DllImport character set, fileName is marshaled as a null-terminated
        /// string converted through the system ANSI code page.
        /// </summary>
        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_ListMode_Channel_ArbFile_Set")]
        private static extern int afSigGenDll_ListMode_Channel_ArbFile_Set(IntPtr sigGenId, UInt16 listAddress, String fileName);

        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_ListMode_Channel_ArbModulationOn_Get")]
        private static extern int afSigGenDll_ListMode_Channel_ArbModulationOn_Get(IntPtr sigGenId, UInt16 listAddress, ref int pArbModulationOn);

        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_ListMode_Channel_ArbModulationOn_Set")]
        private static extern int afSigGenDll_ListMode_Channel_ArbModulationOn_Set(IntPtr sigGenId, UInt16 listAddress, int arbModulationOn);

        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_ListMode_Channel_ArbPlayCount_Get")]
        private static extern int afSigGenDll_ListMode_Channel_ArbPlayCount_Get(IntPtr sigGenId, UInt16 listAddress, ref UInt16 pCount);

        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_ListMode_Channel_ArbPlayCount_Set")]
        private static extern int afSigGenDll_ListMode_Channel_ArbPlayCount_Set(IntPtr sigGenId, UInt16 listAddress, UInt16 count);

        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_ListMode_Channel_Dwellx10us_Get")]
        private static extern int afSigGenDll_ListMode_Channel_Dwellx10us_Get(IntPtr sigGenId, UInt16 listAddress, ref UInt32 pDwellx10us);

        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_ListMode_Channel_Dwellx10us_Set")]
        private static extern int afSigGenDll_ListMode_Channel_Dwellx10us_Set(IntPtr sigGenId, UInt16 listAddress, UInt32 dwellx10us);

        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_ListMode_Channel_TrainRfLevel")]
        private static extern int afSigGenDll_ListMode_Channel_TrainRfLevel(IntPtr sigGenId, UInt16 listAddress);


        /*******************
        * Public AFSIGGEN *
        *******************/
    
        public int ArbExplicitlySet_Get(UInt16 listAddress, ref int pArbExplicitlySet)
        {
            return afSigGenDll_ListMode_Channel_ArbExplicitlySet_Get(m_Id, listAddress, ref pArbExplicitlySet);
        }

        public int ArbFile_Get(UInt16 listAddress, ref string fileNameBuffer, UInt32 bufferLen)
        {
            // The capacity is taken from bufferLen so that the marshaled buffer has the room the
            // native function is told about on the next line.
            StringBuilder fileNameBuilder = new StringBuilder((int)(bufferLen));
            // The native result is held until the builder has been copied out. That copy happens
            // whatever the result is, so after a failing call fileNameBuffer holds whatever the
            // buffer contained; check the returned int before using the name.
            int internal_status = afSigGenDll_ListMode_Channel_ArbFile_Get(m_Id, listAddress, fileNameBuilder, bufferLen);

            // pass the string back by reference.
            fileNameBuffer = fileNameBuilder.ToString();

            return internal_status;

        }

        public int ArbFile_Set(UInt16 listAddress, string fileName)
        {
            return afSigGenDll_ListMode_Channel_ArbFile_Set(m_Id, listAddress, fileName);
        }

        public int ArbModulationOn_Get(UInt16 listAddress, ref int pArbModulationOn)
        {
            return afSigGenDll_ListMode_Channel_ArbModulationOn_Get(m_Id, listAddress, ref pArbModulationOn);
        }

        public int ArbModulationOn_Set(UInt16 listAddress, int arbModulationOn)
        {
            return afSigGenDll_ListMode_Channel_ArbModulationOn_Set(m_Id, listAddress, arbModulationOn);
        }

        public int ArbPlayCount_Get(UInt16 listAddress, ref UInt16 pCount)
        {
            return afSigGenDll_ListMode_Channel_ArbPlayCount_Get(m_Id, listAddress, ref pCount);
        }

        public int ArbPlayCount_Set(UInt16 listAddress, UInt16 count)
        {
            return afSigGenDll_ListMode_Channel_ArbPlayCount_Set(m_Id, listAddress, count);
        }

        /// <summary>
        /// The dwell count is an unsigned 32-bit value passed through with no scaling in either
        /// direction.
        /// </summary>
        public int Dwellx10us_Get(UInt16 listAddress, ref UInt32 pDwellx10us)
        {
            return afSigGenDll_ListMode_Channel_Dwellx10us_Get(m_Id, listAddress, ref pDwellx10us);
        }

        public int Dwellx10us_Set(UInt16 listAddress, UInt32 dwellx10us)
        {
            return afSigGenDll_ListMode_Channel_Dwellx10us_Set(m_Id, listAddress, dwellx10us);
        }

        /// <summary>
        /// Acts on the single entry at listAddress, unlike PreTrainRfLevel and PostTrainRfLevel on
        /// afSigGenListMode, which take only the handle.
        /// </summary>
        public int TrainRfLevel(UInt16 listAddress)
        {
            return afSigGenDll_ListMode_Channel_TrainRfLevel(m_Id, listAddress);
        }   
    }
}
