/*
 * Wraps the instrument's routing matrix. Each method converts bool arguments to AFBOOL and calls
 * the native routing function only when its name contains GetClassPath(). The Get methods convert
 * their ref results back to bool. A nonzero status goes to afSigSourceNET.HandleError and is then
 * returned. The Get methods fill ref arguments, while the Set methods and Reset only write.
 */
using System;
namespace CybeRex
{
    public class Routing : AfSigSourceNETBase
    {
        internal Routing(int instrumentId, AfSigSourceNETBase parent) : base(instrumentId, parent)
        {
            m_className = "Routing";
        }

        /// <summary>
        /// InputSignal and pOutputInverted are in/out arguments that the native call may overwrite.
        /// </summary>
        public int GetConnect(afSigSourceNETEnum.rmRoutingMatrix_t OutputSignal, ref afSigSourceNETEnum.rmRoutingMatrix_t InputSignal, ref bool pOutputInverted)
        {
            int status = 0;
            string Path = GetClassPath();
            // pOutputInverted is converted and sent in as well, so when the path check skips the
            // native call it comes back as the round trip of its own value and InputSignal is left
            // unchanged.
            AFBOOL outputInverted = BoolExtensions.ToAfBool(pOutputInverted);
            if ("afSigSourceLib_Routing_GetConnect".Contains(Path))
            {
                status = ExternalMethods.afSigSourceLib_Routing_GetConnect(instrumentID, OutputSignal, ref InputSignal, ref outputInverted);
            }
            // The write-back happens before error handling, so the ref argument is updated even
            // when status is nonzero.
            pOutputInverted = BoolExtensions.ToBool(outputInverted);
            if (0 != status)
                afSigSourceNET.HandleError(status);
            return status;
        }

        public int GetOutputEnable(afSigSourceNETEnum.rmRoutingMatrix_t OutputSignal, ref bool pEnable)
        {
            int status = 0;
            string Path = GetClassPath();
            // Same in/out pattern as GetConnect: pEnable is sent in, may be overwritten natively,
            // and is written back before any error is handled.
            AFBOOL enable = BoolExtensions.ToAfBool(pEnable);
            if ("afSigSourceLib_Routing_GetOutputEnable".Contains(Path))
            {
                status = ExternalMethods.afSigSourceLib_Routing_GetOutputEnable(instrumentID, OutputSignal, ref enable);
            }
            pEnable = BoolExtensions.ToBool(enable);
            if (0 != status)
                afSigSourceNET.HandleError(status);
            return status;
        }

        /// <summary>
        /// Passes only instrumentID, so it acts on the whole routing matrix of this instrument.
        /// </summary>
        public int Reset()
        {
            int status = 0;
            string Path = GetClassPath();
            if ("afSigSourceLib_Routing_Reset".Contains(Path))
            {
                status = ExternalMethods.afSigSourceLib_Routing_Reset(instrumentID);
            }
            if (0 != status)
                afSigSourceNET.HandleError(status);
            return status;
        }

        public int SetConnect(afSigSourceNETEnum.rmRoutingMatrix_t OutputSignal, afSigSourceNETEnum.rmRoutingMatrix_t InputSignal, bool InvertOutput)
        {
            int status = 0;
            string Path = GetClassPath();
            // InvertOutput becomes AFBOOL, where True is -1, before it reaches native code.
            AFBOOL invertOutput = BoolExtensions.ToAfBool(InvertOutput);
            if ("afSigSourceLib_Routing_SetConnect".Contains(Path))
            {
                status = ExternalMethods.afSigSourceLib_Routing_SetConnect(instrumentID, OutputSignal, InputSignal, invertOutput);
            }
            if (0 != status)
                afSigSourceNET.HandleError(status);
            return status;
        }

        public int SetOutputEnable(afSigSourceNETEnum.rmRoutingMatrix_t OutputSignal, bool Enable)
        {
            int status = 0;
            string Path = GetClassPath();
            AFBOOL enable = BoolExtensions.ToAfBool(Enable);
            if ("afSigSourceLib_Routing_SetOutputEnable".Contains(Path))
            {
                status = ExternalMethods.afSigSourceLib_Routing_SetOutputEnable(instrumentID, OutputSignal, enable);
            }
            if (0 != status)
                afSigSourceNET.HandleError(status);
            return status;
        }

        public int SetOutputInvert(afSigSourceNETEnum.rmRoutingMatrix_t OutputSignal, bool InvertOutput)
        {
            int status = 0;
            string Path = GetClassPath();
            AFBOOL invertOutput = BoolExtensions.ToAfBool(InvertOutput);
            if ("afSigSourceLib_Routing_SetOutputInvert".Contains(Path))
            {
                status = ExternalMethods.afSigSourceLib_Routing_SetOutputInvert(instrumentID, OutputSignal, invertOutput);
            }
            if (0 != status)
                afSigSourceNET.HandleError(status);
            return status;
        }
    }
}
