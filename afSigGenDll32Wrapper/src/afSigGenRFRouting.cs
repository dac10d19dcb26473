/*
 * Forwards RF routing calls for one native signal generator handle to afSigGenDll_32.dll, placing
 * the stored handle first and returning the native int status unchanged. Connections and output
 * enables are chosen by an afSigGenDll_rmRoutingMatrix_t output value, and scenarios are passed as
 * afSigGenDll_rsRoutingScenario_t values. Apart from the handle, the object keeps no state, so
 * each call reflects only the native side.
 */
using System;
using System.Runtime.InteropServices;

namespace afSigGenDll_32Wrapper
{
    public class afSigGenRFRouting
    {
        /// <summary>
        /// Set once by the internal constructor and never changed or checked.
        /// </summary>
        private IntPtr m_Id;

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_RF_Routing_ScenarioListSize_Get(IntPtr sigGenId, ref uint pScenarioListSize);

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_RF_Routing_AppendScenario(IntPtr sigGenId, afSigGenDll_rsRoutingScenario_t RoutingScenario);

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_RF_Routing_GetConnect(IntPtr sigGenId, afSigGenDll_rmRoutingMatrix_t MatrixOutput, ref afSigGenDll_rmRoutingMatrix_t pMatrixInput);

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_RF_Routing_GetOutputEnable(IntPtr sigGenId, afSigGenDll_rmRoutingMatrix_t MatrixOutput, ref int pOutputEnable);

        /// <summary>
        /// The array is marshaled as a pointer to its elements alongside bufferLen, which is not
        /// derived from ScenarioList.Length.
        /// </summary>
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_RF_Routing_GetScenarioList(IntPtr sigGenId, afSigGenDll_rsRoutingScenario_t[] ScenarioList, uint bufferLen);

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_RF_Routing_RemoveScenario(IntPtr sigGenId, afSigGenDll_rsRoutingScenario_t RoutingScenario);

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_RF_Routing_Reset(IntPtr sigGenId);

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_RF_Routing_SetConnect(IntPtr sigGenId, afSigGenDll_rmRoutingMatrix_t MatrixOutput, afSigGenDll_rmRoutingMatrix_t MatrixInput);

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_RF_Routing_SetOutputEnable(IntPtr sigGenId, afSigGenDll_rmRoutingMatrix_t MatrixOutput, int outputEnable);

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_RF_Routing_SetScenario(IntPtr sigGenId, afSigGenDll_rsRoutingScenario_t RoutingScenario);

        internal afSigGenRFRouting(IntPtr pId)
        {
            m_Id = pId;
        }

        public int AppendScenario(afSigGenDll_rsRoutingScenario_t RoutingScenario)
        {
            return afSigGenDll_RF_Routing_AppendScenario(m_Id, RoutingScenario);
        }

        /// <summary>
        /// The input connected to MatrixOutput is written into pMatrixInput, which must be assigned
        /// beforehand because it is ref.
        /// </summary>
        public int GetConnect(afSigGenDll_rmRoutingMatrix_t MatrixOutput, ref afSigGenDll_rmRoutingMatrix_t pMatrixInput)
        {
            return afSigGenDll_RF_Routing_GetConnect(m_Id, MatrixOutput, ref pMatrixInput);
        }

        public int GetOutputEnable(afSigGenDll_rmRoutingMatrix_t MatrixOutput, ref int pOutputEnable)
        {
            return afSigGenDll_RF_Routing_GetOutputEnable(m_Id, MatrixOutput, ref pOutputEnable);
        }

        /// <summary>
        /// bufferLen is forwarded as given, so the caller keeps it consistent with the array it
        /// allocates; a null array arrives as a null pointer.
        /// </summary>
        public int GetScenarioList(afSigGenDll_rsRoutingScenario_t[] ScenarioList, uint bufferLen)
        {
            return afSigGenDll_RF_Routing_GetScenarioList(m_Id, ScenarioList, bufferLen);
        }

        public int RemoveScenario(afSigGenDll_rsRoutingScenario_t RoutingScenario)
        {
            return afSigGenDll_RF_Routing_RemoveScenario(m_Id, RoutingScenario);
        }

        public int Reset()
        {
            return afSigGenDll_RF_Routing_Reset(m_Id);
        }

        /// <summary>
        /// A single read; nothing is cached for later GetScenarioList calls.
        /// </summary>
        public int ScenarioListSize_Get(ref uint pScenarioListSize)
        {
            return afSigGenDll_RF_Routing_ScenarioListSize_Get(m_Id, ref pScenarioListSize);
        }

        /// <summary>
        /// The output comes first and the input second, as in GetConnect; both share one type, so
        /// swapped arguments still compile.
        /// </summary>
        public int SetConnect(afSigGenDll_rmRoutingMatrix_t MatrixOutput, afSigGenDll_rmRoutingMatrix_t MatrixInput)
        {
            return afSigGenDll_RF_Routing_SetConnect(m_Id, MatrixOutput, MatrixInput);
        }

        /// <summary>
        /// outputEnable is an int flag forwarded without normalization.
        /// </summary>
        public int SetOutputEnable(afSigGenDll_rmRoutingMatrix_t MatrixOutput, int outputEnable)
        {
            return afSigGenDll_RF_Routing_SetOutputEnable(m_Id, MatrixOutput, outputEnable);
        }

        public int SetScenario(afSigGenDll_rsRoutingScenario_t RoutingScenario)
        {
            return afSigGenDll_RF_Routing_SetScenario(m_Id, RoutingScenario);
        }
    }
}
