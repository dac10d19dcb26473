/*
 * Exposes a single software trigger for one instrument. TriggerNow calls its native function only
 * when that name contains GetClassPath(), and a nonzero status goes to afSigSourceNET.HandleError
 * and is returned.
 */
using System;
namespace CybeRex
{
    public class SoftwareTrigger : AfSigSourceNETBase
    {
        internal SoftwareTrigger(int instrumentId, AfSigSourceNETBase parent) : base(instrumentId, parent)
        {
            m_className = "SoftwareTrigger";
        }

        public int TriggerNow()
        {
            int status = 0;
            string Path = GetClassPath();
            if ("afSigSourceLib_Manual_MarbControl_SoftwareTrigger_TriggerNow".Contains(Path))
            {
                status = ExternalMethods.afSigSourceLib_Manual_MarbControl_SoftwareTrigger_TriggerNow(instrumentID);
            }
            if (0 != status)
                afSigSourceNET.HandleError(status);
            return status;
        }
    }
}
