/*
 * Exposes the per-channel settings of a digitizer instrument as .NET properties that forward to
 * native getter and setter functions. Every accessor follows one pattern: it fetches a class path
 * from the base class with GetClassPath, checks that the property's fixed native name contains
 * that path, and only then calls the matching ExternalMethods function with instrumentID and
 * ChannelId, passing the returned status to afRfDigitizerNET.HandleError. When the check fails,
 * getters return a preset default and setters do nothing. The Min, Max and Step values, along with
 * the actual LO position, IF frequency and level correction, are read-only.
 */
using System;

namespace AfRfDigitizerNET
{
    /// <summary>
    /// One channel of an instrument, addressed in every native call by the pair instrumentID and
    /// ChannelId, which it inherits from AfRfDigitizerNETBase rather than storing itself.
    /// </summary>
    public class Channel : AfRfDigitizerNETBase
    {
        /// <summary>
        /// Internal, so only code inside this assembly can create a Channel; the instrument ID and
        /// parent go straight to the base constructor and nothing else is set up here.
        /// </summary>
        internal Channel(int instrumentId, AfRfDigitizerNETBase parent)
            :base(instrumentId, parent)
        { }

        /// <summary>
        /// Read-only: there is no setter, so the LO position in effect can only be queried; compare
        /// UserLOPosition below, which can also be written.
        /// </summary>
        public afRfDigitizerNETEnum.lopLOPosition_t ActualLOPosition
        {
            get
            { 
                // The class path is fetched again on every access and not cached, so each read or
                // write re-evaluates the gate below; if GetClassPath returned null,
                // string.Contains would throw ArgumentNullException before any native call.
                string className = GetClassPath();
                // Preset that is returned unchanged when the gate below fails, so a caller cannot
                // tell a skipped read from a real lopBelow result.
                afRfDigitizerNETEnum.lopLOPosition_t value = afRfDigitizerNETEnum.lopLOPosition_t.lopBelow;
                // The test runs the other way round from what it may look like: the literal must
                // contain the class path, not the reverse. For example, a path of
                // "afRfDigitizerLib_Channels" is a substring of this literal and passes, while any
                // path that is not a piece of this literal skips the native call.
                if ("afRfDigitizerLib_Channels_ActualLOPosition".Contains(className))
                { 
                    // The value is passed by ref so the native function can overwrite the preset;
                    // its status code is handed to HandleError, and the value is returned after
                    // that call.
                    afRfDigitizerNET.HandleError(ExternalMethods.afRfDigitizerLib_Channels_ActualLOPosition_Get(this.instrumentID, this.ChannelId, ref value));
                }
                return value;
            }
        }
        
        /// <summary>
        /// Read-write setting with a preset of amoLowDistortion used when the gate fails.
        /// </summary>
        public afRfDigitizerNETEnum.amoAutoModeOptimize_t AutoModeOptimize
        {
            get
            { 
                string className = GetClassPath();
                afRfDigitizerNETEnum.amoAutoModeOptimize_t value = afRfDigitizerNETEnum.amoAutoModeOptimize_t.amoLowDistortion;
                if ("afRfDigitizerLib_Channels_AutoModeOptimize".Contains(className))
                { 
                    afRfDigitizerNET.HandleError(ExternalMethods.afRfDigitizerLib_Channels_AutoModeOptimize_Get(this.instrumentID, this.ChannelId, ref value));
                }
                return value;
            }
            // A setter that fails the gate returns without any native call or error, so a write
            // can be dropped silently; callers that need certainty must read the property back.
            set
            { 
                string className = GetClassPath();
                if ("afRfDigitizerLib_Channels_AutoModeOptimize".Contains(className))
                { 
                    afRfDigitizerNET.HandleError(ExternalMethods.afRfDigitizerLib_Channels_AutoModeOptimize_Set(this.instrumentID, this.ChannelId, value));
                }
            }  
        }
        
        /// <summary>
        /// The value written here goes to the native side unchecked; this class does no range test
        /// against CentreFrequency_Min or CentreFrequency_Max.
        /// </summary>
        public double CentreFrequency
        {
            get
            { 
                string className = GetClassPath();
                // new double() is 0.0, so a gated-out read reports a centre frequency of zero.
                double value = new double();
                if ("afRfDigitizerLib_Channels_CentreFrequency".Contains(className))
                { 
                    afRfDigitizerNET.HandleError(ExternalMethods.afRfDigitizerLib_Channels_CentreFrequency_Get(this.instrumentID, this.ChannelId, ref value));
                }
                return value;
            }
            set
            { 
                string className = GetClassPath();
                if ("afRfDigitizerLib_Channels_CentreFrequency".Contains(className))
                { 
                    afRfDigitizerNET.HandleError(ExternalMethods.afRfDigitizerLib_Channels_CentreFrequency_Set(this.instrumentID, this.ChannelId, value));
                }
            }  
        }
        
        /// <summary>
        /// Because the gate is a substring test, a class path equal to
        /// "afRfDigitizerLib_Channels_CentreFrequency" also passes here, since that text sits at
        /// the start of "afRfDigitizerLib_Channels_CentreFrequency_Max".
        /// </summary>
        public double CentreFrequency_Max
        {
            get
            { 
                string className = GetClassPath();
                double value = new double();
                if ("afRfDigitizerLib_Channels_CentreFrequency_Max".Contains(className))
                { 
                    afRfDigitizerNET.HandleError(ExternalMethods.afRfDigitizerLib_Channels_CentreFrequency_Max_Get(this.instrumentID, this.ChannelId, ref value));
                }
                return value;
            }
        }
        
        /// <summary>
        /// Lower bound reported by the native side for CentreFrequency; like every getter here it
        /// falls back to 0.0 when the gate fails.
        /// </summary>
        public double CentreFrequency_Min
        {
            get
            { 
                string className = GetClassPath();
                double value = new double();
                if ("afRfDigitizerLib_Channels_CentreFrequency_Min".Contains(className))
                { 
                    afRfDigitizerNET.HandleError(ExternalMethods.afRfDigitizerLib_Channels_CentreFrequency_Min_Get(this.instrumentID, this.ChannelId, ref value));
                }
                return value;
            }
        }
        
        /// <summary>
        /// Typed as uint, so a negative count cannot be passed to the native setter; a gated-out
        /// read returns 0.
        /// </summary>
        public uint DwellInSamples
        {
            get
            { 
                string className = GetClassPath();
                // new uint() is 0, the value seen when the native getter is not reached.
                uint value = new uint();
                if ("afRfDigitizerLib_Channels_DwellInSamples".Contains(className))
                { 
                    afRfDigitizerNET.HandleError(ExternalMethods.afRfDigitizerLib_Channels_DwellInSamples_Get(this.instrumentID, this.ChannelId, ref value));
                }
                return value;
            }
            set
            { 
                string className = GetClassPath();
                if ("afRfDigitizerLib_Channels_DwellInSamples".Contains(className))
                { 
                    afRfDigitizerNET.HandleError(ExternalMethods.afRfDigitizerLib_Channels_DwellInSamples_Set(this.instrumentID, this.ChannelId, value));
                }
            }  
        }
        
        /// <summary>
        /// Read-write front-end mode; femAuto is the preset returned when the gate fails.
        /// </summary>
        public afRfDigitizerNETEnum.femFrontEndMode_t FrontEndMode
        {
            get
            { 
                string className = GetClassPath();
                afRfDigitizerNETEnum.femFrontEndMode_t value = afRfDigitizerNETEnum.femFrontEndMode_t.femAuto;
                if ("afRfDigitizerLib_Channels_FrontEndMode".Contains(className))
                { 
                    afRfDigitizerNET.HandleError(ExternalMethods.afRfDigitizerLib_Channels_FrontEndMode_Get(this.instrumentID, this.ChannelId, ref value));
                }
                return value;
            }
            set
            { 
                string className = GetClassPath();
                if ("afRfDigitizerLib_Channels_FrontEndMode".Contains(className))
                { 
                    // The enum value is passed to the native setter as it is, with no mapping or
                    // validation in this class.
                    afRfDigitizerNET.HandleError(ExternalMethods.afRfDigitizerLib_Channels_FrontEndMode_Set(this.instrumentID, this.ChannelId, value));
                }
            }  
        }
        
        /// <summary>
        /// Attenuation is an int here; the setter forwards it unchecked, so any rounding to
        /// IFAttenuation_Step or clamping to the min and max is left to the native side.
        /// </summary>
        public int IFAttenuation
        {
            get
            { 
                string className = GetClassPath();
                int value = new int();
                if ("afRfDigitizerLib_Channels_IFAttenuation".Contains(className))
                { 
                    afRfDigitizerNET.HandleError(ExternalMethods.afRfDigitizerLib_Channels_IFAttenuation_Get(this.instrumentID, this.ChannelId, ref value));
                }
                return value;
            }
            set
            { 
                string className = GetClassPath();
                if ("afRfDigitizerLib_Channels_IFAttenuation".Contains(className))
                { 
                    afRfDigitizerNET.HandleError(ExternalMethods.afRfDigitizerLib_Channels_IFAttenuation_Set(this.instrumentID, this.ChannelId, value));
                }
            }  
        }
        
        /// <summary>
        /// Read-only upper limit for IFAttenuation, fetched from the native side on every access
        /// and never cached.
        /// </summary>
        public int IFAttenuation_Max
        {
            get
            { 
                string className = GetClassPath();
                int value = new int();
                if ("afRfDigitizerLib_Channels_IFAttenuation_Max".Contains(className))
                { 
                    afRfDigitizerNET.HandleError(ExternalMethods.afRfDigitizerLib_Channels_IFAttenuation_Max_Get(this.instrumentID, this.ChannelId, ref value));
                }
                return value;
            }
        }
        
        /// <summary>
        /// Read-only lower limit for IFAttenuation; 0 is also what a gated-out read returns, so a
        /// zero here does not prove the limit is zero.
        /// </summary>
        public int IFAttenuation_Min
        {
            get
            { 
                string className = GetClassPath();
                int value = new int();
                if ("afRfDigitizerLib_Channels_IFAttenuation_Min".Contains(className))
                { 
                    afRfDigitizerNET.HandleError(ExternalMethods.afRfDigitizerLib_Channels_IFAttenuation_Min_Get(this.instrumentID, this.ChannelId, ref value));
                }
                return value;
            }
        }
        
        /// <summary>
        /// Read-only step size for IFAttenuation; if the gate fails this is 0, which would make any
        /// division by the step fail in calling code.
        /// </summary>
        public int IFAttenuation_Step
        {
            get
            { 
                string className = GetClassPath();
                int value = new int();
                if ("afRfDigitizerLib_Channels_IFAttenuation_Step".Contains(className))
                { 
                    afRfDigitizerNET.HandleError(ExternalMethods.afRfDigitizerLib_Channels_IFAttenuation_Step_Get(this.instrumentID, this.ChannelId, ref value));
                }
                return value;
            }
        }
        
        /// <summary>
        /// Read-only: the IF frequency can only be queried, and a gated-out read returns 0.0.
        /// </summary>
        public double IFFrequency
        {
            get
            { 
                string className = GetClassPath();
                double value = new double();
                if ("afRfDigitizerLib_Channels_IFFrequency".Contains(className))
                { 
                    afRfDigitizerNET.HandleError(ExternalMethods.afRfDigitizerLib_Channels_IFFrequency_Get(this.instrumentID, this.ChannelId, ref value));
                }
                return value;
            }
        }
        
        /// <summary>
        /// Read-write expected input level; written values are forwarded without a check against
        /// InputLevel_Min or InputLevel_Max.
        /// </summary>
        public double InputLevel
        {
            get
            { 
                string className = GetClassPath();
                double value = new double();
                if ("afRfDigitizerLib_Channels_InputLevel".Contains(className))
                { 
                    afRfDigitizerNET.HandleError(ExternalMethods.afRfDigitizerLib_Channels_InputLevel_Get(this.instrumentID, this.ChannelId, ref value));
                }
                return value;
            }
            set
            { 
                string className = GetClassPath();
                if ("afRfDigitizerLib_Channels_InputLevel".Contains(className))
                { 
                    afRfDigitizerNET.HandleError(ExternalMethods.afRfDigitizerLib_Channels_InputLevel_Set(this.instrumentID, this.ChannelId, value));
                }
            }  
        }
        
        /// <summary>
        /// Upper bound for InputLevel as reported by the native getter, or 0.0 if the gate fails.
        /// </summary>
        public double InputLevel_Max
        {
            get
            { 
                string className = GetClassPath();
                double value = new double();
                if ("afRfDigitizerLib_Channels_InputLevel_Max".Contains(className))
                { 
                    afRfDigitizerNET.HandleError(ExternalMethods.afRfDigitizerLib_Channels_InputLevel_Max_Get(this.instrumentID, this.ChannelId, ref value));
                }
                return value;
            }
        }
        
        /// <summary>
        /// Lower bound for InputLevel; note that a 0.0 fallback can lie above a real negative
        /// minimum.
        /// </summary>
        public double InputLevel_Min
        {
            get
            { 
                string className = GetClassPath();
                double value = new double();
                if ("afRfDigitizerLib_Channels_InputLevel_Min".Contains(className))
                { 
                    afRfDigitizerNET.HandleError(ExternalMethods.afRfDigitizerLib_Channels_InputLevel_Min_Get(this.instrumentID, this.ChannelId, ref value));
                }
                return value;
            }
        }
        
        /// <summary>
        /// Read-only correction value from the native side; there is no setter, so it cannot be
        /// changed through this class.
        /// </summary>
        public double LevelCorrection
        {
            get
            { 
                string className = GetClassPath();
                double value = new double();
                if ("afRfDigitizerLib_Channels_LevelCorrection".Contains(className))
                { 
                    afRfDigitizerNET.HandleError(ExternalMethods.afRfDigitizerLib_Channels_LevelCorrection_Get(this.instrumentID, this.ChannelId, ref value));
                }
                return value;
            }
        }
        
        /// <summary>
        /// Read-write LO position mode; lopmManual is the preset returned when the gate fails.
        /// </summary>
        public afRfDigitizerNETEnum.lopmLOPositionMode_t LOPositionMode
        {
            get
            { 
                string className = GetClassPath();
                afRfDigitizerNETEnum.lopmLOPositionMode_t value = afRfDigitizerNETEnum.lopmLOPositionMode_t.lopmManual;
                if ("afRfDigitizerLib_Channels_LOPositionMode".Contains(className))
                { 
                    afRfDigitizerNET.HandleError(ExternalMethods.afRfDigitizerLib_Channels_LOPositionMode_Get(this.instrumentID, this.ChannelId, ref value));
                }
                return value;
            }
            set
            { 
                string className = GetClassPath();
                if ("afRfDigitizerLib_Channels_LOPositionMode".Contains(className))
                { 
                    afRfDigitizerNET.HandleError(ExternalMethods.afRfDigitizerLib_Channels_LOPositionMode_Set(this.instrumentID, this.ChannelId, value));
                }
            }  
        }
        
        /// <summary>
        /// The native API uses AFBOOL rather than bool, so both accessors convert at the boundary.
        /// </summary>
        public bool PreAmpEnable
        {
            get
            { 
                string className = GetClassPath();
                // Starts at AFBOOL.False, so a gated-out read reports the preamp as off.
                AFBOOL value = AFBOOL.False;
                if ("afRfDigitizerLib_Channels_PreAmpEnable".Contains(className))
                { 
                    afRfDigitizerNET.HandleError(ExternalMethods.afRfDigitizerLib_Channels_PreAmpEnable_Get(this.instrumentID, this.ChannelId, ref value));
                }
                // Converted back to bool only after the native call has had its chance to
                // overwrite the preset.
                return value.ToBool();
            }
            set
            { 
                string className = GetClassPath();
// The conversion to AFBOOL happens before the gate check, so it runs even when the native setter
// is then skipped.
AFBOOL value1 = value.ToAfBool();
                if ("afRfDigitizerLib_Channels_PreAmpEnable".Contains(className))
                { 
                    afRfDigitizerNET.HandleError(ExternalMethods.afRfDigitizerLib_Channels_PreAmpEnable_Set(this.instrumentID, this.ChannelId, value1));
                }
            }  
        }
        
        /// <summary>
        /// Read-write RF attenuation as an int, forwarded unchecked to the native setter.
        /// </summary>
        public int RFAttenuation
        {
            get
            { 
                string className = GetClassPath();
                int value = new int();
                if ("afRfDigitizerLib_Channels_RFAttenuation".Contains(className))
                { 
                    afRfDigitizerNET.HandleError(ExternalMethods.afRfDigitizerLib_Channels_RFAttenuation_Get(this.instrumentID, this.ChannelId, ref value));
                }
                return value;
            }
            set
            { 
                string className = GetClassPath();
                if ("afRfDigitizerLib_Channels_RFAttenuation".Contains(className))
                { 
                    afRfDigitizerNET.HandleError(ExternalMethods.afRfDigitizerLib_Channels_RFAttenuation_Set(this.instrumentID, this.ChannelId, value));
                }
            }  
        }
        
        /// <summary>
        /// Upper limit for RFAttenuation from the native side, or 0 when the gate fails.
        /// </summary>
        public int RFAttenuation_Max
        {
            get
            { 
                string className = GetClassPath();
                int value = new int();
                if ("afRfDigitizerLib_Channels_RFAttenuation_Max".Contains(className))
                { 
                    afRfDigitizerNET.HandleError(ExternalMethods.afRfDigitizerLib_Channels_RFAttenuation_Max_Get(this.instrumentID, this.ChannelId, ref value));
                }
                return value;
            }
        }
        
        /// <summary>
        /// Lower limit for RFAttenuation from the native side, or 0 when the gate fails.
        /// </summary>
        public int RFAttenuation_Min
        {
            get
            { 
                string className = GetClassPath();
                int value = new int();
                if ("afRfDigitizerLib_Channels_RFAttenuation_Min".Contains(className))
                { 
                    afRfDigitizerNET.HandleError(ExternalMethods.afRfDigitizerLib_Channels_RFAttenuation_Min_Get(this.instrumentID, this.ChannelId, ref value));
                }
                return value;
            }
        }
        
        /// <summary>
        /// Step size for RFAttenuation; as with IFAttenuation_Step, a gated-out read yields 0.
        /// </summary>
        public int RFAttenuation_Step
        {
            get
            { 
                string className = GetClassPath();
                int value = new int();
                if ("afRfDigitizerLib_Channels_RFAttenuation_Step".Contains(className))
                { 
                    afRfDigitizerNET.HandleError(ExternalMethods.afRfDigitizerLib_Channels_RFAttenuation_Step_Get(this.instrumentID, this.ChannelId, ref value));
                }
                return value;
            }
        }
        
        /// <summary>
        /// The writable counterpart of ActualLOPosition: both default to lopBelow on a failed gate,
        /// but only this one has a setter, and each uses its own native functions.
        /// </summary>
        public afRfDigitizerNETEnum.lopLOPosition_t UserLOPosition
        {
            get
            { 
                string className = GetClassPath();
                afRfDigitizerNETEnum.lopLOPosition_t value = afRfDigitizerNETEnum.lopLOPosition_t.lopBelow;
                if ("afRfDigitizerLib_Channels_UserLOPosition".Contains(className))
                { 
                    afRfDigitizerNET.HandleError(ExternalMethods.afRfDigitizerLib_Channels_UserLOPosition_Get(this.instrumentID, this.ChannelId, ref value));
                }
                return value;
            }
            set
            { 
                string className = GetClassPath();
                if ("afRfDigitizerLib_Channels_UserLOPosition".Contains(className))
                { 
                    afRfDigitizerNET.HandleError(ExternalMethods.afRfDigitizerLib_Channels_UserLOPosition_Set(this.instrumentID, this.ChannelId, value));
                }
            }  
        }
    }
}
