/*
 * Wraps the ARB file catalogue calls of afSigGenDll_32.dll: counting, adding, finding, deleting
 * and reloading stored files, playing one, and reading a file's sample rate or its name by index.
 * The owning afSigGenARB passes in its native handle, so both objects address the same generator.
 * Each public method forwards the handle and its arguments to one private extern and returns the
 * int status as is. File names go out as string parameters under the default DllImport character
 * set and come back through a StringBuilder sized by the caller.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace afSigGenDll_32Wrapper
{
    public class afSigGenARBCatalogue
    {
        /// <summary>
        /// Shared with the owning object; this class never replaces or frees it.
        /// </summary>
        private IntPtr m_Id;

        internal afSigGenARBCatalogue(IntPtr pId)
        {
            m_Id = pId;
        }

        /**************** Direct Access to DLL ******************/

        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_ARB_Catalogue_FileCount_Get")]
        private static extern int afSigGenDll_ARB_Catalogue_FileCount_Get(IntPtr sigGenId, ref UInt16 pFileCount);

        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_ARB_Catalogue_AddFile")]
        private static extern int afSigGenDll_ARB_Catalogue_AddFile(IntPtr sigGenId, string FileName);

        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_ARB_Catalogue_DeleteAllFiles")]
        private static extern int afSigGenDll_ARB_Catalogue_DeleteAllFiles(IntPtr sigGenId);

        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_ARB_Catalogue_DeleteFile")]
        private static extern int afSigGenDll_ARB_Catalogue_DeleteFile(IntPtr sigGenId, string FileName);

        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_ARB_Catalogue_FindFile")]
        private static extern int afSigGenDll_ARB_Catalogue_FindFile(IntPtr sigGenId, string FileName);

        /// <summary>
        /// Index is UInt16, the same width as the count from FileCount_Get, so at most 65536
        /// positions (0 to 65535) can be addressed.
        /// </summary>
        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_ARB_Catalogue_GetFileNameByIndex")]
        private static extern int afSigGenDll_ARB_Catalogue_GetFileNameByIndex(IntPtr sigGenId, UInt16 Index, StringBuilder FileNameBuffer, uint bufferLen);

        /// <summary>
        /// The sample rate is written into the caller's UInt32 through the ref argument.
        /// </summary>
        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_ARB_Catalogue_GetFileSampleRate")]
        private static extern int afSigGenDll_ARB_Catalogue_GetFileSampleRate(IntPtr sigGenId, string FileName, ref UInt32 pSampleRate);

        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_ARB_Catalogue_PlayFile")]
        private static extern int afSigGenDll_ARB_Catalogue_PlayFile(IntPtr sigGenId, string FileName);

        [DllImport("afSigGenDll_32.dll", EntryPoint = "afSigGenDll_ARB_Catalogue_ReloadAllFiles")]
        private static extern int afSigGenDll_ARB_Catalogue_ReloadAllFiles(IntPtr sigGenId);

        /**************** Wrapped Access for DLL ******************/

        public int FileCount_Get(ref UInt16 pFileCount)
        {
            return afSigGenDll_ARB_Catalogue_FileCount_Get(m_Id, ref pFileCount);
        }

        public int AddFile(string FileName)
        {
            return afSigGenDll_ARB_Catalogue_AddFile(m_Id, FileName);
        }

        public int DeleteAllFiles()
        {
            return afSigGenDll_ARB_Catalogue_DeleteAllFiles(m_Id);
        }

        public int DeleteFile(string FileName)
        {
            return afSigGenDll_ARB_Catalogue_DeleteFile(m_Id, FileName);
        }

        public int FindFile(string FileName)
        {
            return afSigGenDll_ARB_Catalogue_FindFile(m_Id, FileName);
        }

        public int GetFileNameByIndex(UInt16 Index, ref string FileNameBuffer, uint bufferLen)
        {
            // bufferLen sets the capacity; above int.MaxValue the cast goes negative and the
            // constructor throws before the native call, e.g. 4294967295 becomes -1.
            StringBuilder nameBuffer = new StringBuilder((int)bufferLen);
            int ret = afSigGenDll_ARB_Catalogue_GetFileNameByIndex(m_Id, Index, nameBuffer, bufferLen);
            // The buffer text is returned even when ret reports a failure, since ret is not
            // checked.
            FileNameBuffer = nameBuffer.ToString();
            return ret;
        }

        public int GetFileSampleRate(string FileName, ref UInt32 pSampleRate)
        {
            return afSigGenDll_ARB_Catalogue_GetFileSampleRate(m_Id, FileName, ref pSampleRate);
        }

        public int PlayFile(string FileName)
        {
            return afSigGenDll_ARB_Catalogue_PlayFile(m_Id, FileName);
        }

        public int ReloadAllFiles()
        {
            return afSigGenDll_ARB_Catalogue_ReloadAllFiles(m_Id);
        }
    }
}
