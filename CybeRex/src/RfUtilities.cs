/*
 * Wraps the RF utility functions of one instrument. Most members check their native function name
 * against GetClassPath() and, on a match, call ExternalMethods with instrumentID. Methods pass a
 * nonzero status to afSigSourceNET.HandleError, and properties pass every status. The constructor
 * builds IQCal, LFACGain and LocalOsc children on the same instrument. Carrier phase offset events
 * run in a fixed order: an Enable_* method switches CarrierPhaseOffset_EnableEvents on, then
 * stores a managed delegate in a field and registers it natively, and native calls to that
 * delegate are forwarded to the matching public .NET event along with the handler id.
 */
using System;
using System.Runtime.CompilerServices;
namespace CybeRex
{
    public class RfUtilities : AfSigSourceNETBase
    {
        private IQCal m_IQCal= null;
        public IQCal    IQCal    { get     { return m_IQCal; } }

        private LFACGain m_LFACGain = null;
        public LFACGain    LFACGain    { get     { return m_LFACGain; } }

        private LocalOsc m_LocalOsc = null;
        public LocalOsc    LocalOsc    { get     { return m_LocalOsc; } }

        /// <summary>
        /// Assigns m_className before building the children, then creates each child with this
        /// instance as parent and adds it to m_childClasses, so the three public properties and the
        /// child list hold the same objects.
        /// </summary>
        internal RfUtilities(int instrumentId, AfSigSourceNETBase parent) : base(instrumentId, parent)
        {
            m_className = "RfUtilities";
            m_IQCal = new IQCal(instrumentID, this);
            m_childClasses.Add(m_IQCal);
            m_LFACGain = new LFACGain(instrumentID, this);
            m_childClasses.Add(m_LFACGain);
            m_LocalOsc = new LocalOsc(instrumentID, this);
            m_childClasses.Add(m_LocalOsc);
        }

        /// <summary>
        /// Registers a caller-supplied delegate with native code directly and keeps no reference to
        /// it here, so the caller must keep offsetInvalidCb reachable for as long as the instrument
        /// may call it, or the garbage collector can reclaim it.
        /// </summary>
        public int CarrierPhaseOffset_Invalid_EventCb_Set(afSigSourceNETEnum.CarrierPhaseInvalidCb_t offsetInvalidCb, int handlerId)
        {
            int status = 0;
            string Path = GetClassPath();
            // The native call runs only when this literal function name contains the current class
            // path; otherwise status stays 0 and the method reports success without touching the
            // instrument.
            if ("afSigSourceLib_Instrument_RfUtilities_CarrierPhaseOffset_Invalid_EventCb_Set".Contains(Path))
            {
                status = ExternalMethods.afSigSourceLib_Instrument_RfUtilities_CarrierPhaseOffset_Invalid_EventCb_Set(instrumentID, offsetInvalidCb, handlerId);
            }
            // Only a nonzero status is handed to HandleError; the same status is then returned to
            // the caller.
            if (0 != status)
                afSigSourceNET.HandleError(status);
            return status;
        }

        /// <summary>
        /// Does the same registration as InitializeCarrierPhaseOffset_Max_EventCb_Set, but with a
        /// caller-supplied delegate and with nonzero statuses sent to HandleError.
        /// </summary>
        internal int CarrierPhaseOffset_Max_EventCb_Set(afSigSourceNETEnum.vcValueChangedType_t maxCb, int handlerId)
        {
            int status = 0;
            string Path = GetClassPath();
            if ("afSigSourceLib_Instrument_RfUtilities_CarrierPhaseOffset_Max_EventCb_Set".Contains(Path))
            {
                status = ExternalMethods.afSigSourceLib_Instrument_RfUtilities_CarrierPhaseOffset_Max_EventCb_Set(instrumentID, maxCb, handlerId);
            }
            if (0 != status)
                afSigSourceNET.HandleError(status);
            return status;
        }

        internal int CarrierPhaseOffset_Min_EventCb_Set(afSigSourceNETEnum.vcValueChangedType_t minCb, int handlerId)
        {
            int status = 0;
            string Path = GetClassPath();
            if ("afSigSourceLib_Instrument_RfUtilities_CarrierPhaseOffset_Min_EventCb_Set".Contains(Path))
            {
                status = ExternalMethods.afSigSourceLib_Instrument_RfUtilities_CarrierPhaseOffset_Min_EventCb_Set(instrumentID, minCb, handlerId);
            }
            if (0 != status)
                afSigSourceNET.HandleError(status);
            return status;
        }

        /// <summary>
        /// Passes only instrumentID to native code; status handling matches the other methods.
        /// </summary>
        public int CarrierPhaseOffset_SetZeroRef()
        {
            int status = 0;
            string Path = GetClassPath();
            if ("afSigSourceLib_Instrument_RfUtilities_CarrierPhaseOffset_SetZeroRef".Contains(Path))
            {
                status = ExternalMethods.afSigSourceLib_Instrument_RfUtilities_CarrierPhaseOffset_SetZeroRef(instrumentID);
            }
            if (0 != status)
                afSigSourceNET.HandleError(status);
            return status;
        }

        internal int CarrierPhaseOffset_Value_EventCb_Set(afSigSourceNETEnum.vcValueChangedType_t valueCb, int handlerId)
        {
            int status = 0;
            string Path = GetClassPath();
            if ("afSigSourceLib_Instrument_RfUtilities_CarrierPhaseOffset_Value_EventCb_Set".Contains(Path))
            {
                status = ExternalMethods.afSigSourceLib_Instrument_RfUtilities_CarrierPhaseOffset_Value_EventCb_Set(instrumentID, valueCb, handlerId);
            }
            if (0 != status)
                afSigSourceNET.HandleError(status);
            return status;
        }

        public int ForceTemperatureUpdate()
        {
            int status = 0;
            string Path = GetClassPath();
            if ("afSigSourceLib_Instrument_RfUtilities_ForceTemperatureUpdate".Contains(Path))
            {
                status = ExternalMethods.afSigSourceLib_Instrument_RfUtilities_ForceTemperatureUpdate(instrumentID);
            }
            if (0 != status)
                afSigSourceNET.HandleError(status);
            return status;
        }

        /// <summary>
        /// Like CarrierPhaseOffset_Invalid_EventCb_Set, this stores no reference to the passed
        /// delegate.
        /// </summary>
        public int OutOfLockEventCb_Set(afSigSourceNETEnum.OutOfLockEventCb_t outOfLockEventCb, int handlerId)
        {
            int status = 0;
            string Path = GetClassPath();
            if ("afSigSourceLib_Instrument_RfUtilities_OutOfLockEventCb_Set".Contains(Path))
            {
                status = ExternalMethods.afSigSourceLib_Instrument_RfUtilities_OutOfLockEventCb_Set(instrumentID, outOfLockEventCb, handlerId);
            }
            if (0 != status)
                afSigSourceNET.HandleError(status);
            return status;
        }

        /// <summary>
        /// Converts between bool and the AFBOOL wire type through BoolExtensions, where AFBOOL.True
        /// is -1 rather than 1.
        /// </summary>
        public bool AutoTemperatureUpdate
        {
            get
            {
                string Path = GetClassPath();
                AFBOOL value = AFBOOL.False;
                if ("afSigSourceLib_Instrument_RfUtilities_AutoTemperatureUpdate".Contains(Path))
                {
                    // Unlike the methods, properties give every status to HandleError, including
                    // 0. If the path check fails, value keeps its initial AFBOOL.False and the
                    // getter returns the bool mapped from it.
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Instrument_RfUtilities_AutoTemperatureUpdate_Get(instrumentID, ref value));
                }
                return BoolExtensions.ToBool(value);
            }
            set
            {
                string Path = GetClassPath();
                AFBOOL afValue = BoolExtensions.ToAfBool(value);
                if ("afSigSourceLib_Instrument_RfUtilities_AutoTemperatureUpdate".Contains(Path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Instrument_RfUtilities_AutoTemperatureUpdate_Set(instrumentID, afValue));
                }
            }
        }

        public double CarrierPhaseOffset
        {
            get
            {
                string Path = GetClassPath();
                // A ref argument must be initialized, and 0d is also what callers get when the
                // path check skips the native read.
                double value = 0d;
                if ("afSigSourceLib_Instrument_RfUtilities_CarrierPhaseOffset".Contains(Path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Instrument_RfUtilities_CarrierPhaseOffset_Get(instrumentID, ref value));
                }
                return value;
            }
            set
            {
                string Path = GetClassPath();
                if ("afSigSourceLib_Instrument_RfUtilities_CarrierPhaseOffset".Contains(Path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Instrument_RfUtilities_CarrierPhaseOffset_Set(instrumentID, value));
                }
            }
        }

        /// <summary>
        /// The Enable_* methods set this to true before registering their callbacks, so each
        /// Enable_* call performs one native write, with its own HandleError report, before
        /// registration.
        /// </summary>
        internal bool CarrierPhaseOffset_EnableEvents
        {
            get
            {
                string Path = GetClassPath();
                AFBOOL value = AFBOOL.False;
                if ("afSigSourceLib_Instrument_RfUtilities_CarrierPhaseOffset_EnableEvents".Contains(Path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Instrument_RfUtilities_CarrierPhaseOffset_EnableEvents_Get(instrumentID, ref value));
                }
                return BoolExtensions.ToBool(value);
            }
            set
            {
                string Path = GetClassPath();
                AFBOOL afValue = BoolExtensions.ToAfBool(value);
                if ("afSigSourceLib_Instrument_RfUtilities_CarrierPhaseOffset_EnableEvents".Contains(Path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Instrument_RfUtilities_CarrierPhaseOffset_EnableEvents_Set(instrumentID, afValue));
                }
            }
        }

        /// <summary>
        /// Read-only: only a native _Get is wrapped here and for CarrierPhaseOffset_Min, and each
        /// yields 0.0 when the path check skips the call.
        /// </summary>
        public double CarrierPhaseOffset_Max
        {
            get
            {
                string Path = GetClassPath();
                double value = 0d;
                if ("afSigSourceLib_Instrument_RfUtilities_CarrierPhaseOffset_Max".Contains(Path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Instrument_RfUtilities_CarrierPhaseOffset_Max_Get(instrumentID, ref value));
                }
                return value;
            }
        }

        public double CarrierPhaseOffset_Min
        {
            get
            {
                string Path = GetClassPath();
                double value = 0d;
                if ("afSigSourceLib_Instrument_RfUtilities_CarrierPhaseOffset_Min".Contains(Path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Instrument_RfUtilities_CarrierPhaseOffset_Min_Get(instrumentID, ref value));
                }
                return value;
            }
        }

        public bool CarrierPhaseOffsetValid
        {
            get
            {
                string Path = GetClassPath();
                AFBOOL value = AFBOOL.False;
                if ("afSigSourceLib_Instrument_RfUtilities_CarrierPhaseOffsetValid".Contains(Path))
                {
                    afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Instrument_RfUtilities_CarrierPhaseOffsetValid_Get(instrumentID, ref value));
                }
                return BoolExtensions.ToBool(value);
            }
        }

        /// <summary>
        /// Backing delegate for CarrierPhaseOffset_MaxChanged. It is null until the first
        /// subscriber is added and becomes null again after the last one is removed.
        /// </summary>
        private ExternalMethods.RangedPropertyChangedHandler mOnCarrierPhaseOffset_MaxChanged;
        public event ExternalMethods.RangedPropertyChangedHandler CarrierPhaseOffset_MaxChanged
        {
            // Synchronized makes add and remove lock on this instance, so concurrent subscriptions
            // cannot lose each other's changes to the multicast delegate.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                mOnCarrierPhaseOffset_MaxChanged += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                mOnCarrierPhaseOffset_MaxChanged -= value;
            }
        }
        /// <summary>
        /// Holds the delegate handed to native code. A delegate passed to unmanaged code must stay
        /// reachable while native code can call it, and this field keeps it alive after the
        /// Initialize method returns.
        /// </summary>
        private afSigSourceNETEnum.vcValueChangedType_t mCbCarrierPhaseOffset_Max_EventCb_Set = null;
        private int InitializeCarrierPhaseOffset_Max_EventCb_Set(int handlerId)
        {
            // A new delegate is created and stored on every call, before the path check, replacing
            // any earlier one.
            mCbCarrierPhaseOffset_Max_EventCb_Set = new afSigSourceNETEnum.vcValueChangedType_t(CarrierPhaseOffset_Max_EventCb_SetFunc);

            int status=0;
            string Path = GetClassPath();
            // When the path does not match, returns 0 without registering. Neither this status nor
            // a failing registration status below is passed to HandleError; the caller only gets
            // it as the return value.
            if (false == "afSigSourceLib_Instrument_RfUtilities_CarrierPhaseOffset_Max_EventCb_Set".Contains(Path))
            {
                return status;
            }

            status = ExternalMethods.afSigSourceLib_Instrument_RfUtilities_CarrierPhaseOffset_Max_EventCb_Set(instrumentID, mCbCarrierPhaseOffset_Max_EventCb_Set, handlerId);
            return status;
        }
        /// <summary>
        /// Forwards the handler id it receives to every CarrierPhaseOffset_MaxChanged subscriber;
        /// with no subscribers the native event is dropped.
        /// </summary>
        private void CarrierPhaseOffset_Max_EventCb_SetFunc(int handlerId)
        {
            if( null != mOnCarrierPhaseOffset_MaxChanged)
                mOnCarrierPhaseOffset_MaxChanged(handlerId);
        }
        /// <summary>
        /// Public entry point: turns on carrier phase offset events, then registers the Max
        /// callback under handlerId and returns the registration status.
        /// </summary>
        public int Enable_CarrierPhaseOffset_Max_Event(Int32 handlerId)
        {
            // Enabling comes first. The property setter reports its own status through
            // HandleError, separately from the registration status this method returns.
            CarrierPhaseOffset_EnableEvents=true;
            return InitializeCarrierPhaseOffset_Max_EventCb_Set(handlerId);
        }
        /// <summary>
        /// Min counterpart of the Max event machinery above, with its own subscriber delegate and
        /// its own native delegate field.
        /// </summary>
        private ExternalMethods.RangedPropertyChangedHandler mOnCarrierPhaseOffset_MinChanged;
        public event ExternalMethods.RangedPropertyChangedHandler CarrierPhaseOffset_MinChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                mOnCarrierPhaseOffset_MinChanged += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                mOnCarrierPhaseOffset_MinChanged -= value;
            }
        }
        private afSigSourceNETEnum.vcValueChangedType_t mCbCarrierPhaseOffset_Min_EventCb_Set = null;
        private int InitializeCarrierPhaseOffset_Min_EventCb_Set(int handlerId)
        {
            mCbCarrierPhaseOffset_Min_EventCb_Set = new afSigSourceNETEnum.vcValueChangedType_t(CarrierPhaseOffset_Min_EventCb_SetFunc);

            int status=0;
            string Path = GetClassPath();
            if (false == "afSigSourceLib_Instrument_RfUtilities_CarrierPhaseOffset_Min_EventCb_Set".Contains(Path))
            {
                return status;
            }

            status = ExternalMethods.afSigSourceLib_Instrument_RfUtilities_CarrierPhaseOffset_Min_EventCb_Set(instrumentID, mCbCarrierPhaseOffset_Min_EventCb_Set, handlerId);
            return status;
        }
        private void CarrierPhaseOffset_Min_EventCb_SetFunc(int handlerId)
        {
            if( null != mOnCarrierPhaseOffset_MinChanged)
                mOnCarrierPhaseOffset_MinChanged(handlerId);
        }
        /// <summary>
        /// Same order as the Max version: enable events, store a fresh delegate, register it for
        /// the Min event.
        /// </summary>
        public int Enable_CarrierPhaseOffset_Min_Event(Int32 handlerId)
        {
            CarrierPhaseOffset_EnableEvents=true;
            return InitializeCarrierPhaseOffset_Min_EventCb_Set(handlerId);
        }
        /// <summary>
        /// Value counterpart, following the same enable, store and register sequence.
        /// </summary>
        private ExternalMethods.RangedPropertyChangedHandler mOnCarrierPhaseOffset_ValueChanged;
        public event ExternalMethods.RangedPropertyChangedHandler CarrierPhaseOffset_ValueChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                mOnCarrierPhaseOffset_ValueChanged += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                mOnCarrierPhaseOffset_ValueChanged -= value;
            }
        }
        private afSigSourceNETEnum.vcValueChangedType_t mCbCarrierPhaseOffset_Value_EventCb_Set = null;
        private int InitializeCarrierPhaseOffset_Value_EventCb_Set(int handlerId)
        {
            mCbCarrierPhaseOffset_Value_EventCb_Set = new afSigSourceNETEnum.vcValueChangedType_t(CarrierPhaseOffset_Value_EventCb_SetFunc);

            int status=0;
            string Path = GetClassPath();
            if (false == "afSigSourceLib_Instrument_RfUtilities_CarrierPhaseOffset_Value_EventCb_Set".Contains(Path))
            {
                return status;
            }

            status = ExternalMethods.afSigSourceLib_Instrument_RfUtilities_CarrierPhaseOffset_Value_EventCb_Set(instrumentID, mCbCarrierPhaseOffset_Value_EventCb_Set, handlerId);
            return status;
        }
        private void CarrierPhaseOffset_Value_EventCb_SetFunc(int handlerId)
        {
            if( null != mOnCarrierPhaseOffset_ValueChanged)
                mOnCarrierPhaseOffset_ValueChanged(handlerId);
        }
        /// <summary>
        /// Repeated calls set EnableEvents again and re-register with a new delegate each time.
        /// </summary>
        public int Enable_CarrierPhaseOffset_Value_Event(Int32 handlerId)
        {
            CarrierPhaseOffset_EnableEvents=true;
            return InitializeCarrierPhaseOffset_Value_EventCb_Set(handlerId);
        }
    }
}
