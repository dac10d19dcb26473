/*
 * Exposes the instrument's frequency-standard settings as properties that forward to native
 * afSigSourceLib_FreqStd calls keyed by instrumentID. Each accessor first reads GetClassPath() and
 * makes the native call only when that path appears inside the accessor's function-name literal.
 * The returned status goes to afSigSourceNET.HandleError. When the path does not match, setters do
 * nothing and getters return a preset default without touching the instrument.
 */
using System;
using System.Linq;
using CybeRex;
using static CybeRex.afSigSourceNETEnum;

namespace CybeRex
{
    public class FreqStd : AfSigSourceNETBase
    {
        internal FreqStd(int instrumentId,AfSigSourceNETBase  parent)
            : base(instrumentId, parent)
        {
            // This is set in the constructor, so the name is in place before any accessor calls
            // GetClassPath.
            this.m_className = "FreqStd";
        }
        /// <summary>
        /// Indicate whether or not the instrument disables the
        /// oven-controlled crystal oscillator usage when it detects that the
        /// unit has been running for more than 48-hours
        /// </summary>
        public bool AutoOCXOTurnOff
        {
            set
            {
                String flag = this.GetClassPath();
                // The native setter takes AFBOOL rather than bool, so the value is converted
                // before the call.
                AFBOOL bValue = value.ToAfBool();
                // The literal is searched for flag, not the other way round, so any class path
                // that is a substring of this function name enables the native call.
                if (("afSigSourceLib_FreqStd_AutoOCXOTurnOff").Contains(flag))
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_FreqStd_AutoOCXOTurnOff_Set(this.instrumentID, 
                      bValue));
            }
            get
            {
                String flag = this.GetClassPath();
                // This is what the getter returns, read as false, when the class path does not
                // match and no native call fills it.
                AFBOOL bValue = AFBOOL.False;

                if (("afSigSourceLib_FreqStd_AutoOCXOTurnOff").Contains(flag))
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_FreqStd_AutoOCXOTurnOff_Get(this.instrumentID, 
                        ref bValue));
                return bValue.ToBool();
            }
        }
        /// <summary>
        /// Select the input impedance of the External Reference Input.
        /// <para>eriHiImpedance</para>
        /// <para>eriLoImpedance</para>
        /// </summary>
        public eriExtRefInputImpedance_t ExtRefInputImpedance
        {
            set
            {
                String flag = this.GetClassPath();
                if (("afSigSourceLib_FreqStd_ExtRefInputImpedance").Contains(flag))
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_FreqStd_ExtRefInputImpedance_Set(this.instrumentID,
                        value));
            }
            get
            {
                String flag = this.GetClassPath();
                // If the native read is skipped, callers see eriHiImpedance.
                eriExtRefInputImpedance_t value = eriExtRefInputImpedance_t.eriHiImpedance;

                if (("afSigSourceLib_FreqStd_ExtRefInputImpedance").Contains(flag))
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_FreqStd_ExtRefInputImpedance_Get(this.instrumentID, 
                        ref value));
                return value;
            }
        }
        /// <summary>
        /// Indicate if an external frequency standard is installed in the
        /// instrument
        /// </summary>
        public bool IsPresent
        {
            get
            {
                String flag = this.GetClassPath();
                // IsPresent has only a getter. Without a matching path it reports false instead of
                // querying the instrument.
                AFBOOL bValue = AFBOOL.False;

                if (("afSigSourceLib_FreqStd_IsPresent").Contains(flag))
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_FreqStd_IsPresent_Get(this.instrumentID,
                        ref bValue));
                return bValue.ToBool();
            }
        }
        /// <summary>
        /// Enable the reference output, which is available on the rear panel
        /// SMA connector
        /// </summary>
        public bool OutputEnable
        {
            set
            {
                String flag = this.GetClassPath();
                AFBOOL bValue = value.ToAfBool();
                if (("afSigSourceLib_FreqStd_OutputEnable").Contains(flag))
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_FreqStd_OutputEnable_Set(this.instrumentID, 
                      bValue));
            }
            get
            {
                String flag = this.GetClassPath();
                // When the path check fails, the getter reports the reference output as disabled.
                AFBOOL bValue = AFBOOL.False;

                if (("afSigSourceLib_FreqStd_OutputEnable").Contains(flag))
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_FreqStd_OutputEnable_Get(this.instrumentID, 
                        ref bValue));
                return bValue.ToBool();
            }
        }
        /// <summary>
        /// Select the instruments frequency standard source
        /// <para>fsInternal</para>
        /// <para>fsExternal</para>
        /// </summary>
        public fsSource_t Source
        {
            set
            {
                String flag = this.GetClassPath();
                // The enum value goes straight to the native call; no range check happens on this
                // side.
                if (("afSigSourceLib_FreqStd_Source").Contains(flag))
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_FreqStd_Source_Set(this.instrumentID,
                        value));
            }
            get
            {
                String flag = this.GetClassPath();
                // If the native read is skipped, fsInternal is returned.
                fsSource_t value = fsSource_t.fsInternal;

                if (("afSigSourceLib_FreqStd_Source").Contains(flag))
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_FreqStd_Source_Get(this.instrumentID, 
                        ref value));
                return value;
            }
        }
    }
}
