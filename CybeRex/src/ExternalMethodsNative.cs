/*
 * Declares the functions exported by the signal source library named in Library as P/Invoke entry
 * points, grouped by the area in their names: ArbSeq, Error, FreqStd, Hopping, Instrument, Manual,
 * Resources and Routing. Each declaration binds to the export whose name equals its own method
 * name, so the C# name must match the export exactly. Most functions take an instrument id first,
 * then any channel, arb, modulator, output, resource or subsystem index. Every one returns an int
 * status, and results come back through ref parameters or through StringBuilder and array buffers
 * that the caller owns. Being internal, they can only be called from code in the same assembly.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace CybeRex
{
    /// <summary>
    /// The functions of the 3050 generator driver library afSigSourceLib.dll, with the argument types of the calls in this part.
    /// </summary>
    public partial class ExternalMethods
    {
        /// <summary>
        /// Being a const, the name is compiled into each DllImport below. No path is given, so the
        /// loader searches the usual DLL locations when the first of these functions is called. A
        /// missing file surfaces at that moment as DllNotFoundException, and a missing export
        /// surfaces as EntryPointNotFoundException only when that one function is called.
        /// </summary>
        private const string Library = "afSigSourceLib.dll";

        /// <summary>
        /// Takes only the instrument id, and the status is its whole result. Like every import here
        /// it uses the default Winapi calling convention without SetLastError, so the returned int
        /// is the only sign of failure.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_ArbSeq_Abort(int instrumentID);
        /// <summary>
        /// startChannel and endChannel are copied by value as 32-bit ints. Nothing on this side
        /// checks their order or range before the call; whatever the library does with a reversed
        /// pair comes back in the status.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_ArbSeq_ApplyChannelRange(int instrumentID, int startChannel, int endChannel);
        /// <summary>
        /// Has no output parameters. The calling thread waits until the native function returns.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_ArbSeq_Arm(int instrumentID);
        /// <summary>
        /// ref int hands the native function the address of the caller's variable, and the count is
        /// written there. A property cannot be passed by ref, so callers read into a local or a
        /// field.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_ArbSeq_ChannelMarkerCount_Get(int instrumentID, ref int numCount);
        /// <summary>
        /// Unlike out, ref needs the variable assigned before the call, so callers start from a
        /// value such as AFBOOL.False even though the library overwrites it. AFBOOL's own layout
        /// must match the native type, because the marshaler copies it as declared.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_ArbSeq_ChannelMarkerEnable_Get(int instrumentID, ref AFBOOL bEnable);
        /// <summary>
        /// The Set half of the pair passes the same type by value, so native changes to it are not
        /// seen by the caller. Get and Set pairs throughout this class differ in just this way.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_ArbSeq_ChannelMarkerEnable_Set(int instrumentID, AFBOOL bEnable);
        /// <summary>
        /// Two indices follow the instrument id: the sequence channel first, then the arb within
        /// it. Both are int, so swapping them still compiles and only fails, or hits the wrong arb,
        /// at run time.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_ArbSeq_Channels_Arbs_CurrentRepeatCount_Get(int instrumentID, int ArbSeqChannelId, int ArbSeqChannelArbId, ref int output);
        /// <summary>
        /// Uses the same channel-and-arb addressing as the other Channels_Arbs functions and clears
        /// the file selection of that one pair.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_ArbSeq_Channels_Arbs_File_Clear(int instrumentID, int ArbSeqChannelId, int ArbSeqChannelArbId);
        /// <summary>
        /// The file comes back as an int through output, the same kind of id that File_Set takes by
        /// value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_ArbSeq_Channels_Arbs_File_Get(int instrumentID, int ArbSeqChannelId, int ArbSeqChannelArbId, ref int output);
        /// <summary>
        /// value is the file id to assign to this channel and arb pair.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_ArbSeq_Channels_Arbs_File_Set(int instrumentID, int ArbSeqChannelId, int ArbSeqChannelArbId, int value);
        /// <summary>
        /// The EnableEvents flag for PlayCount is separate from the three callback setters below,
        /// which register handlers.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_ArbSeq_Channels_Arbs_PlayCount_EnableEvents_Get(int instrumentID, int ArbSeqChannelId, int ArbSeqChannelArbId, ref AFBOOL output);
        [DllImport(Library)]
        internal static extern int afSigSourceLib_ArbSeq_Channels_Arbs_PlayCount_EnableEvents_Set(int instrumentID, int ArbSeqChannelId, int ArbSeqChannelArbId, AFBOOL afValue);
        /// <summary>
        /// PlayCount is read as a plain int through output, for the same channel and arb pair.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_ArbSeq_Channels_Arbs_PlayCount_Get(int instrumentID, int ArbSeqChannelId, int ArbSeqChannelArbId, ref int output);
        /// <summary>
        /// When the value passed here is a delegate, the marshaler gives the library a function
        /// pointer that stays valid only while the delegate object is reachable. The caller must
        /// therefore keep a reference for as long as the library may call back. handlerId is copied
        /// by value next to it.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_ArbSeq_Channels_Arbs_PlayCount_Max_EventCb_Set(int instrumentID, int ArbSeqChannelId, int ArbSeqChannelArbId, afSigSourceNETEnum.vcValueChangedType_t maxCb, int handlerId);
        /// <summary>
        /// Writes the upper bound of PlayCount through maximum as an int, matching the type of
        /// PlayCount_Get.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_ArbSeq_Channels_Arbs_PlayCount_Max_Get(int instrumentID, int ArbSeqChannelId, int ArbSeqChannelArbId, ref int maximum);
        /// <summary>
        /// The Min callback setter has the same shape as the Max one above, and the same lifetime
        /// rule applies to the callback value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_ArbSeq_Channels_Arbs_PlayCount_Min_EventCb_Set(int instrumentID, int ArbSeqChannelId, int ArbSeqChannelArbId, afSigSourceNETEnum.vcValueChangedType_t minCb, int handlerId);
        /// <summary>
        /// Writes the lower bound of PlayCount through minimum.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_ArbSeq_Channels_Arbs_PlayCount_Min_Get(int instrumentID, int ArbSeqChannelId, int ArbSeqChannelArbId, ref int minimum);
        /// <summary>
        /// The new PlayCount goes in by value. The Min and Max getters give the bounds it can be
        /// checked against before the call.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_ArbSeq_Channels_Arbs_PlayCount_Set(int instrumentID, int ArbSeqChannelId, int ArbSeqChannelArbId, int value);
        /// <summary>
        /// The Value callback completes the set of three: Max, Min and Value each take their own
        /// callback with the same handlerId parameter.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_ArbSeq_Channels_Arbs_PlayCount_Value_EventCb_Set(int instrumentID, int ArbSeqChannelId, int ArbSeqChannelArbId, afSigSourceNETEnum.vcValueChangedType_t valueCb, int handlerId);
        /// <summary>
        /// MarkerId is the second index here, after the sequence channel, and selects one marker of
        /// that channel.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_ArbSeq_Channels_Markers_Enable_Get(int instrumentID, int ArbSeqChannelId, int MarkerId, ref AFBOOL state);
        /// <summary>
        /// The state goes in by value, for the same channel and marker pair as the getter.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_ArbSeq_Channels_Markers_Enable_Set(int instrumentID, int ArbSeqChannelId, int MarkerId, AFBOOL state);
        /// <summary>
        /// ref double reserves an 8-byte slot, so the native function must write a double there,
        /// not a float.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_ArbSeq_Channels_RelativeRms_Get(int instrumentID, int ArbSeqChannelId, ref double pRelativeRms);
        /// <summary>
        /// Reads the events flag for one channel's RF frequency. Only the channel index is needed,
        /// not an arb index.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_ArbSeq_Channels_RF_Frequency_EnableEvents_Get(int instrumentID, int ArbSeqChannelId, ref AFBOOL afValue);
        [DllImport(Library)]
        internal static extern int afSigSourceLib_ArbSeq_Channels_RF_Frequency_EnableEvents_Set(int instrumentID, int ArbSeqChannelId, AFBOOL afValue);
        /// <summary>
        /// The frequency is written through value as a double.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_ArbSeq_Channels_RF_Frequency_Get(int instrumentID, int ArbSeqChannelId, ref double value);
        /// <summary>
        /// Frequency callbacks follow the same Max, Min and Value pattern as PlayCount, here
        /// indexed by channel alone.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_ArbSeq_Channels_RF_Frequency_Max_EventCb_Set(int instrumentID, int ArbSeqChannelId, afSigSourceNETEnum.vcValueChangedType_t maxCb, int handlerId);
        /// <summary>
        /// The upper frequency bound comes back as a double.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_ArbSeq_Channels_RF_Frequency_Max_Get(int instrumentID, int ArbSeqChannelId, ref double value);
        [DllImport(Library)]
        internal static extern int afSigSourceLib_ArbSeq_Channels_RF_Frequency_Min_EventCb_Set(int instrumentID, int ArbSeqChannelId, afSigSourceNETEnum.vcValueChangedType_t minCb, int handlerId);
        /// <summary>
        /// The lower frequency bound comes back as a double.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_ArbSeq_Channels_RF_Frequency_Min_Get(int instrumentID, int ArbSeqChannelId, ref double value);
        /// <summary>
        /// The frequency is copied in by value. The Min and Max getters above give its bounds.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_ArbSeq_Channels_RF_Frequency_Set(int instrumentID, int ArbSeqChannelId, double value);
        /// <summary>
        /// Registers the Value callback for frequency. The earlier note on keeping a delegate
        /// reachable applies here as well.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_ArbSeq_Channels_RF_Frequency_Value_EventCb_Set(int instrumentID, int ArbSeqChannelId, afSigSourceNETEnum.vcValueChangedType_t valueCb, int handlerId);
        /// <summary>
        /// Reads the RF level events flag of the channel.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_ArbSeq_Channels_RF_Level_EnableEvents_Get(int instrumentID, int ArbSeqChannelId, ref AFBOOL afValue);
        [DllImport(Library)]
        internal static extern int afSigSourceLib_ArbSeq_Channels_RF_Level_EnableEvents_Set(int instrumentID, int ArbSeqChannelId, AFBOOL afValue);
        /// <summary>
        /// The level comes back as a double for the given channel.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_ArbSeq_Channels_RF_Level_Get(int instrumentID, int ArbSeqChannelId, ref double value);
        /// <summary>
        /// Level callbacks mirror the frequency ones exactly, with the same parameters.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_ArbSeq_Channels_RF_Level_Max_EventCb_Set(int instrumentID, int ArbSeqChannelId, afSigSourceNETEnum.vcValueChangedType_t maxCb, int handlerId);
        /// <summary>
        /// Upper level bound as a double.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_ArbSeq_Channels_RF_Level_Max_Get(int instrumentID, int ArbSeqChannelId, ref double value);
        [DllImport(Library)]
        internal static extern int afSigSourceLib_ArbSeq_Channels_RF_Level_Min_EventCb_Set(int instrumentID, int ArbSeqChannelId, afSigSourceNETEnum.vcValueChangedType_t minCb, int handlerId);
        /// <summary>
        /// Lower level bound as a double.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_ArbSeq_Channels_RF_Level_Min_Get(int instrumentID, int ArbSeqChannelId, ref double value);
        /// <summary>
        /// The level goes in by value for one channel.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_ArbSeq_Channels_RF_Level_Set(int instrumentID, int ArbSeqChannelId, double value);
        /// <summary>
        /// Registers the Value callback for the level.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_ArbSeq_Channels_RF_Level_Value_EventCb_Set(int instrumentID, int ArbSeqChannelId, afSigSourceNETEnum.vcValueChangedType_t valueCb, int handlerId);
        /// <summary>
        /// An enum passed by ref is marshaled as its underlying integer type. rflmRFLevelingMode_t
        /// must therefore have the same size as the native enum, or the write overruns or falls
        /// short of the slot.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_ArbSeq_Channels_RF_LevelingMode_Get(int instrumentID, int ArbSeqChannelId, ref afSigSourceNETEnum.rflmRFLevelingMode_t type);
        /// <summary>
        /// The leveling mode goes in by value as that same underlying integer.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_ArbSeq_Channels_RF_LevelingMode_Set(int instrumentID, int ArbSeqChannelId, afSigSourceNETEnum.rflmRFLevelingMode_t value);
        /// <summary>
        /// Per-channel output flag read through ref AFBOOL.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_ArbSeq_Channels_RF_OutputEnable_Get(int instrumentID, int ArbSeqChannelId, ref AFBOOL afValue);
        /// <summary>
        /// Sets the per-channel output flag by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_ArbSeq_Channels_RF_OutputEnable_Set(int instrumentID, int ArbSeqChannelId, AFBOOL afValue);
        /// <summary>
        /// CurrentAddress has only a Get; no matching Set is declared.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_ArbSeq_CurrentAddress_Get(int instrumentID, ref int returnValue);
        /// <summary>
        /// Polarity comes back as a tpTriggerPolarity_t, the same enum that
        /// Hopping_ExtTriggerPolarity uses.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_ArbSeq_ExtTriggerPolarity_Get(int instrumentID, ref afSigSourceNETEnum.tpTriggerPolarity_t returnValue);
        /// <summary>
        /// Polarity goes in by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_ArbSeq_ExtTriggerPolarity_Set(int instrumentID, afSigSourceNETEnum.tpTriggerPolarity_t value);
        /// <summary>
        /// IsActive, IsArmed and IsCompleted are read-only flags; none has a Set counterpart here.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_ArbSeq_IsActive_Get(int instrumentID, ref AFBOOL returnValue);
        /// <summary>
        /// The armed flag is written through returnValue.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_ArbSeq_IsArmed_Get(int instrumentID, ref AFBOOL returnValue);
        /// <summary>
        /// The completed flag is written through returnValue.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_ArbSeq_IsCompleted_Get(int instrumentID, ref AFBOOL returnValue);
        /// <summary>
        /// The percentage comes back as a double. Its range is decided by the library, not by this
        /// declaration.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_ArbSeq_PercentageComplete_Get(int instrumentID, ref double percent);
        /// <summary>
        /// Reads the RepeatCount events flag.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_ArbSeq_RepeatCount_EnableEvents_Get(int instrumentID, ref AFBOOL returnValue);
        /// <summary>
        /// Sets the RepeatCount events flag, passing the AFBOOL by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_ArbSeq_RepeatCount_EnableEvents_Set(int instrumentID, AFBOOL returnValue);
        /// <summary>
        /// RepeatCount is read as an int.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_ArbSeq_RepeatCount_Get(int instrumentID, ref int returnValue);
        /// <summary>
        /// Max callback for RepeatCount, taking no index beyond the instrument id.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_ArbSeq_RepeatCount_Max_EventCb_Set(int instrumentID, afSigSourceNETEnum.vcValueChangedType_t maxCb, int handlerId);
        /// <summary>
        /// Upper bound of RepeatCount.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_ArbSeq_RepeatCount_Max_Get(int instrumentID, ref int returnValue);
        /// <summary>
        /// Min callback for RepeatCount.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_ArbSeq_RepeatCount_Min_EventCb_Set(int instrumentID, afSigSourceNETEnum.vcValueChangedType_t minCb, int handlerId);
        /// <summary>
        /// Lower bound of RepeatCount.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_ArbSeq_RepeatCount_Min_Get(int instrumentID, ref int returnValue);
        /// <summary>
        /// The repeat count goes in by value, and its bounds come from the Min and Max getters.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_ArbSeq_RepeatCount_Set(int instrumentID, int value);
        /// <summary>
        /// Value callback for RepeatCount.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_ArbSeq_RepeatCount_Value_EventCb_Set(int instrumentID, afSigSourceNETEnum.vcValueChangedType_t valueCb, int handlerId);
        /// <summary>
        /// RepeatMode uses rmRepeatMode_t, the same enum as Hopping_RepeatMode.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_ArbSeq_RepeatMode_Get(int instrumentID, ref afSigSourceNETEnum.rmRepeatMode_t returnValue);
        /// <summary>
        /// Sets the repeat mode by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_ArbSeq_RepeatMode_Set(int instrumentID, afSigSourceNETEnum.rmRepeatMode_t value);
        /// <summary>
        /// Reset takes no argument beyond the id, and its status is the whole result.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_ArbSeq_Reset(int instrumentID);
        /// <summary>
        /// StartAddress has its own events flag, separate from RepeatCount's.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_ArbSeq_StartAddress_EnableEvents_Get(int instrumentID, ref AFBOOL returnValue);
        /// <summary>
        /// Sets the StartAddress events flag by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_ArbSeq_StartAddress_EnableEvents_Set(int instrumentID, AFBOOL returnValue);
        /// <summary>
        /// StartAddress is read as an int.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_ArbSeq_StartAddress_Get(int instrumentID, ref int returnValue);
        /// <summary>
        /// Max callback for StartAddress.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_ArbSeq_StartAddress_Max_EventCb_Set(int instrumentID, afSigSourceNETEnum.vcValueChangedType_t maxCb, int handlerId);
        /// <summary>
        /// Upper bound of StartAddress.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_ArbSeq_StartAddress_Max_Get(int instrumentID, ref int returnValue);
        /// <summary>
        /// Min callback for StartAddress.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_ArbSeq_StartAddress_Min_EventCb_Set(int instrumentID, afSigSourceNETEnum.vcValueChangedType_t minCb, int handlerId);
        /// <summary>
        /// Lower bound of StartAddress.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_ArbSeq_StartAddress_Min_Get(int instrumentID, ref int returnValue);
        /// <summary>
        /// The start address goes in by value. The declaration itself does not relate it to
        /// StopAddress.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_ArbSeq_StartAddress_Set(int instrumentID, int value);
        /// <summary>
        /// Value callback for StartAddress.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_ArbSeq_StartAddress_Value_EventCb_Set(int instrumentID, afSigSourceNETEnum.vcValueChangedType_t valueCb, int handlerId);
        /// <summary>
        /// StopAddress has the same complete set of calls as StartAddress.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_ArbSeq_StopAddress_EnableEvents_Get(int instrumentID, ref AFBOOL returnValue);
        /// <summary>
        /// Sets the StopAddress events flag by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_ArbSeq_StopAddress_EnableEvents_Set(int instrumentID, AFBOOL returnValue);
        /// <summary>
        /// StopAddress is read as an int.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_ArbSeq_StopAddress_Get(int instrumentID, ref int returnValue);
        /// <summary>
        /// Max callback for StopAddress.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_ArbSeq_StopAddress_Max_EventCb_Set(int instrumentID, afSigSourceNETEnum.vcValueChangedType_t maxCb, int handlerId);
        /// <summary>
        /// Upper bound of StopAddress.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_ArbSeq_StopAddress_Max_Get(int instrumentID, ref int returnValue);
        /// <summary>
        /// Min callback for StopAddress.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_ArbSeq_StopAddress_Min_EventCb_Set(int instrumentID, afSigSourceNETEnum.vcValueChangedType_t minCb, int handlerId);
        /// <summary>
        /// Lower bound of StopAddress.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_ArbSeq_StopAddress_Min_Get(int instrumentID, ref int returnValue);
        /// <summary>
        /// The stop address goes in by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_ArbSeq_StopAddress_Set(int instrumentID, int value);
        /// <summary>
        /// Value callback for StopAddress.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_ArbSeq_StopAddress_Value_EventCb_Set(int instrumentID, afSigSourceNETEnum.vcValueChangedType_t valueCb, int handlerId);
        /// <summary>
        /// Takes the same startChannel and endChannel pair as ApplyChannelRange. The calling thread
        /// waits for the native call to return.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_ArbSeq_TrainRFChannelRange(int instrumentID, int startChannel, int endChannel);
        /// <summary>
        /// tmTriggerMode_t is shared with Hopping_TriggerMode; Manual's ArbControls use a different
        /// enum.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_ArbSeq_TriggerMode_Get(int instrumentID, ref afSigSourceNETEnum.tmTriggerMode_t returnValue);
        /// <summary>
        /// Sets the trigger mode by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_ArbSeq_TriggerMode_Set(int instrumentID, afSigSourceNETEnum.tmTriggerMode_t value);
        /// <summary>
        /// A one-shot action with no output besides the status.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_ArbSeq_TriggerNow(int instrumentID);
        /// <summary>
        /// Uses atsArbTriggerSource_t, a different enum from the tsTriggerSource_t that
        /// Hopping_TriggerSource takes. Passing a value of one where the other is expected does not
        /// compile.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_ArbSeq_TriggerSource_Get(int instrumentID, ref afSigSourceNETEnum.atsArbTriggerSource_t returnValue);
        /// <summary>
        /// Sets the trigger source by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_ArbSeq_TriggerSource_Set(int instrumentID, afSigSourceNETEnum.atsArbTriggerSource_t value);
        /// <summary>
        /// Reads the trigger type as a ttTriggerType_t.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_ArbSeq_TriggerType_Get(int instrumentID, ref afSigSourceNETEnum.ttTriggerType_t returnValue);
        /// <summary>
        /// Sets the trigger type by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_ArbSeq_TriggerType_Set(int instrumentID, afSigSourceNETEnum.ttTriggerType_t value);
        /// <summary>
        /// Reads the flag for raising events on errors, separate from the warning flag below.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Error_EventOnError_Enabled_Get(int instrumentID, ref AFBOOL enabled);
        /// <summary>
        /// Switches error events on or off by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Error_EventOnError_Enabled_Set(int instrumentID, AFBOOL enabled);
        /// <summary>
        /// The error handler and the warning handler share the type
        /// afSigSourceErrorWarningEventHandler_t. If that type is a delegate, one method can be
        /// registered for both, and the instance must stay referenced while the library holds it.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Error_EventOnErrorHandler_Set(int instrumentID, afSigSourceNETEnum.afSigSourceErrorWarningEventHandler_t handler, int handlerId);
        /// <summary>
        /// Reads the warning events flag.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Error_EventOnWarning_Enabled_Get(int instrumentID, ref AFBOOL enabled);
        /// <summary>
        /// Switches warning events on or off by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Error_EventOnWarning_Enabled_Set(int instrumentID, AFBOOL enabled);
        /// <summary>
        /// Registers the warning handler, with its own handlerId.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Error_EventOnWarningHandler_Set(int instrumentID, afSigSourceNETEnum.afSigSourceErrorWarningEventHandler_t handler, int handlerId);
        /// <summary>
        /// Needs no instrument id, only the code. The StringBuilder is marshaled as an ANSI buffer
        /// of its current capacity and copied back into the builder after the call. bufLen tells
        /// the library how much it may write, so it must not exceed that capacity: new
        /// StringBuilder(256) goes with bufLen 256.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Error_GetCodeMessage(int errorCode, StringBuilder errorMessageBuff, uint bufLen);
        /// <summary>
        /// The instrument-bound form takes the id instead of a code, with the same buffer rule.
        /// bufLen is uint here, while the catalogue getters use int; both are 32 bits at the call.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Error_GetMessage(int instrumentID, StringBuilder errorMessageBuff, uint bufLen);
        /// <summary>
        /// Reads the AutoOCXOTurnOff flag.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_FreqStd_AutoOCXOTurnOff_Get(int instrumentID, ref AFBOOL bValue);
        /// <summary>
        /// Sets the AutoOCXOTurnOff flag by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_FreqStd_AutoOCXOTurnOff_Set(int instrumentID, AFBOOL bValue);
        /// <summary>
        /// Reads the impedance setting as an eriExtRefInputImpedance_t.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_FreqStd_ExtRefInputImpedance_Get(int instrumentID, ref afSigSourceNETEnum.eriExtRefInputImpedance_t value);
        /// <summary>
        /// Sets the impedance setting by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_FreqStd_ExtRefInputImpedance_Set(int instrumentID, afSigSourceNETEnum.eriExtRefInputImpedance_t value);
        /// <summary>
        /// IsPresent has only a Get; callers can check it before using the other FreqStd calls.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_FreqStd_IsPresent_Get(int instrumentID, ref AFBOOL bValue);
        /// <summary>
        /// Reads the FreqStd output flag.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_FreqStd_OutputEnable_Get(int instrumentID, ref AFBOOL bValue);
        /// <summary>
        /// Sets the FreqStd output flag by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_FreqStd_OutputEnable_Set(int instrumentID, AFBOOL bValue);
        /// <summary>
        /// Reads the source as an fsSource_t.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_FreqStd_Source_Get(int instrumentID, ref afSigSourceNETEnum.fsSource_t value);
        /// <summary>
        /// Sets the source by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_FreqStd_Source_Set(int instrumentID, afSigSourceNETEnum.fsSource_t value);
        /// <summary>
        /// Takes no instrument id. int[] is blittable, so the marshaler pins it for the call and
        /// passes a pointer to its first element, and native writes land in the array directly. No
        /// length travels with it, so the array must be at least as long as what the library
        /// writes.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_GetVersion(int[] version);
        /// <summary>
        /// Hopping's Abort, separate from ArbSeq's.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Abort(int instrumentID);
        /// <summary>
        /// Reads the address source as an asAddressSource_t.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_AddressSource_Get(int instrumentID, ref afSigSourceNETEnum.asAddressSource_t tempVariable);
        /// <summary>
        /// Sets the address source by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_AddressSource_Set(int instrumentID, afSigSourceNETEnum.asAddressSource_t value);
        /// <summary>
        /// Applies the hopping settings. The calling thread waits until the native function
        /// returns.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_ApplySettings(int instrumentID);
        /// <summary>
        /// Arms hopping; the IsArmed getter below reads the resulting state.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Arm(int instrumentID);
        /// <summary>
        /// Reads the ChannelIndex events flag.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_ChannelIndex_EnableEvents_Get(int instrumentID, ref AFBOOL tempVariable);
        /// <summary>
        /// Sets the ChannelIndex events flag by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_ChannelIndex_EnableEvents_Set(int instrumentID, AFBOOL val);
        /// <summary>
        /// The index comes back as an int.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_ChannelIndex_Get(int instrumentID, ref int tempVariable);
        /// <summary>
        /// Max callback for ChannelIndex.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_ChannelIndex_Max_EventCb_Set(int instrumentID, afSigSourceNETEnum.vcValueChangedType_t maxCb, int handlerId);
        /// <summary>
        /// Upper bound of ChannelIndex.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_ChannelIndex_Max_Get(int instrumentID, ref int tempVariable);
        /// <summary>
        /// Min callback for ChannelIndex.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_ChannelIndex_Min_EventCb_Set(int instrumentID, afSigSourceNETEnum.vcValueChangedType_t minCb, int handlerId);
        /// <summary>
        /// Lower bound of ChannelIndex.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_ChannelIndex_Min_Get(int instrumentID, ref int tempVariable);
        /// <summary>
        /// The index goes in by value, to be checked against the bounds above.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_ChannelIndex_Set(int instrumentID, int value);
        /// <summary>
        /// Value callback for ChannelIndex.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_ChannelIndex_Value_EventCb_Set(int instrumentID, afSigSourceNETEnum.vcValueChangedType_t valueCb, int handlerId);
        /// <summary>
        /// Hopping's marker count, read through ref int.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_ChannelMarkerCount_Get(int instrumentID, ref int numCount);
        /// <summary>
        /// Reads Hopping's marker enable flag.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_ChannelMarkerEnable_Get(int instrumentID, ref AFBOOL bEnable);
        /// <summary>
        /// Sets Hopping's marker enable flag by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_ChannelMarkerEnable_Set(int instrumentID, AFBOOL bEnable);
        /// <summary>
        /// Applies the settings of one hopping channel, given by HoppingChannelId, instead of the
        /// whole list.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Channels_ApplySettings(int instrumentID, int HoppingChannelId);
        /// <summary>
        /// Reads the Dwell events flag of a hopping channel.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Channels_Dwell_EnableEvents_Get(int instrumentID, int HoppingChannelId, ref AFBOOL value);
        /// <summary>
        /// Sets the Dwell events flag by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Channels_Dwell_EnableEvents_Set(int instrumentID, int HoppingChannelId, AFBOOL convValue);
        /// <summary>
        /// Dwell comes back as a double for the given channel.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Channels_Dwell_Get(int instrumentID, int HoppingChannelId, ref double value);
        /// <summary>
        /// Max callback for Dwell, per channel.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Channels_Dwell_Max_EventCb_Set(int instrumentID, int HoppingChannelId, afSigSourceNETEnum.vcValueChangedType_t maxCb, int handlerId);
        /// <summary>
        /// Upper bound of Dwell.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Channels_Dwell_Max_Get(int instrumentID, int HoppingChannelId, ref double value);
        /// <summary>
        /// Min callback for Dwell.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Channels_Dwell_Min_EventCb_Set(int instrumentID, int HoppingChannelId, afSigSourceNETEnum.vcValueChangedType_t minCb, int handlerId);
        /// <summary>
        /// Lower bound of Dwell.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Channels_Dwell_Min_Get(int instrumentID, int HoppingChannelId, ref double value);
        /// <summary>
        /// Dwell goes in by value as a double.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Channels_Dwell_Set(int instrumentID, int HoppingChannelId, double value);
        /// <summary>
        /// Value callback for Dwell.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Channels_Dwell_Value_EventCb_Set(int instrumentID, int HoppingChannelId, afSigSourceNETEnum.vcValueChangedType_t valueCb, int handlerId);
        /// <summary>
        /// Marker state for a hopping channel and marker pair, in the same order as ArbSeq's.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Channels_Markers_Enable_Get(int instrumentID, int HoppingChannelId, int MarkerId, ref AFBOOL state);
        /// <summary>
        /// Sets that marker state by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Channels_Markers_Enable_Set(int instrumentID, int HoppingChannelId, int MarkerId, AFBOOL state);
        /// <summary>
        /// ModState of a hopping channel, written through ref AFBOOL.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Channels_ModState_Get(int instrumentID, int HoppingChannelId, ref AFBOOL value);
        /// <summary>
        /// Sets ModState by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Channels_ModState_Set(int instrumentID, int HoppingChannelId, AFBOOL convValue);
        /// <summary>
        /// Reads the frequency events flag of a hopping channel.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Channels_RF_Frequency_EnableEvents_Get(int instrumentID, int HoppingChannelId, ref AFBOOL afValue);
        /// <summary>
        /// Sets the frequency events flag by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Channels_RF_Frequency_EnableEvents_Set(int instrumentID, int HoppingChannelId, AFBOOL afValue);
        /// <summary>
        /// Frequency per hopping channel as a double.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Channels_RF_Frequency_Get(int instrumentID, int HoppingChannelId, ref double value);
        /// <summary>
        /// Frequency Max callback per hopping channel.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Channels_RF_Frequency_Max_EventCb_Set(int instrumentID, int HoppingChannelId, afSigSourceNETEnum.vcValueChangedType_t maxCb, int handlerId);
        /// <summary>
        /// Upper frequency bound per hopping channel.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Channels_RF_Frequency_Max_Get(int instrumentID, int HoppingChannelId, ref double value);
        /// <summary>
        /// Frequency Min callback per hopping channel.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Channels_RF_Frequency_Min_EventCb_Set(int instrumentID, int HoppingChannelId, afSigSourceNETEnum.vcValueChangedType_t minCb, int handlerId);
        /// <summary>
        /// Lower frequency bound per hopping channel.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Channels_RF_Frequency_Min_Get(int instrumentID, int HoppingChannelId, ref double value);
        /// <summary>
        /// The frequency goes in by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Channels_RF_Frequency_Set(int instrumentID, int HoppingChannelId, double value);
        /// <summary>
        /// Frequency Value callback per hopping channel.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Channels_RF_Frequency_Value_EventCb_Set(int instrumentID, int HoppingChannelId, afSigSourceNETEnum.vcValueChangedType_t valueCb, int handlerId);
        /// <summary>
        /// Reads the level events flag of a hopping channel.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Channels_RF_Level_EnableEvents_Get(int instrumentID, int HoppingChannelId, ref AFBOOL afValue);
        /// <summary>
        /// Sets the level events flag by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Channels_RF_Level_EnableEvents_Set(int instrumentID, int HoppingChannelId, AFBOOL afValue);
        /// <summary>
        /// Level per hopping channel as a double.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Channels_RF_Level_Get(int instrumentID, int HoppingChannelId, ref double value);
        /// <summary>
        /// Level Max callback per hopping channel.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Channels_RF_Level_Max_EventCb_Set(int instrumentID, int HoppingChannelId, afSigSourceNETEnum.vcValueChangedType_t maxCb, int handlerId);
        /// <summary>
        /// Upper level bound per hopping channel.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Channels_RF_Level_Max_Get(int instrumentID, int HoppingChannelId, ref double value);
        /// <summary>
        /// Level Min callback per hopping channel.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Channels_RF_Level_Min_EventCb_Set(int instrumentID, int HoppingChannelId, afSigSourceNETEnum.vcValueChangedType_t minCb, int handlerId);
        /// <summary>
        /// Lower level bound per hopping channel.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Channels_RF_Level_Min_Get(int instrumentID, int HoppingChannelId, ref double value);
        /// <summary>
        /// The level goes in by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Channels_RF_Level_Set(int instrumentID, int HoppingChannelId, double value);
        /// <summary>
        /// Level Value callback per hopping channel.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Channels_RF_Level_Value_EventCb_Set(int instrumentID, int HoppingChannelId, afSigSourceNETEnum.vcValueChangedType_t valueCb, int handlerId);
        /// <summary>
        /// Leveling mode per hopping channel. The enum size rule given for ArbSeq applies here too.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Channels_RF_LevelingMode_Get(int instrumentID, int HoppingChannelId, ref afSigSourceNETEnum.rflmRFLevelingMode_t type);
        /// <summary>
        /// Sets the leveling mode by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Channels_RF_LevelingMode_Set(int instrumentID, int HoppingChannelId, afSigSourceNETEnum.rflmRFLevelingMode_t value);
        /// <summary>
        /// Reads the output flag of a hopping channel.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Channels_RF_OutputEnable_Get(int instrumentID, int HoppingChannelId, ref AFBOOL afValue);
        /// <summary>
        /// Sets the output flag by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Channels_RF_OutputEnable_Set(int instrumentID, int HoppingChannelId, AFBOOL afValue);
        /// <summary>
        /// A read-only per-channel flag; no Set is declared for SettingsApplied.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Channels_SettingsApplied_Get(int instrumentID, int HoppingChannelId, ref AFBOOL value);
        /// <summary>
        /// CurrentRepeatCount is read-only, unlike RepeatCount further down.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_CurrentRepeatCount_Get(int instrumentID, ref int tempVariable);
        /// <summary>
        /// Reads the external trigger polarity.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_ExtTriggerPolarity_Get(int instrumentID, ref afSigSourceNETEnum.tpTriggerPolarity_t tempVariable);
        /// <summary>
        /// Sets the external trigger polarity by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_ExtTriggerPolarity_Set(int instrumentID, afSigSourceNETEnum.tpTriggerPolarity_t value);
        /// <summary>
        /// Hopping's state flags: IsActive, IsArmed, IsCompleted and IsPaused, each read-only.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_IsActive_Get(int instrumentID, ref AFBOOL tempVariable);
        /// <summary>
        /// Armed flag.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_IsArmed_Get(int instrumentID, ref AFBOOL tempVariable);
        /// <summary>
        /// Completed flag.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_IsCompleted_Get(int instrumentID, ref AFBOOL tempVariable);
        /// <summary>
        /// The paused flag exists only for Hopping, which also has Pause and Resume.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_IsPaused_Get(int instrumentID, ref AFBOOL tempVariable);
        /// <summary>
        /// Reads the start mode as an asmArbStartMode_t.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_MarbControl_ArbStartMode_Get(int instrumentID, ref afSigSourceNETEnum.asmArbStartMode_t value);
        /// <summary>
        /// Sets the start mode by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_MarbControl_ArbStartMode_Set(int instrumentID, afSigSourceNETEnum.asmArbStartMode_t value);
        /// <summary>
        /// arbList is pinned only for the length of the call and passed as a pointer, so the
        /// library cannot keep it afterwards. arbCount says how many ints it reads: new[] {0, 2}
        /// goes with count 2, and a count above arbList.Length reads past the array.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_MarbControl_SetSelectedArbs(int instrumentID, int[] arbList, int arbCount);
        /// <summary>
        /// AMModulatorId is the only index here. The Hopping Mod functions take no channel index,
        /// unlike their Manual_Channels_Mod counterparts.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Mod_AM_Modulators_Depth_EnableEvents_Get(int instrumentID, int AMModulatorId, ref AFBOOL retval);
        /// <summary>
        /// Sets the Depth events flag by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Mod_AM_Modulators_Depth_EnableEvents_Set(int instrumentID, int AMModulatorId, AFBOOL tValue);
        /// <summary>
        /// Depth comes back as a double through retval.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Mod_AM_Modulators_Depth_Get(int instrumentID, int AMModulatorId, ref double retval);
        /// <summary>
        /// Max callback for Depth.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Mod_AM_Modulators_Depth_Max_EventCb_Set(int instrumentID, int AMModulatorId, afSigSourceNETEnum.vcValueChangedType_t maxCb, int handlerId);
        /// <summary>
        /// Upper bound of Depth.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Mod_AM_Modulators_Depth_Max_Get(int instrumentID, int AMModulatorId, ref double retval);
        /// <summary>
        /// Min callback for Depth.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Mod_AM_Modulators_Depth_Min_EventCb_Set(int instrumentID, int AMModulatorId, afSigSourceNETEnum.vcValueChangedType_t minCb, int handlerId);
        /// <summary>
        /// Lower bound of Depth.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Mod_AM_Modulators_Depth_Min_Get(int instrumentID, int AMModulatorId, ref double retval);
        /// <summary>
        /// Depth goes in by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Mod_AM_Modulators_Depth_Set(int instrumentID, int AMModulatorId, double value);
        /// <summary>
        /// Value callback for Depth.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Mod_AM_Modulators_Depth_Value_EventCb_Set(int instrumentID, int AMModulatorId, afSigSourceNETEnum.vcValueChangedType_t valueCb, int handlerId);
        /// <summary>
        /// Reads the internal source rate events flag of an AM modulator.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Mod_AM_Modulators_IntSrc_Rate_EnableEvents_Get(int instrumentID, int AMModulatorId, ref AFBOOL val);
        /// <summary>
        /// Sets that flag by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Mod_AM_Modulators_IntSrc_Rate_EnableEvents_Set(int instrumentID, int AMModulatorId, AFBOOL val);
        /// <summary>
        /// The rate comes back as a double.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Mod_AM_Modulators_IntSrc_Rate_Get(int instrumentID, int AMModulatorId, ref double value);
        /// <summary>
        /// Max callback for the rate.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Mod_AM_Modulators_IntSrc_Rate_Max_EventCb_Set(int instrumentID, int AMModulatorId, afSigSourceNETEnum.vcValueChangedType_t mCbIntSrc_Rate_Max_EventCb_Set, int handlerId);
        /// <summary>
        /// Upper bound of the rate.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Mod_AM_Modulators_IntSrc_Rate_Max_Get(int instrumentID, int AMModulatorId, ref double value);
        /// <summary>
        /// Min callback for the rate.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Mod_AM_Modulators_IntSrc_Rate_Min_EventCb_Set(int instrumentID, int AMModulatorId, afSigSourceNETEnum.vcValueChangedType_t mCbIntSrc_Rate_Min_EventCb_Set, int handlerId);
        /// <summary>
        /// Lower bound of the rate.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Mod_AM_Modulators_IntSrc_Rate_Min_Get(int instrumentID, int AMModulatorId, ref double value);
        /// <summary>
        /// The rate goes in by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Mod_AM_Modulators_IntSrc_Rate_Set(int instrumentID, int AMModulatorId, double value);
        /// <summary>
        /// Value callback for the rate.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Mod_AM_Modulators_IntSrc_Rate_Value_EventCb_Set(int instrumentID, int AMModulatorId, afSigSourceNETEnum.vcValueChangedType_t mCbIntSrc_Rate_Value_EventCb_Set, int handlerId);
        /// <summary>
        /// Waveform as a wWaveform_t, shared with FM and PM.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Mod_AM_Modulators_IntSrc_Waveform_Get(int instrumentID, int AMModulatorId, ref afSigSourceNETEnum.wWaveform_t value);
        /// <summary>
        /// Sets the waveform by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Mod_AM_Modulators_IntSrc_Waveform_Set(int instrumentID, int AMModulatorId, afSigSourceNETEnum.wWaveform_t value);
        /// <summary>
        /// IsAvailable has only a Get; a modulator reported unavailable can be skipped before
        /// setting anything on it.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Mod_AM_Modulators_IsAvailable_Get(int instrumentID, int AMModulatorId, ref AFBOOL val);
        /// <summary>
        /// Reads the source type as an mstModSrcType_t.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Mod_AM_Modulators_ModSourceType_Get(int instrumentID, int AMModulatorId, ref afSigSourceNETEnum.mstModSrcType_t value);
        /// <summary>
        /// Sets the source type by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Mod_AM_Modulators_ModSourceType_Set(int instrumentID, int AMModulatorId, afSigSourceNETEnum.mstModSrcType_t value);
        /// <summary>
        /// Reads the modulator's on/off state.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Mod_AM_Modulators_State_Get(int instrumentID, int AMModulatorId, ref AFBOOL val);
        /// <summary>
        /// Sets that state by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Mod_AM_Modulators_State_Set(int instrumentID, int AMModulatorId, AFBOOL val);
        /// <summary>
        /// ExtIQ takes no index at all, only the instrument id.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Mod_ExtIQ_IsAvailable_Get(int instrumentID, ref AFBOOL value);
        /// <summary>
        /// Reads the RelativeRMS events flag.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Mod_ExtIQ_RelativeRMS_EnableEvents_Get(int instrumentID, ref AFBOOL value);
        /// <summary>
        /// Sets that flag by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Mod_ExtIQ_RelativeRMS_EnableEvents_Set(int instrumentID, AFBOOL newValue);
        /// <summary>
        /// RelativeRMS comes back as a double.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Mod_ExtIQ_RelativeRMS_Get(int instrumentID, ref double value);
        /// <summary>
        /// Max callback for RelativeRMS.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Mod_ExtIQ_RelativeRMS_Max_EventCb_Set(int instrumentID, afSigSourceNETEnum.vcValueChangedType_t maxCb, int handlerId);
        /// <summary>
        /// Upper bound of RelativeRMS.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Mod_ExtIQ_RelativeRMS_Max_Get(int instrumentID, ref double value);
        /// <summary>
        /// Min callback for RelativeRMS.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Mod_ExtIQ_RelativeRMS_Min_EventCb_Set(int instrumentID, afSigSourceNETEnum.vcValueChangedType_t minCb, int handlerId);
        /// <summary>
        /// Lower bound of RelativeRMS.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Mod_ExtIQ_RelativeRMS_Min_Get(int instrumentID, ref double value);
        /// <summary>
        /// RelativeRMS goes in by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Mod_ExtIQ_RelativeRMS_Set(int instrumentID, double value);
        /// <summary>
        /// Value callback for RelativeRMS.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Mod_ExtIQ_RelativeRMS_Value_EventCb_Set(int instrumentID, afSigSourceNETEnum.vcValueChangedType_t valueCb, int handlerId);
        /// <summary>
        /// Reads the ExtIQ state.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Mod_ExtIQ_State_Get(int instrumentID, ref AFBOOL value);
        /// <summary>
        /// Sets the ExtIQ state by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Mod_ExtIQ_State_Set(int instrumentID, AFBOOL newValue);
        /// <summary>
        /// ActiveNoiseMode has only a Get and uses anmActiveNoiseMode_t, while NoiseMode further
        /// down has both Get and Set with nmNoiseMode_t.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Mod_FM_ActiveNoiseMode_Get(int instrumentID, ref afSigSourceNETEnum.anmActiveNoiseMode_t mode);
        /// <summary>
        /// FMModulatorId takes the place of the AM index, with the same call pattern.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Mod_FM_Modulators_Deviation_EnableEvents_Get(int instrumentID, int FMModulatorId, ref AFBOOL val);
        /// <summary>
        /// Sets the Deviation events flag by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Mod_FM_Modulators_Deviation_EnableEvents_Set(int instrumentID, int FMModulatorId, AFBOOL val);
        /// <summary>
        /// Deviation comes back as a double through pvalue.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Mod_FM_Modulators_Deviation_Get(int instrumentID, int FMModulatorId, ref double pvalue);
        /// <summary>
        /// Max callback for Deviation.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Mod_FM_Modulators_Deviation_Max_EventCb_Set(int instrumentID, int FMModulatorId, afSigSourceNETEnum.vcValueChangedType_t maxCb, int handlerId);
        /// <summary>
        /// Upper bound of Deviation.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Mod_FM_Modulators_Deviation_Max_Get(int instrumentID, int FMModulatorId, ref double pvalue);
        /// <summary>
        /// Min callback for Deviation.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Mod_FM_Modulators_Deviation_Min_EventCb_Set(int instrumentID, int FMModulatorId, afSigSourceNETEnum.vcValueChangedType_t minCb, int handlerId);
        /// <summary>
        /// Lower bound of Deviation.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Mod_FM_Modulators_Deviation_Min_Get(int instrumentID, int FMModulatorId, ref double pvalue);
        /// <summary>
        /// Deviation goes in by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Mod_FM_Modulators_Deviation_Set(int instrumentID, int FMModulatorId, double value);
        /// <summary>
        /// Value callback for Deviation.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Mod_FM_Modulators_Deviation_Value_EventCb_Set(int instrumentID, int FMModulatorId, afSigSourceNETEnum.vcValueChangedType_t valueCb, int handlerId);
        /// <summary>
        /// Reads the FM rate events flag.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Mod_FM_Modulators_IntSrc_Rate_EnableEvents_Get(int instrumentID, int FMModulatorId, ref AFBOOL val);
        /// <summary>
        /// Sets that flag by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Mod_FM_Modulators_IntSrc_Rate_EnableEvents_Set(int instrumentID, int FMModulatorId, AFBOOL val);
        /// <summary>
        /// The FM rate comes back as a double.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Mod_FM_Modulators_IntSrc_Rate_Get(int instrumentID, int FMModulatorId, ref double value);
        /// <summary>
        /// Max callback for the FM rate.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Mod_FM_Modulators_IntSrc_Rate_Max_EventCb_Set(int instrumentID, int FMModulatorId, afSigSourceNETEnum.vcValueChangedType_t mCbIntSrc_Rate_Max_EventCb_Set, int handlerId);
        /// <summary>
        /// Upper bound of the FM rate.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Mod_FM_Modulators_IntSrc_Rate_Max_Get(int instrumentID, int FMModulatorId, ref double value);
        /// <summary>
        /// Min callback for the FM rate.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Mod_FM_Modulators_IntSrc_Rate_Min_EventCb_Set(int instrumentID, int FMModulatorId, afSigSourceNETEnum.vcValueChangedType_t mCbIntSrc_Rate_Min_EventCb_Set, int handlerId);
        /// <summary>
        /// Lower bound of the FM rate.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Mod_FM_Modulators_IntSrc_Rate_Min_Get(int instrumentID, int FMModulatorId, ref double value);
        /// <summary>
        /// The FM rate goes in by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Mod_FM_Modulators_IntSrc_Rate_Set(int instrumentID, int FMModulatorId, double value);
        /// <summary>
        /// Value callback for the FM rate.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Mod_FM_Modulators_IntSrc_Rate_Value_EventCb_Set(int instrumentID, int FMModulatorId, afSigSourceNETEnum.vcValueChangedType_t mCbIntSrc_Rate_Value_EventCb_Set, int handlerId);
        /// <summary>
        /// Reads the FM waveform.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Mod_FM_Modulators_IntSrc_Waveform_Get(int instrumentID, int FMModulatorId, ref afSigSourceNETEnum.wWaveform_t value);
        /// <summary>
        /// Sets the FM waveform by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Mod_FM_Modulators_IntSrc_Waveform_Set(int instrumentID, int FMModulatorId, afSigSourceNETEnum.wWaveform_t value);
        /// <summary>
        /// Reads whether this FM modulator is available.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Mod_FM_Modulators_IsAvailable_Get(int instrumentID, int FMModulatorId, ref AFBOOL val);
        /// <summary>
        /// Reads the FM source type.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Mod_FM_Modulators_ModSourceType_Get(int instrumentID, int FMModulatorId, ref afSigSourceNETEnum.mstModSrcType_t value);
        /// <summary>
        /// Sets the FM source type by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Mod_FM_Modulators_ModSourceType_Set(int instrumentID, int FMModulatorId, afSigSourceNETEnum.mstModSrcType_t value);
        /// <summary>
        /// Reads the FM modulator state.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Mod_FM_Modulators_State_Get(int instrumentID, int FMModulatorId, ref AFBOOL val);
        /// <summary>
        /// Sets the FM modulator state by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Mod_FM_Modulators_State_Set(int instrumentID, int FMModulatorId, AFBOOL val);
        /// <summary>
        /// Reads the FM noise mode.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Mod_FM_NoiseMode_Get(int instrumentID, ref afSigSourceNETEnum.nmNoiseMode_t mode);
        /// <summary>
        /// Sets the FM noise mode by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Mod_FM_NoiseMode_Set(int instrumentID, afSigSourceNETEnum.nmNoiseMode_t value);
        /// <summary>
        /// HopArbId is the only index, so these Marb calls act across hopping, not per channel.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Mod_Marb_Arbs_File_Clear(int instrumentID, int HopArbId);
        /// <summary>
        /// The file id comes back as an int.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Mod_Marb_Arbs_File_Get(int instrumentID, int HopArbId, ref int value);
        /// <summary>
        /// Sets the file id by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Mod_Marb_Arbs_File_Set(int instrumentID, int HopArbId, int value);
        /// <summary>
        /// PlayStatus is read-only and comes back as an apsArbPlayStatusType_t.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Mod_Marb_Arbs_PlayStatus_Get(int instrumentID, int HopArbId, ref afSigSourceNETEnum.apsArbPlayStatusType_t value);
        /// <summary>
        /// Reads the per-arb RepeatCount events flag.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Mod_Marb_Arbs_RepeatCount_EnableEvents_Get(int instrumentID, int HopArbId, ref AFBOOL bValue);
        /// <summary>
        /// Sets that flag by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Mod_Marb_Arbs_RepeatCount_EnableEvents_Set(int instrumentID, int HopArbId, AFBOOL bValue);
        /// <summary>
        /// The per-arb repeat count comes back as an int.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Mod_Marb_Arbs_RepeatCount_Get(int instrumentID, int HopArbId, ref int value);
        /// <summary>
        /// Max callback for the per-arb count.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Mod_Marb_Arbs_RepeatCount_Max_EventCb_Set(int instrumentID, int HopArbId, afSigSourceNETEnum.vcValueChangedType_t maxCb, int handlerId);
        /// <summary>
        /// Upper bound of the per-arb count.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Mod_Marb_Arbs_RepeatCount_Max_Get(int instrumentID, int HopArbId, ref int value);
        /// <summary>
        /// Min callback for the per-arb count.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Mod_Marb_Arbs_RepeatCount_Min_EventCb_Set(int instrumentID, int HopArbId, afSigSourceNETEnum.vcValueChangedType_t minCb, int handlerId);
        /// <summary>
        /// Lower bound of the per-arb count.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Mod_Marb_Arbs_RepeatCount_Min_Get(int instrumentID, int HopArbId, ref int value);
        /// <summary>
        /// The per-arb count goes in by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Mod_Marb_Arbs_RepeatCount_Set(int instrumentID, int HopArbId, int value);
        /// <summary>
        /// Value callback for the per-arb count.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Mod_Marb_Arbs_RepeatCount_Value_EventCb_Set(int instrumentID, int HopArbId, afSigSourceNETEnum.vcValueChangedType_t valueCb, int handlerId);
        /// <summary>
        /// Reads whether Marb is available for hopping.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Mod_Marb_IsAvailable_Get(int instrumentID, ref AFBOOL value);
        /// <summary>
        /// Marb's RelativeRms is read-only here, unlike ExtIQ's RelativeRMS, which also has a Set.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Mod_Marb_RelativeRms_Get(int instrumentID, ref double value);
        /// <summary>
        /// Reads the Marb state.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Mod_Marb_State_Get(int instrumentID, ref AFBOOL value);
        /// <summary>
        /// Sets the Marb state by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Mod_Marb_State_Set(int instrumentID, AFBOOL newValue);
        /// <summary>
        /// PM mirrors FM: a read-only ActiveNoiseMode and a NoiseMode with both Get and Set.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Mod_PM_ActiveNoiseMode_Get(int instrumentID, ref afSigSourceNETEnum.anmActiveNoiseMode_t value);
        /// <summary>
        /// PMModulatorId selects the PM modulator.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Mod_PM_Modulators_Deviation_EnableEvents_Get(int instrumentID, int PMModulatorId, ref AFBOOL val);
        /// <summary>
        /// Sets the PM Deviation events flag by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Mod_PM_Modulators_Deviation_EnableEvents_Set(int instrumentID, int PMModulatorId, AFBOOL val);
        /// <summary>
        /// PM deviation comes back as a double.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Mod_PM_Modulators_Deviation_Get(int instrumentID, int PMModulatorId, ref double value);
        /// <summary>
        /// Max callback for PM deviation.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Mod_PM_Modulators_Deviation_Max_EventCb_Set(int instrumentID, int PMModulatorId, afSigSourceNETEnum.vcValueChangedType_t mCbDeviation_Max_EventCb_Set, int handlerId);
        /// <summary>
        /// Upper bound of PM deviation.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Mod_PM_Modulators_Deviation_Max_Get(int instrumentID, int PMModulatorId, ref double value);
        /// <summary>
        /// Min callback for PM deviation.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Mod_PM_Modulators_Deviation_Min_EventCb_Set(int instrumentID, int PMModulatorId, afSigSourceNETEnum.vcValueChangedType_t mCbDeviation_Min_EventCb_Set, int handlerId);
        /// <summary>
        /// Lower bound of PM deviation.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Mod_PM_Modulators_Deviation_Min_Get(int instrumentID, int PMModulatorId, ref double value);
        /// <summary>
        /// PM deviation goes in by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Mod_PM_Modulators_Deviation_Set(int instrumentID, int PMModulatorId, double value);
        /// <summary>
        /// Value callback for PM deviation.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Mod_PM_Modulators_Deviation_Value_EventCb_Set(int instrumentID, int PMModulatorId, afSigSourceNETEnum.vcValueChangedType_t mCbDeviation_Value_EventCb_Set, int handlerId);
        /// <summary>
        /// Reads the PM rate events flag.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Mod_PM_Modulators_IntSrc_Rate_EnableEvents_Get(int instrumentID, int PMModulatorId, ref AFBOOL val);
        /// <summary>
        /// Sets that flag by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Mod_PM_Modulators_IntSrc_Rate_EnableEvents_Set(int instrumentID, int PMModulatorId, AFBOOL val);
        /// <summary>
        /// The PM rate comes back as a double.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Mod_PM_Modulators_IntSrc_Rate_Get(int instrumentID, int PMModulatorId, ref double value);
        /// <summary>
        /// Max callback for the PM rate.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Mod_PM_Modulators_IntSrc_Rate_Max_EventCb_Set(int instrumentID, int PMModulatorId, afSigSourceNETEnum.vcValueChangedType_t mCbIntSrc_Rate_Max_EventCb_Set, int handlerId);
        /// <summary>
        /// Upper bound of the PM rate.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Mod_PM_Modulators_IntSrc_Rate_Max_Get(int instrumentID, int PMModulatorId, ref double value);
        /// <summary>
        /// Min callback for the PM rate.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Mod_PM_Modulators_IntSrc_Rate_Min_EventCb_Set(int instrumentID, int PMModulatorId, afSigSourceNETEnum.vcValueChangedType_t mCbIntSrc_Rate_Min_EventCb_Set, int handlerId);
        /// <summary>
        /// Lower bound of the PM rate.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Mod_PM_Modulators_IntSrc_Rate_Min_Get(int instrumentID, int PMModulatorId, ref double value);
        /// <summary>
        /// The PM rate goes in by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Mod_PM_Modulators_IntSrc_Rate_Set(int instrumentID, int PMModulatorId, double value);
        /// <summary>
        /// Value callback for the PM rate.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Mod_PM_Modulators_IntSrc_Rate_Value_EventCb_Set(int instrumentID, int PMModulatorId, afSigSourceNETEnum.vcValueChangedType_t mCbIntSrc_Rate_Value_EventCb_Set, int handlerId);
        /// <summary>
        /// Reads the PM waveform.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Mod_PM_Modulators_IntSrc_Waveform_Get(int instrumentID, int PMModulatorId, ref afSigSourceNETEnum.wWaveform_t value);
        /// <summary>
        /// Sets the PM waveform by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Mod_PM_Modulators_IntSrc_Waveform_Set(int instrumentID, int PMModulatorId, afSigSourceNETEnum.wWaveform_t value);
        /// <summary>
        /// Reads whether this PM modulator is available.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Mod_PM_Modulators_IsAvailable_Get(int instrumentID, int PMModulatorId, ref AFBOOL val);
        /// <summary>
        /// Reads the PM source type.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Mod_PM_Modulators_ModSourceType_Get(int instrumentID, int PMModulatorId, ref afSigSourceNETEnum.mstModSrcType_t value);
        /// <summary>
        /// Sets the PM source type by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Mod_PM_Modulators_ModSourceType_Set(int instrumentID, int PMModulatorId, afSigSourceNETEnum.mstModSrcType_t value);
        /// <summary>
        /// Reads the PM state.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Mod_PM_Modulators_State_Get(int instrumentID, int PMModulatorId, ref AFBOOL val);
        /// <summary>
        /// Sets the PM state by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Mod_PM_Modulators_State_Set(int instrumentID, int PMModulatorId, AFBOOL val);
        /// <summary>
        /// Reads the PM noise mode.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Mod_PM_NoiseMode_Get(int instrumentID, ref afSigSourceNETEnum.nmNoiseMode_t value);
        /// <summary>
        /// Sets the PM noise mode by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Mod_PM_NoiseMode_Set(int instrumentID, afSigSourceNETEnum.nmNoiseMode_t value);
        /// <summary>
        /// Reads the coupling as an emcExtModCoupling_t, shared with Manual_ModConfig.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_ModConfig_ExtCoupling_Get(int instrumentID, ref afSigSourceNETEnum.emcExtModCoupling_t value);
        /// <summary>
        /// Sets the coupling by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_ModConfig_ExtCoupling_Set(int instrumentID, afSigSourceNETEnum.emcExtModCoupling_t value);
        /// <summary>
        /// An action with no arguments beyond the id; the calling thread waits for it to return.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_ModConfig_ExtDcNull(int instrumentID);
        /// <summary>
        /// Pause and Resume are separate entry points, and IsPaused above reports the state between
        /// them.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Pause(int instrumentID);
        /// <summary>
        /// Reads Hopping's RepeatCount events flag.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_RepeatCount_EnableEvents_Get(int instrumentID, ref AFBOOL tempVariable);
        /// <summary>
        /// Sets that flag by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_RepeatCount_EnableEvents_Set(int instrumentID, AFBOOL val);
        /// <summary>
        /// Hopping's RepeatCount comes back as an int; the read-only CurrentRepeatCount is a
        /// separate call.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_RepeatCount_Get(int instrumentID, ref int tempVariable);
        /// <summary>
        /// Max callback for Hopping's RepeatCount.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_RepeatCount_Max_EventCb_Set(int instrumentID, afSigSourceNETEnum.vcValueChangedType_t maxCb, int handlerId);
        /// <summary>
        /// Upper bound of Hopping's RepeatCount.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_RepeatCount_Max_Get(int instrumentID, ref int tempVariable);
        /// <summary>
        /// Min callback for Hopping's RepeatCount.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_RepeatCount_Min_EventCb_Set(int instrumentID, afSigSourceNETEnum.vcValueChangedType_t minCb, int handlerId);
        /// <summary>
        /// Lower bound of Hopping's RepeatCount.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_RepeatCount_Min_Get(int instrumentID, ref int tempVariable);
        /// <summary>
        /// Hopping's RepeatCount goes in by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_RepeatCount_Set(int instrumentID, int value);
        /// <summary>
        /// Value callback for Hopping's RepeatCount.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_RepeatCount_Value_EventCb_Set(int instrumentID, afSigSourceNETEnum.vcValueChangedType_t valueCb, int handlerId);
        /// <summary>
        /// Reads Hopping's repeat mode.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_RepeatMode_Get(int instrumentID, ref afSigSourceNETEnum.rmRepeatMode_t tempVariable);
        /// <summary>
        /// Sets Hopping's repeat mode by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_RepeatMode_Set(int instrumentID, afSigSourceNETEnum.rmRepeatMode_t value);
        /// <summary>
        /// Hopping's Reset, separate from ArbSeq's and Manual's.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Reset(int instrumentID);
        /// <summary>
        /// Resume pairs with Pause above.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Resume(int instrumentID);
        /// <summary>
        /// Reads the training mode as an rftmRFTrainingMode_t, shared with Manual.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_RFTrainingMode_Get(int instrumentID, ref afSigSourceNETEnum.rftmRFTrainingMode_t mode);
        /// <summary>
        /// Sets the training mode by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_RFTrainingMode_Set(int instrumentID, afSigSourceNETEnum.rftmRFTrainingMode_t value);
        /// <summary>
        /// Reads the settings mode as an smSettingsMode_t, shared with Manual.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_SettingsMode_Get(int instrumentID, ref afSigSourceNETEnum.smSettingsMode_t tempVariable);
        /// <summary>
        /// Sets the settings mode by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_SettingsMode_Set(int instrumentID, afSigSourceNETEnum.smSettingsMode_t value);
        /// <summary>
        /// Hopping's StartAddress follows the same set of calls as ArbSeq's.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_StartAddress_EnableEvents_Get(int instrumentID, ref AFBOOL tempVariable);
        /// <summary>
        /// Sets the StartAddress events flag by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_StartAddress_EnableEvents_Set(int instrumentID, AFBOOL val);
        /// <summary>
        /// StartAddress comes back as an int.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_StartAddress_Get(int instrumentID, ref int tempVariable);
        /// <summary>
        /// Max callback for StartAddress.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_StartAddress_Max_EventCb_Set(int instrumentID, afSigSourceNETEnum.vcValueChangedType_t maxCb, int handlerId);
        /// <summary>
        /// Upper bound of StartAddress.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_StartAddress_Max_Get(int instrumentID, ref int tempVariable);
        /// <summary>
        /// Min callback for StartAddress.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_StartAddress_Min_EventCb_Set(int instrumentID, afSigSourceNETEnum.vcValueChangedType_t minCb, int handlerId);
        /// <summary>
        /// Lower bound of StartAddress.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_StartAddress_Min_Get(int instrumentID, ref int tempVariable);
        /// <summary>
        /// StartAddress goes in by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_StartAddress_Set(int instrumentID, int value);
        /// <summary>
        /// Value callback for StartAddress.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_StartAddress_Value_EventCb_Set(int instrumentID, afSigSourceNETEnum.vcValueChangedType_t valueCb, int handlerId);
        /// <summary>
        /// stepDirection goes in by value as an sdStepDirection_t. Step is the only call here that
        /// takes a direction.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_Step(int instrumentID, afSigSourceNETEnum.sdStepDirection_t stepDirection);
        /// <summary>
        /// Reads the StopAddress events flag.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_StopAddress_EnableEvents_Get(int instrumentID, ref AFBOOL tempVariable);
        /// <summary>
        /// Sets that flag by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_StopAddress_EnableEvents_Set(int instrumentID, AFBOOL val);
        /// <summary>
        /// StopAddress comes back as an int.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_StopAddress_Get(int instrumentID, ref int tempVariable);
        /// <summary>
        /// Max callback for StopAddress.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_StopAddress_Max_EventCb_Set(int instrumentID, afSigSourceNETEnum.vcValueChangedType_t maxCb, int handlerId);
        /// <summary>
        /// Upper bound of StopAddress.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_StopAddress_Max_Get(int instrumentID, ref int tempVariable);
        /// <summary>
        /// Min callback for StopAddress.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_StopAddress_Min_EventCb_Set(int instrumentID, afSigSourceNETEnum.vcValueChangedType_t minCb, int handlerId);
        /// <summary>
        /// Lower bound of StopAddress.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_StopAddress_Min_Get(int instrumentID, ref int tempVariable);
        /// <summary>
        /// StopAddress goes in by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_StopAddress_Set(int instrumentID, int value);
        /// <summary>
        /// Value callback for StopAddress.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_StopAddress_Value_EventCb_Set(int instrumentID, afSigSourceNETEnum.vcValueChangedType_t valueCb, int handlerId);
        /// <summary>
        /// Takes the same start and end channel pair as ArbSeq_TrainRFChannelRange.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_TrainRFChannelRange(int instrumentID, int startChannel, int endChannel);
        /// <summary>
        /// Reads Hopping's trigger mode.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_TriggerMode_Get(int instrumentID, ref afSigSourceNETEnum.tmTriggerMode_t tempVariable);
        /// <summary>
        /// Sets Hopping's trigger mode by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_TriggerMode_Set(int instrumentID, afSigSourceNETEnum.tmTriggerMode_t value);
        /// <summary>
        /// Hopping's software trigger, with only the status as result.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_TriggerNow(int instrumentID);
        /// <summary>
        /// Uses tsTriggerSource_t, not the ArbSeq enum.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_TriggerSource_Get(int instrumentID, ref afSigSourceNETEnum.tsTriggerSource_t tempVariable);
        /// <summary>
        /// Sets the trigger source by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Hopping_TriggerSource_Set(int instrumentID, afSigSourceNETEnum.tsTriggerSource_t value);
        /// <summary>
        /// Sets both links in one call, each passed by value as an lalListAddressLink_t. There is
        /// no separate Set for either link, only the two getters below.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Instrument_AddressLink_Configure(int instrumentID, afSigSourceNETEnum.lalListAddressLink_t RfsAddressLink, afSigSourceNETEnum.lalListAddressLink_t MarbAddressLink);
        /// <summary>
        /// LinkDirection is read-only, as a laldListAddressLinkDir_t.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Instrument_AddressLink_LinkDirection_Get(int instrumentID, ref afSigSourceNETEnum.laldListAddressLinkDir_t tempVal);
        /// <summary>
        /// Reads back the Marb link value given to Configure.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Instrument_AddressLink_MarbAddressLink_Get(int instrumentID, ref afSigSourceNETEnum.lalListAddressLink_t tempVal);
        /// <summary>
        /// Reads back the Rfs link value given to Configure.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Instrument_AddressLink_RfsAddressLink_Get(int instrumentID, ref afSigSourceNETEnum.lalListAddressLink_t tempVal);
        /// <summary>
        /// The provider comes back as a plain int, not an enum.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Instrument_AnalogModProvider_Get(int instrumentID, ref int value);
        /// <summary>
        /// Sets the provider by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Instrument_AnalogModProvider_Set(int instrumentID, int value);
        /// <summary>
        /// Reads the strobe period events flag.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Instrument_ChannelUpdateStrobePeriod_EnableEvents_Get(int instrumentID, ref AFBOOL value);
        /// <summary>
        /// Sets that flag by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Instrument_ChannelUpdateStrobePeriod_EnableEvents_Set(int instrumentID, AFBOOL convValue);
        /// <summary>
        /// The strobe period comes back as an int.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Instrument_ChannelUpdateStrobePeriod_Get(int instrumentID, ref int value);
        /// <summary>
        /// Max callback for the strobe period.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Instrument_ChannelUpdateStrobePeriod_Max_EventCb_Set(int instrumentID, afSigSourceNETEnum.vcValueChangedType_t maxCb, int handlerId);
        /// <summary>
        /// Upper bound of the strobe period.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Instrument_ChannelUpdateStrobePeriod_Max_Get(int instrumentID, ref int value);
        /// <summary>
        /// Min callback for the strobe period.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Instrument_ChannelUpdateStrobePeriod_Min_EventCb_Set(int instrumentID, afSigSourceNETEnum.vcValueChangedType_t minCb, int handlerId);
        /// <summary>
        /// Lower bound of the strobe period.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Instrument_ChannelUpdateStrobePeriod_Min_Get(int instrumentID, ref int value);
        /// <summary>
        /// The strobe period goes in by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Instrument_ChannelUpdateStrobePeriod_Set(int instrumentID, int value);
        /// <summary>
        /// Value callback for the strobe period.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Instrument_ChannelUpdateStrobePeriod_Value_EventCb_Set(int instrumentID, afSigSourceNETEnum.vcValueChangedType_t valueCb, int handlerId);
        /// <summary>
        /// Takes the id by value. Nothing on this side stops the same int from being passed to
        /// other calls afterwards.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Instrument_Close(int m_sigId);
        /// <summary>
        /// The reset is chosen by an rcResetCondition_t passed by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Instrument_ConditionalReset(int instrumentID, afSigSourceNETEnum.rcResetCondition_t condition);
        /// <summary>
        /// resource is copied into a null-terminated ANSI string for the call and not changed. The
        /// new id is written back through ref m_sigId, and the other functions take an instrument
        /// id as their first argument.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Instrument_Initialize(string resource, ref int m_sigId);
        /// <summary>
        /// Deletes every catalogue file in one call; DeleteFile below removes one by id.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Instrument_MarbCatalogue_DeleteAllFiles(int instrumentID);
        /// <summary>
        /// fileId selects the file to delete.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Instrument_MarbCatalogue_DeleteFile(int instrumentID, int fileId);
        /// <summary>
        /// Four ints follow the id, all by value: file, marker, start and duration.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Instrument_MarbCatalogue_DynamicMarker_Add(int instrumentID, int fileId, int markerId, int start, int duration);
        /// <summary>
        /// BitCount is one value for the whole instrument, not per file.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Instrument_MarbCatalogue_DynamicMarker_BitCount_Get(int instrumentID, ref int pBitCount);
        /// <summary>
        /// Writes how many dynamic markers one file has; GetInfo reads them by index.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Instrument_MarbCatalogue_DynamicMarker_GetCount(int instrumentID, int fileId, ref int pCount);
        /// <summary>
        /// Writes markerId, start and duration for one index, the same values that Add takes.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Instrument_MarbCatalogue_DynamicMarker_GetInfo(int instrumentID, int fileId, int index, ref int markerId, ref int start, ref int duration);
        /// <summary>
        /// Reads the maximum event count, instrument-wide.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Instrument_MarbCatalogue_DynamicMarker_MaximumEventCount_Get(int instrumentID, ref int pCount);
        /// <summary>
        /// Identifies the marker by fileId, markerId and start, the first three of Add's four
        /// values.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Instrument_MarbCatalogue_DynamicMarker_Remove(int instrumentID, int fileId, int markerId, int start);
        /// <summary>
        /// Removes all of one marker id from a file.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Instrument_MarbCatalogue_DynamicMarker_RemoveAll(int instrumentID, int fileId, int markerId);
        /// <summary>
        /// Resets a file's dynamic markers.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Instrument_MarbCatalogue_DynamicMarker_Reset(int instrumentID, int fileId);
        /// <summary>
        /// The entry count comes back as an int.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Instrument_MarbCatalogue_EntryCount_Get(int instrumentID, ref int value);
        /// <summary>
        /// Free samples, as an int.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Instrument_MarbCatalogue_FreeSamples_Get(int instrumentID, ref int value);
        /// <summary>
        /// ref float reserves a 4-byte slot, so the library must write a float here, not a double.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Instrument_MarbCatalogue_GetAlcBandWidth(int instrumentID, int fileId, ref float pValue);
        /// <summary>
        /// The crest factor comes back as a float.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Instrument_MarbCatalogue_GetCrestFactor(int instrumentID, int fileId, ref float pValue);
        /// <summary>
        /// numChars is an int here, where the Error calls use a uint; both go as 32 bits. The
        /// buffer rule of Error_GetCodeMessage applies.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Instrument_MarbCatalogue_GetDate(int instrumentID, int fileId, StringBuilder pValue, int numChars);
        /// <summary>
        /// The description is written into the caller's StringBuilder.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Instrument_MarbCatalogue_GetDescription(int instrumentID, int fileId, StringBuilder pValue, int numChars);
        /// <summary>
        /// bufferSize must not exceed the StringBuilder's capacity.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Instrument_MarbCatalogue_GetFileName(int instrumentID, int fileId, StringBuilder pFileName, int bufferSize);
        /// <summary>
        /// The length written here can size the StringBuilder passed to GetFileName.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Instrument_MarbCatalogue_GetFileNameLength(int instrumentID, int fileId, ref int pFileNameLength);
        /// <summary>
        /// The version text is written into the buffer.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Instrument_MarbCatalogue_GetFileVersion(int instrumentID, int fileId, StringBuilder pValue, int numChars);
        /// <summary>
        /// Maps a catalogue index to a file id, which the other catalogue calls take.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Instrument_MarbCatalogue_GetIndexedFileId(int instrumentID, int catalogueIndex, ref int pFileId);
        /// <summary>
        /// The level mode comes back as text, not as an enum.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Instrument_MarbCatalogue_GetLevelMode(int instrumentID, int fileId, StringBuilder pValue, int numChars);
        /// <summary>
        /// The marker file comes back as text.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Instrument_MarbCatalogue_GetMarkerFile(int instrumentID, int fileId, StringBuilder pValue, int numChars);
        /// <summary>
        /// Looks up an id by name. pFileName goes in as an ANSI copy, so the .NET string is left
        /// unchanged.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Instrument_MarbCatalogue_GetNamedFileId(int instrumentID, string pFileName, ref int pFileId);
        /// <summary>
        /// The sample count comes back as an int.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Instrument_MarbCatalogue_GetNumSamples(int instrumentID, int fileId, ref int pValue);
        /// <summary>
        /// The packager version comes back as a float.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Instrument_MarbCatalogue_GetPackagerVersion(int instrumentID, int fileId, ref float pValue);
        /// <summary>
        /// RelRMS comes back as a float.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Instrument_MarbCatalogue_GetRelRMS(int instrumentID, int fileId, ref float pValue);
        /// <summary>
        /// Unlike GetRelRMS, Rms comes back as an int.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Instrument_MarbCatalogue_GetRms(int instrumentID, int fileId, ref int pValue);
        /// <summary>
        /// The sample rate comes back as an int.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Instrument_MarbCatalogue_GetSampleRate(int instrumentID, int fileId, ref int pValue);
        /// <summary>
        /// The symbol rate comes back as a float.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Instrument_MarbCatalogue_GetSymbolRate(int instrumentID, int fileId, ref float pValue);
        /// <summary>
        /// The time comes back as text.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Instrument_MarbCatalogue_GetTime(int instrumentID, int fileId, StringBuilder pValue, int numChars);
        /// <summary>
        /// The title comes back as text.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Instrument_MarbCatalogue_GetTitle(int instrumentID, int fileId, StringBuilder pValue, int numChars);
        /// <summary>
        /// LargestFreeSamples comes back as an int, separate from FreeSamples.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Instrument_MarbCatalogue_LargestFreeSamples_Get(int instrumentID, ref int value);
        /// <summary>
        /// fileName goes in and the new id comes back through pFileId, ready for the catalogue
        /// getters.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Instrument_MarbCatalogue_LoadFileFromFileSystem(int instrumentID, string fileName, ref int pFileId);
        /// <summary>
        /// The arb count comes back as an int.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Instrument_MarbConfiguration_ArbCount_Get(int instrumentID, ref int value);
        /// <summary>
        /// outputId is passed by value, and availability comes back as an AFBOOL.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Instrument_MarbConfiguration_GetOutputAvail(int instrumentID, int outputId, ref AFBOOL localpOutputAvail);
        /// <summary>
        /// The output count comes back as an int.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Instrument_MarbConfiguration_OutputCount_Get(int instrumentID, ref int value);
        /// <summary>
        /// Reads the operating mode as an omOperatingMode_t.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Instrument_OperatingMode_Get(int instrumentID, ref afSigSourceNETEnum.omOperatingMode_t value);
        /// <summary>
        /// Sets the operating mode by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Instrument_OperatingMode_Set(int instrumentID, afSigSourceNETEnum.omOperatingMode_t value);
        /// <summary>
        /// Instrument-wide Reset, separate from the mode resets.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Instrument_Reset(int instrumentID);
        /// <summary>
        /// The resource count comes back as an int.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Instrument_ResourceCount_Get(int instrumentID, ref int value);
        /// <summary>
        /// Reads the AutoTemperatureUpdate flag.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Instrument_RfUtilities_AutoTemperatureUpdate_Get(int instrumentID, ref AFBOOL value);
        /// <summary>
        /// Sets that flag by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Instrument_RfUtilities_AutoTemperatureUpdate_Set(int instrumentID, AFBOOL afValue);
        /// <summary>
        /// Reads the phase offset events flag.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Instrument_RfUtilities_CarrierPhaseOffset_EnableEvents_Get(int instrumentID, ref AFBOOL value);
        /// <summary>
        /// Sets that flag by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Instrument_RfUtilities_CarrierPhaseOffset_EnableEvents_Set(int instrumentID, AFBOOL afValue);
        /// <summary>
        /// The phase offset comes back as a double.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Instrument_RfUtilities_CarrierPhaseOffset_Get(int instrumentID, ref double value);
        /// <summary>
        /// Takes its own callback type, CarrierPhaseInvalidCb_t, unlike the value callbacks. The
        /// same lifetime rule applies if it is a delegate.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Instrument_RfUtilities_CarrierPhaseOffset_Invalid_EventCb_Set(int instrumentID, afSigSourceNETEnum.CarrierPhaseInvalidCb_t offsetInvalidCb, int handlerId);
        /// <summary>
        /// Max callback for the phase offset.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Instrument_RfUtilities_CarrierPhaseOffset_Max_EventCb_Set(int instrumentID, afSigSourceNETEnum.vcValueChangedType_t maxCb, int handlerId);
        /// <summary>
        /// Upper bound of the phase offset.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Instrument_RfUtilities_CarrierPhaseOffset_Max_Get(int instrumentID, ref double value);
        /// <summary>
        /// Min callback for the phase offset.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Instrument_RfUtilities_CarrierPhaseOffset_Min_EventCb_Set(int instrumentID, afSigSourceNETEnum.vcValueChangedType_t minCb, int handlerId);
        /// <summary>
        /// Lower bound of the phase offset.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Instrument_RfUtilities_CarrierPhaseOffset_Min_Get(int instrumentID, ref double value);
        /// <summary>
        /// The phase offset goes in by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Instrument_RfUtilities_CarrierPhaseOffset_Set(int instrumentID, double value);
        /// <summary>
        /// An action with no value argument.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Instrument_RfUtilities_CarrierPhaseOffset_SetZeroRef(int instrumentID);
        /// <summary>
        /// Value callback for the phase offset.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Instrument_RfUtilities_CarrierPhaseOffset_Value_EventCb_Set(int instrumentID, afSigSourceNETEnum.vcValueChangedType_t valueCb, int handlerId);
        /// <summary>
        /// The validity flag is read-only.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Instrument_RfUtilities_CarrierPhaseOffsetValid_Get(int instrumentID, ref AFBOOL value);
        /// <summary>
        /// An action; the calling thread waits for it to return.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Instrument_RfUtilities_ForceTemperatureUpdate(int instrumentID);
        /// <summary>
        /// An adjustment over all bands; the calling thread waits until it returns.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Instrument_RfUtilities_IQCal_AllBandAdjust(int instrumentID);
        /// <summary>
        /// band is an int index.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Instrument_RfUtilities_IQCal_FrequencyBandAdjust(int instrumentID, int band);
        /// <summary>
        /// Writes the band count through pBandCount.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Instrument_RfUtilities_IQCal_GetFrequencyBandCount(int instrumentID, ref int pBandCount);
        /// <summary>
        /// Writes the start and stop frequency of one band, both as doubles.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Instrument_RfUtilities_IQCal_GetFrequencyBandInfo(int instrumentID, int band, ref double pStartFreq, ref double pStopFreq);
        /// <summary>
        /// Reads whether IQCal is available.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Instrument_RfUtilities_IQCal_IsAvailable_Get(int instrumentID, ref AFBOOL val);
        /// <summary>
        /// Reads the progress events flag.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Instrument_RfUtilities_IQCal_Progress_EnableEvents_Get(int instrumentID, ref AFBOOL val);
        /// <summary>
        /// Sets that flag by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Instrument_RfUtilities_IQCal_Progress_EnableEvents_Set(int instrumentID, AFBOOL afValue);
        /// <summary>
        /// Takes an IqCalProgressCb_t with a handlerId; the callback lifetime rule applies.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Instrument_RfUtilities_IQCal_Progress_EventCb_Set(int instrumentID, afSigSourceNETEnum.IqCalProgressCb_t progressCb, int handlerId);
        /// <summary>
        /// pFileName goes in as an ANSI string; the outcome comes back in the status.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Instrument_RfUtilities_IQCal_RestoreBandedCalFromFile(int instrumentID, string pFileName);
        /// <summary>
        /// The single-frequency counterpart of the banded restore.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Instrument_RfUtilities_IQCal_RestoreSingleFreqCalFromFile(int instrumentID, string pFileName);
        /// <summary>
        /// The single-frequency adjustment, with no band argument.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Instrument_RfUtilities_IQCal_SingleFrequencyAdjust(int instrumentID);
        /// <summary>
        /// Writes the banded calibration to the file named by pFileName.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Instrument_RfUtilities_IQCal_StoreBandedCalToFile(int instrumentID, string pFileName);
        /// <summary>
        /// Writes the single-frequency calibration to the named file.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Instrument_RfUtilities_IQCal_StoreSingleFreqCalToFile(int instrumentID, string pFileName);
        /// <summary>
        /// An action with no arguments beyond the id.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Instrument_RfUtilities_LFACGain_Adjust(int instrumentID);
        /// <summary>
        /// Reads the LocalOsc input flag.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Instrument_RfUtilities_LocalOsc_InputEnable_Get(int instrumentID, ref AFBOOL val);
        /// <summary>
        /// Sets the LocalOsc input flag by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Instrument_RfUtilities_LocalOsc_InputEnable_Set(int instrumentID, AFBOOL afValue);
        /// <summary>
        /// Reads the LocalOsc output flag.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Instrument_RfUtilities_LocalOsc_OutputEnable_Get(int instrumentID, ref AFBOOL val);
        /// <summary>
        /// Sets the LocalOsc output flag by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Instrument_RfUtilities_LocalOsc_OutputEnable_Set(int instrumentID, AFBOOL afValue);
        /// <summary>
        /// Takes an OutOfLockEventCb_t with a handlerId; the callback lifetime rule applies.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Instrument_RfUtilities_OutOfLockEventCb_Set(int instrumentID, afSigSourceNETEnum.OutOfLockEventCb_t outOfLockEventCb, int handlerId);
        /// <summary>
        /// Takes a handle id instead of an instrument id. The status and the AFBOOL written through
        /// tmp_pIsValid are separate results.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_IsValidHandle(int handleId, ref AFBOOL tmp_pIsValid);
        /// <summary>
        /// Manual's ApplySettings, separate from Hopping's.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_ApplySettings(int instrumentID);
        /// <summary>
        /// Reads the ChannelIndex events flag.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_ChannelIndex_EnableEvents_Get(int instrumentID, ref AFBOOL bEnableEvents);
        /// <summary>
        /// Sets that flag by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_ChannelIndex_EnableEvents_Set(int instrumentID, AFBOOL bEnableEvents);
        /// <summary>
        /// The index comes back as an int.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_ChannelIndex_Get(int instrumentID, ref int index);
        /// <summary>
        /// Max callback for ChannelIndex.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_ChannelIndex_Max_EventCb_Set(int instrumentID, afSigSourceNETEnum.vcValueChangedType_t maxCb, int handlerId);
        /// <summary>
        /// The upper bound is written through channelMax.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_ChannelIndex_Max_Get(int instrumentID, ref int channelMax);
        /// <summary>
        /// Min callback for ChannelIndex.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_ChannelIndex_Min_EventCb_Set(int instrumentID, afSigSourceNETEnum.vcValueChangedType_t minCb, int handlerId);
        /// <summary>
        /// The lower bound is written through channelMin.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_ChannelIndex_Min_Get(int instrumentID, ref int channelMin);
        /// <summary>
        /// The index goes in by value, to be checked against channelMin and channelMax.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_ChannelIndex_Set(int instrumentID, int value);
        /// <summary>
        /// Value callback for ChannelIndex.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_ChannelIndex_Value_EventCb_Set(int instrumentID, afSigSourceNETEnum.vcValueChangedType_t valueCb, int handlerId);
        /// <summary>
        /// Manual's marker count.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_ChannelMarkerCount_Get(int instrumentID, ref int numCount);
        /// <summary>
        /// Reads Manual's marker enable flag.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_ChannelMarkerEnable_Get(int instrumentID, ref AFBOOL bEnable);
        /// <summary>
        /// Sets that flag by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_ChannelMarkerEnable_Set(int instrumentID, AFBOOL bEnable);
        /// <summary>
        /// ManualChannelId selects the channel whose settings are applied.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_ApplySettings(int instrumentID, int ManualChannelId);
        /// <summary>
        /// Marker state per channel and marker.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Markers_Enable_Get(int instrumentID, int ManualChannelId, int MarkerId, ref AFBOOL state);
        /// <summary>
        /// Sets that marker state by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Markers_Enable_Set(int instrumentID, int ManualChannelId, int MarkerId, AFBOOL state);
        /// <summary>
        /// The Manual Mod functions take three ids: the instrument, ManualChannelId and then the
        /// modulator. All are int, so their order is not checked.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_AM_Modulators_Depth_EnableEvents_Get(int instrumentID, int ManualChannelId, int AMModulatorId, ref AFBOOL retval);
        /// <summary>
        /// Sets the Depth events flag by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_AM_Modulators_Depth_EnableEvents_Set(int instrumentID, int ManualChannelId, int AMModulatorId, AFBOOL tValue);
        /// <summary>
        /// Depth comes back as a double through retval.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_AM_Modulators_Depth_Get(int instrumentID, int ManualChannelId, int AMModulatorId, ref double retval);
        /// <summary>
        /// Max callback for Depth.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_AM_Modulators_Depth_Max_EventCb_Set(int instrumentID, int ManualChannelId, int AMModulatorId, afSigSourceNETEnum.vcValueChangedType_t maxCb, int handlerId);
        /// <summary>
        /// Upper bound of Depth.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_AM_Modulators_Depth_Max_Get(int instrumentID, int ManualChannelId, int AMModulatorId, ref double retval);
        /// <summary>
        /// Min callback for Depth.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_AM_Modulators_Depth_Min_EventCb_Set(int instrumentID, int ManualChannelId, int AMModulatorId, afSigSourceNETEnum.vcValueChangedType_t minCb, int handlerId);
        /// <summary>
        /// Lower bound of Depth.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_AM_Modulators_Depth_Min_Get(int instrumentID, int ManualChannelId, int AMModulatorId, ref double retval);
        /// <summary>
        /// Depth goes in by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_AM_Modulators_Depth_Set(int instrumentID, int ManualChannelId, int AMModulatorId, double value);
        /// <summary>
        /// Value callback for Depth.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_AM_Modulators_Depth_Value_EventCb_Set(int instrumentID, int ManualChannelId, int AMModulatorId, afSigSourceNETEnum.vcValueChangedType_t valueCb, int handlerId);
        /// <summary>
        /// Reads the AM rate events flag.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_AM_Modulators_IntSrc_Rate_EnableEvents_Get(int instrumentID, int ManualChannelId, int AMModulatorId, ref AFBOOL val);
        /// <summary>
        /// Sets that flag by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_AM_Modulators_IntSrc_Rate_EnableEvents_Set(int instrumentID, int ManualChannelId, int AMModulatorId, AFBOOL val);
        /// <summary>
        /// The AM rate comes back as a double.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_AM_Modulators_IntSrc_Rate_Get(int instrumentID, int ManualChannelId, int AMModulatorId, ref double value);
        /// <summary>
        /// Max callback for the AM rate.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_AM_Modulators_IntSrc_Rate_Max_EventCb_Set(int instrumentID, int ManualChannelId, int AMModulatorId, afSigSourceNETEnum.vcValueChangedType_t mCbIntSrc_Rate_Max_EventCb_Set, int handlerId);
        /// <summary>
        /// Upper bound of the AM rate.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_AM_Modulators_IntSrc_Rate_Max_Get(int instrumentID, int ManualChannelId, int AMModulatorId, ref double value);
        /// <summary>
        /// Min callback for the AM rate.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_AM_Modulators_IntSrc_Rate_Min_EventCb_Set(int instrumentID, int ManualChannelId, int AMModulatorId, afSigSourceNETEnum.vcValueChangedType_t mCbIntSrc_Rate_Min_EventCb_Set, int handlerId);
        /// <summary>
        /// Lower bound of the AM rate.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_AM_Modulators_IntSrc_Rate_Min_Get(int instrumentID, int ManualChannelId, int AMModulatorId, ref double value);
        /// <summary>
        /// The AM rate goes in by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_AM_Modulators_IntSrc_Rate_Set(int instrumentID, int ManualChannelId, int AMModulatorId, double value);
        /// <summary>
        /// Value callback for the AM rate.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_AM_Modulators_IntSrc_Rate_Value_EventCb_Set(int instrumentID, int ManualChannelId, int AMModulatorId, afSigSourceNETEnum.vcValueChangedType_t mCbIntSrc_Rate_Value_EventCb_Set, int handlerId);
        /// <summary>
        /// Reads the AM waveform.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_AM_Modulators_IntSrc_Waveform_Get(int instrumentID, int ManualChannelId, int AMModulatorId, ref afSigSourceNETEnum.wWaveform_t value);
        /// <summary>
        /// Sets the AM waveform by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_AM_Modulators_IntSrc_Waveform_Set(int instrumentID, int ManualChannelId, int AMModulatorId, afSigSourceNETEnum.wWaveform_t value);
        /// <summary>
        /// Reads whether this AM modulator is available.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_AM_Modulators_IsAvailable_Get(int instrumentID, int ManualChannelId, int AMModulatorId, ref AFBOOL val);
        /// <summary>
        /// Reads the AM source type.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_AM_Modulators_ModSourceType_Get(int instrumentID, int ManualChannelId, int AMModulatorId, ref afSigSourceNETEnum.mstModSrcType_t value);
        /// <summary>
        /// Sets the AM source type by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_AM_Modulators_ModSourceType_Set(int instrumentID, int ManualChannelId, int AMModulatorId, afSigSourceNETEnum.mstModSrcType_t value);
        /// <summary>
        /// Reads the AM state.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_AM_Modulators_State_Get(int instrumentID, int ManualChannelId, int AMModulatorId, ref AFBOOL val);
        /// <summary>
        /// Sets the AM state by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_AM_Modulators_State_Set(int instrumentID, int ManualChannelId, int AMModulatorId, AFBOOL val);
        /// <summary>
        /// ExtIQ here needs the channel, where Hopping's needs none.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_ExtIQ_IsAvailable_Get(int instrumentID, int ManualChannelId, ref AFBOOL IsAvailable);
        /// <summary>
        /// Reads the RelativeRMS events flag.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_ExtIQ_RelativeRMS_EnableEvents_Get(int instrumentID, int ManualChannelId, ref AFBOOL RelativeRMS_EnableEvents);
        /// <summary>
        /// Sets that flag by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_ExtIQ_RelativeRMS_EnableEvents_Set(int instrumentID, int ManualChannelId, AFBOOL RelativeRMS_EnableEvents);
        /// <summary>
        /// RelativeRMS comes back as a double.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_ExtIQ_RelativeRMS_Get(int instrumentID, int ManualChannelId, ref double RelativeRMS);
        /// <summary>
        /// Max callback for RelativeRMS.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_ExtIQ_RelativeRMS_Max_EventCb_Set(int instrumentID, int ManualChannelId, afSigSourceNETEnum.vcValueChangedType_t maxCb, int handlerId);
        /// <summary>
        /// Upper bound of RelativeRMS.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_ExtIQ_RelativeRMS_Max_Get(int instrumentID, int ManualChannelId, ref double RelativeRMS_Max);
        /// <summary>
        /// Min callback for RelativeRMS.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_ExtIQ_RelativeRMS_Min_EventCb_Set(int instrumentID, int ManualChannelId, afSigSourceNETEnum.vcValueChangedType_t minCb, int handlerId);
        /// <summary>
        /// Lower bound of RelativeRMS.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_ExtIQ_RelativeRMS_Min_Get(int instrumentID, int ManualChannelId, ref double RelativeRMS_Min);
        /// <summary>
        /// RelativeRMS goes in by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_ExtIQ_RelativeRMS_Set(int instrumentID, int ManualChannelId, double value);
        /// <summary>
        /// Value callback for RelativeRMS.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_ExtIQ_RelativeRMS_Value_EventCb_Set(int instrumentID, int ManualChannelId, afSigSourceNETEnum.vcValueChangedType_t valueCb, int handlerId);
        /// <summary>
        /// Reads the ExtIQ state.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_ExtIQ_State_Get(int instrumentID, int ManualChannelId, ref AFBOOL State);
        /// <summary>
        /// Sets the ExtIQ state by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_ExtIQ_State_Set(int instrumentID, int ManualChannelId, AFBOOL State);
        /// <summary>
        /// The per-channel, read-only ActiveNoiseMode.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_FM_ActiveNoiseMode_Get(int instrumentID, int ManualChannelId, ref afSigSourceNETEnum.anmActiveNoiseMode_t mode);
        /// <summary>
        /// Reads the FM Deviation events flag.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_FM_Modulators_Deviation_EnableEvents_Get(int instrumentID, int ManualChannelId, int FMModulatorId, ref AFBOOL val);
        /// <summary>
        /// Sets that flag by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_FM_Modulators_Deviation_EnableEvents_Set(int instrumentID, int ManualChannelId, int FMModulatorId, AFBOOL val);
        /// <summary>
        /// FM deviation comes back as a double.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_FM_Modulators_Deviation_Get(int instrumentID, int ManualChannelId, int FMModulatorId, ref double pvalue);
        /// <summary>
        /// Max callback for FM deviation.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_FM_Modulators_Deviation_Max_EventCb_Set(int instrumentID, int ManualChannelId, int FMModulatorId, afSigSourceNETEnum.vcValueChangedType_t maxCb, int handlerId);
        /// <summary>
        /// Upper bound of FM deviation.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_FM_Modulators_Deviation_Max_Get(int instrumentID, int ManualChannelId, int FMModulatorId, ref double pvalue);
        /// <summary>
        /// Min callback for FM deviation.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_FM_Modulators_Deviation_Min_EventCb_Set(int instrumentID, int ManualChannelId, int FMModulatorId, afSigSourceNETEnum.vcValueChangedType_t minCb, int handlerId);
        /// <summary>
        /// Lower bound of FM deviation.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_FM_Modulators_Deviation_Min_Get(int instrumentID, int ManualChannelId, int FMModulatorId, ref double pvalue);
        /// <summary>
        /// FM deviation goes in by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_FM_Modulators_Deviation_Set(int instrumentID, int ManualChannelId, int FMModulatorId, double value);
        /// <summary>
        /// Value callback for FM deviation.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_FM_Modulators_Deviation_Value_EventCb_Set(int instrumentID, int ManualChannelId, int FMModulatorId, afSigSourceNETEnum.vcValueChangedType_t valueCb, int handlerId);
        /// <summary>
        /// Reads the FM rate events flag.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_FM_Modulators_IntSrc_Rate_EnableEvents_Get(int instrumentID, int ManualChannelId, int FMModulatorId, ref AFBOOL val);
        /// <summary>
        /// Sets that flag by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_FM_Modulators_IntSrc_Rate_EnableEvents_Set(int instrumentID, int ManualChannelId, int FMModulatorId, AFBOOL val);
        /// <summary>
        /// The FM rate comes back as a double.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_FM_Modulators_IntSrc_Rate_Get(int instrumentID, int ManualChannelId, int FMModulatorId, ref double value);
        /// <summary>
        /// Max callback for the FM rate.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_FM_Modulators_IntSrc_Rate_Max_EventCb_Set(int instrumentID, int ManualChannelId, int FMModulatorId, afSigSourceNETEnum.vcValueChangedType_t mCbIntSrc_Rate_Max_EventCb_Set, int handlerId);
        /// <summary>
        /// Upper bound of the FM rate.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_FM_Modulators_IntSrc_Rate_Max_Get(int instrumentID, int ManualChannelId, int FMModulatorId, ref double value);
        /// <summary>
        /// Min callback for the FM rate.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_FM_Modulators_IntSrc_Rate_Min_EventCb_Set(int instrumentID, int ManualChannelId, int FMModulatorId, afSigSourceNETEnum.vcValueChangedType_t mCbIntSrc_Rate_Min_EventCb_Set, int handlerId);
        /// <summary>
        /// Lower bound of the FM rate.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_FM_Modulators_IntSrc_Rate_Min_Get(int instrumentID, int ManualChannelId, int FMModulatorId, ref double value);
        /// <summary>
        /// The FM rate goes in by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_FM_Modulators_IntSrc_Rate_Set(int instrumentID, int ManualChannelId, int FMModulatorId, double value);
        /// <summary>
        /// Value callback for the FM rate.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_FM_Modulators_IntSrc_Rate_Value_EventCb_Set(int instrumentID, int ManualChannelId, int FMModulatorId, afSigSourceNETEnum.vcValueChangedType_t mCbIntSrc_Rate_Value_EventCb_Set, int handlerId);
        /// <summary>
        /// Reads the FM waveform.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_FM_Modulators_IntSrc_Waveform_Get(int instrumentID, int ManualChannelId, int FMModulatorId, ref afSigSourceNETEnum.wWaveform_t value);
        /// <summary>
        /// Sets the FM waveform by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_FM_Modulators_IntSrc_Waveform_Set(int instrumentID, int ManualChannelId, int FMModulatorId, afSigSourceNETEnum.wWaveform_t value);
        /// <summary>
        /// Reads FM availability.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_FM_Modulators_IsAvailable_Get(int instrumentID, int ManualChannelId, int FMModulatorId, ref AFBOOL val);
        /// <summary>
        /// Reads the FM source type.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_FM_Modulators_ModSourceType_Get(int instrumentID, int ManualChannelId, int FMModulatorId, ref afSigSourceNETEnum.mstModSrcType_t value);
        /// <summary>
        /// Sets the FM source type by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_FM_Modulators_ModSourceType_Set(int instrumentID, int ManualChannelId, int FMModulatorId, afSigSourceNETEnum.mstModSrcType_t value);
        /// <summary>
        /// Reads the FM state.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_FM_Modulators_State_Get(int instrumentID, int ManualChannelId, int FMModulatorId, ref AFBOOL val);
        /// <summary>
        /// Sets the FM state by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_FM_Modulators_State_Set(int instrumentID, int ManualChannelId, int FMModulatorId, AFBOOL val);
        /// <summary>
        /// Reads the FM noise mode.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_FM_NoiseMode_Get(int instrumentID, int ManualChannelId, ref afSigSourceNETEnum.nmNoiseMode_t mode);
        /// <summary>
        /// Sets the FM noise mode by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_FM_NoiseMode_Set(int instrumentID, int ManualChannelId, afSigSourceNETEnum.nmNoiseMode_t value);
        /// <summary>
        /// ManArbId follows the channel index.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_Marb_Arbs_File_Clear(int instrumentID, int ManualChannelId, int ManArbId);
        /// <summary>
        /// The file id is written through Value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_Marb_Arbs_File_Get(int instrumentID, int ManualChannelId, int ManArbId, ref int Value);
        /// <summary>
        /// Sets the file id by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_Marb_Arbs_File_Set(int instrumentID, int ManualChannelId, int ManArbId, int value);
        /// <summary>
        /// The Level calls exist only for Manual's Marb arbs; Hopping's arbs have no Level.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_Marb_Arbs_Level_EnableEvents_Get(int instrumentID, int ManualChannelId, int ManArbId, ref AFBOOL Value);
        /// <summary>
        /// Sets the Level events flag by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_Marb_Arbs_Level_EnableEvents_Set(int instrumentID, int ManualChannelId, int ManArbId, AFBOOL valueToSend);
        /// <summary>
        /// The level comes back as a double.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_Marb_Arbs_Level_Get(int instrumentID, int ManualChannelId, int ManArbId, ref double Value);
        /// <summary>
        /// Max callback for the level.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_Marb_Arbs_Level_Max_EventCb_Set(int instrumentID, int ManualChannelId, int ManArbId, afSigSourceNETEnum.vcValueChangedType_t maxCb, int handlerId);
        /// <summary>
        /// Upper bound of the level.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_Marb_Arbs_Level_Max_Get(int instrumentID, int ManualChannelId, int ManArbId, ref double Value);
        /// <summary>
        /// Min callback for the level.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_Marb_Arbs_Level_Min_EventCb_Set(int instrumentID, int ManualChannelId, int ManArbId, afSigSourceNETEnum.vcValueChangedType_t minCb, int handlerId);
        /// <summary>
        /// Lower bound of the level.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_Marb_Arbs_Level_Min_Get(int instrumentID, int ManualChannelId, int ManArbId, ref double Value);
        /// <summary>
        /// The level goes in by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_Marb_Arbs_Level_Set(int instrumentID, int ManualChannelId, int ManArbId, double value);
        /// <summary>
        /// Value callback for the level.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_Marb_Arbs_Level_Value_EventCb_Set(int instrumentID, int ManualChannelId, int ManArbId, afSigSourceNETEnum.vcValueChangedType_t valueCb, int handlerId);
        /// <summary>
        /// Reads the RepeatCount events flag.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_Marb_Arbs_RepeatCount_EnableEvents_Get(int instrumentID, int ManualChannelId, int ManArbId, ref AFBOOL Value);
        /// <summary>
        /// Sets that flag by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_Marb_Arbs_RepeatCount_EnableEvents_Set(int instrumentID, int ManualChannelId, int ManArbId, AFBOOL valueToSend);
        /// <summary>
        /// The repeat count comes back as an int.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_Marb_Arbs_RepeatCount_Get(int instrumentID, int ManualChannelId, int ManArbId, ref int Value);
        /// <summary>
        /// Max callback for the repeat count.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_Marb_Arbs_RepeatCount_Max_EventCb_Set(int instrumentID, int ManualChannelId, int ManArbId, afSigSourceNETEnum.vcValueChangedType_t maxCb, int handlerId);
        /// <summary>
        /// Upper bound of the repeat count.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_Marb_Arbs_RepeatCount_Max_Get(int instrumentID, int ManualChannelId, int ManArbId, ref int Value);
        /// <summary>
        /// Min callback for the repeat count.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_Marb_Arbs_RepeatCount_Min_EventCb_Set(int instrumentID, int ManualChannelId, int ManArbId, afSigSourceNETEnum.vcValueChangedType_t minCb, int handlerId);
        /// <summary>
        /// Lower bound of the repeat count.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_Marb_Arbs_RepeatCount_Min_Get(int instrumentID, int ManualChannelId, int ManArbId, ref int Value);
        /// <summary>
        /// The repeat count goes in by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_Marb_Arbs_RepeatCount_Set(int instrumentID, int ManualChannelId, int ManArbId, int value);
        /// <summary>
        /// Value callback for the repeat count.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_Marb_Arbs_RepeatCount_Value_EventCb_Set(int instrumentID, int ManualChannelId, int ManArbId, afSigSourceNETEnum.vcValueChangedType_t valueCb, int handlerId);
        /// <summary>
        /// Reads Marb availability for one channel.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_Marb_IsAvailable_Get(int instrumentID, int ManualChannelId, ref AFBOOL IsAvailable);
        /// <summary>
        /// OutputId follows the channel index. The output count read by
        /// MarbConfiguration_OutputCount_Get gives its range.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_Marb_Outputs_IQCorrectionState_Get(int instrumentID, int ManualChannelId, int OutputId, ref AFBOOL state);
        /// <summary>
        /// Sets the IQCorrectionState by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_Marb_Outputs_IQCorrectionState_Set(int instrumentID, int ManualChannelId, int OutputId, AFBOOL state);
        /// <summary>
        /// Reads the output state.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_Marb_Outputs_State_Get(int instrumentID, int ManualChannelId, int OutputId, ref AFBOOL state);
        /// <summary>
        /// Sets the output state by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_Marb_Outputs_State_Set(int instrumentID, int ManualChannelId, int OutputId, AFBOOL state);
        /// <summary>
        /// Marb's RelativeRMS is read-only.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_Marb_RelativeRMS_Get(int instrumentID, int ManualChannelId, ref double RelativeRMS);
        /// <summary>
        /// Reads the Marb state.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_Marb_State_Get(int instrumentID, int ManualChannelId, ref AFBOOL State);
        /// <summary>
        /// Sets the Marb state by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_Marb_State_Set(int instrumentID, int ManualChannelId, AFBOOL State);
        /// <summary>
        /// The read-only PM ActiveNoiseMode, per channel.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_PM_ActiveNoiseMode_Get(int instrumentID, int ManualChannelId, ref afSigSourceNETEnum.anmActiveNoiseMode_t value);
        /// <summary>
        /// Reads the PM Deviation events flag.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_PM_Modulators_Deviation_EnableEvents_Get(int instrumentID, int ManualChannelId, int PMModulatorId, ref AFBOOL val);
        /// <summary>
        /// Sets that flag by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_PM_Modulators_Deviation_EnableEvents_Set(int instrumentID, int ManualChannelId, int PMModulatorId, AFBOOL val);
        /// <summary>
        /// PM deviation comes back as a double.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_PM_Modulators_Deviation_Get(int instrumentID, int ManualChannelId, int PMModulatorId, ref double value);
        /// <summary>
        /// Max callback for PM deviation.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_PM_Modulators_Deviation_Max_EventCb_Set(int instrumentID, int ManualChannelId, int PMModulatorId, afSigSourceNETEnum.vcValueChangedType_t mCbDeviation_Max_EventCb_Set, int handlerId);
        /// <summary>
        /// Upper bound of PM deviation.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_PM_Modulators_Deviation_Max_Get(int instrumentID, int ManualChannelId, int PMModulatorId, ref double value);
        /// <summary>
        /// Min callback for PM deviation.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_PM_Modulators_Deviation_Min_EventCb_Set(int instrumentID, int ManualChannelId, int PMModulatorId, afSigSourceNETEnum.vcValueChangedType_t mCbDeviation_Min_EventCb_Set, int handlerId);
        /// <summary>
        /// Lower bound of PM deviation.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_PM_Modulators_Deviation_Min_Get(int instrumentID, int ManualChannelId, int PMModulatorId, ref double value);
        /// <summary>
        /// PM deviation goes in by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_PM_Modulators_Deviation_Set(int instrumentID, int ManualChannelId, int PMModulatorId, double value);
        /// <summary>
        /// Value callback for PM deviation.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_PM_Modulators_Deviation_Value_EventCb_Set(int instrumentID, int ManualChannelId, int PMModulatorId, afSigSourceNETEnum.vcValueChangedType_t mCbDeviation_Value_EventCb_Set, int handlerId);
        /// <summary>
        /// Reads the PM rate events flag.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_PM_Modulators_IntSrc_Rate_EnableEvents_Get(int instrumentID, int ManualChannelId, int PMModulatorId, ref AFBOOL val);
        /// <summary>
        /// Sets that flag by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_PM_Modulators_IntSrc_Rate_EnableEvents_Set(int instrumentID, int ManualChannelId, int PMModulatorId, AFBOOL val);
        /// <summary>
        /// The PM rate comes back as a double.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_PM_Modulators_IntSrc_Rate_Get(int instrumentID, int ManualChannelId, int PMModulatorId, ref double value);
        /// <summary>
        /// Max callback for the PM rate.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_PM_Modulators_IntSrc_Rate_Max_EventCb_Set(int instrumentID, int ManualChannelId, int PMModulatorId, afSigSourceNETEnum.vcValueChangedType_t mCbIntSrc_Rate_Max_EventCb_Set, int handlerId);
        /// <summary>
        /// Upper bound of the PM rate.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_PM_Modulators_IntSrc_Rate_Max_Get(int instrumentID, int ManualChannelId, int PMModulatorId, ref double value);
        /// <summary>
        /// Min callback for the PM rate.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_PM_Modulators_IntSrc_Rate_Min_EventCb_Set(int instrumentID, int ManualChannelId, int PMModulatorId, afSigSourceNETEnum.vcValueChangedType_t mCbIntSrc_Rate_Min_EventCb_Set, int handlerId);
        /// <summary>
        /// Lower bound of the PM rate.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_PM_Modulators_IntSrc_Rate_Min_Get(int instrumentID, int ManualChannelId, int PMModulatorId, ref double value);
        /// <summary>
        /// The PM rate goes in by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_PM_Modulators_IntSrc_Rate_Set(int instrumentID, int ManualChannelId, int PMModulatorId, double value);
        /// <summary>
        /// Value callback for the PM rate.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_PM_Modulators_IntSrc_Rate_Value_EventCb_Set(int instrumentID, int ManualChannelId, int PMModulatorId, afSigSourceNETEnum.vcValueChangedType_t mCbIntSrc_Rate_Value_EventCb_Set, int handlerId);
        /// <summary>
        /// Reads the PM waveform.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_PM_Modulators_IntSrc_Waveform_Get(int instrumentID, int ManualChannelId, int PMModulatorId, ref afSigSourceNETEnum.wWaveform_t value);
        /// <summary>
        /// Sets the PM waveform by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_PM_Modulators_IntSrc_Waveform_Set(int instrumentID, int ManualChannelId, int PMModulatorId, afSigSourceNETEnum.wWaveform_t value);
        /// <summary>
        /// Reads PM availability.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_PM_Modulators_IsAvailable_Get(int instrumentID, int ManualChannelId, int PMModulatorId, ref AFBOOL val);
        /// <summary>
        /// Reads the PM source type.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_PM_Modulators_ModSourceType_Get(int instrumentID, int ManualChannelId, int PMModulatorId, ref afSigSourceNETEnum.mstModSrcType_t value);
        /// <summary>
        /// Sets the PM source type by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_PM_Modulators_ModSourceType_Set(int instrumentID, int ManualChannelId, int PMModulatorId, afSigSourceNETEnum.mstModSrcType_t value);
        /// <summary>
        /// Reads the PM state.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_PM_Modulators_State_Get(int instrumentID, int ManualChannelId, int PMModulatorId, ref AFBOOL val);
        /// <summary>
        /// Sets the PM state by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_PM_Modulators_State_Set(int instrumentID, int ManualChannelId, int PMModulatorId, AFBOOL val);
        /// <summary>
        /// Reads the PM noise mode.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_PM_NoiseMode_Get(int instrumentID, int ManualChannelId, ref afSigSourceNETEnum.nmNoiseMode_t value);
        /// <summary>
        /// Sets the PM noise mode by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_Mod_PM_NoiseMode_Set(int instrumentID, int ManualChannelId, afSigSourceNETEnum.nmNoiseMode_t value);
        /// <summary>
        /// Reads ModState per Manual channel.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_ModState_Get(int instrumentID, int ManualChannelId, ref AFBOOL bState);
        /// <summary>
        /// Sets ModState by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_ModState_Set(int instrumentID, int ManualChannelId, AFBOOL bState);
        /// <summary>
        /// Reads the frequency events flag.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_RF_Frequency_EnableEvents_Get(int instrumentID, int ManualChannelId, ref AFBOOL afValue);
        /// <summary>
        /// Sets that flag by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_RF_Frequency_EnableEvents_Set(int instrumentID, int ManualChannelId, AFBOOL afValue);
        /// <summary>
        /// The frequency comes back as a double.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_RF_Frequency_Get(int instrumentID, int ManualChannelId, ref double value);
        /// <summary>
        /// Max callback for the frequency.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_RF_Frequency_Max_EventCb_Set(int instrumentID, int ManualChannelId, afSigSourceNETEnum.vcValueChangedType_t maxCb, int handlerId);
        /// <summary>
        /// Upper frequency bound.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_RF_Frequency_Max_Get(int instrumentID, int ManualChannelId, ref double value);
        /// <summary>
        /// Min callback for the frequency.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_RF_Frequency_Min_EventCb_Set(int instrumentID, int ManualChannelId, afSigSourceNETEnum.vcValueChangedType_t minCb, int handlerId);
        /// <summary>
        /// Lower frequency bound.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_RF_Frequency_Min_Get(int instrumentID, int ManualChannelId, ref double value);
        /// <summary>
        /// The frequency goes in by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_RF_Frequency_Set(int instrumentID, int ManualChannelId, double value);
        /// <summary>
        /// Value callback for the frequency.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_RF_Frequency_Value_EventCb_Set(int instrumentID, int ManualChannelId, afSigSourceNETEnum.vcValueChangedType_t valueCb, int handlerId);
        /// <summary>
        /// Reads the level events flag.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_RF_Level_EnableEvents_Get(int instrumentID, int ManualChannelId, ref AFBOOL afValue);
        /// <summary>
        /// Sets that flag by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_RF_Level_EnableEvents_Set(int instrumentID, int ManualChannelId, AFBOOL afValue);
        /// <summary>
        /// The level comes back as a double.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_RF_Level_Get(int instrumentID, int ManualChannelId, ref double value);
        /// <summary>
        /// Max callback for the level.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_RF_Level_Max_EventCb_Set(int instrumentID, int ManualChannelId, afSigSourceNETEnum.vcValueChangedType_t maxCb, int handlerId);
        /// <summary>
        /// Upper level bound.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_RF_Level_Max_Get(int instrumentID, int ManualChannelId, ref double value);
        /// <summary>
        /// Min callback for the level.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_RF_Level_Min_EventCb_Set(int instrumentID, int ManualChannelId, afSigSourceNETEnum.vcValueChangedType_t minCb, int handlerId);
        /// <summary>
        /// Lower level bound.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_RF_Level_Min_Get(int instrumentID, int ManualChannelId, ref double value);
        /// <summary>
        /// The level goes in by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_RF_Level_Set(int instrumentID, int ManualChannelId, double value);
        /// <summary>
        /// Value callback for the level.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_RF_Level_Value_EventCb_Set(int instrumentID, int ManualChannelId, afSigSourceNETEnum.vcValueChangedType_t valueCb, int handlerId);
        /// <summary>
        /// Reads the leveling mode.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_RF_LevelingMode_Get(int instrumentID, int ManualChannelId, ref afSigSourceNETEnum.rflmRFLevelingMode_t type);
        /// <summary>
        /// Sets the leveling mode by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_RF_LevelingMode_Set(int instrumentID, int ManualChannelId, afSigSourceNETEnum.rflmRFLevelingMode_t value);
        /// <summary>
        /// Reads the output flag.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_RF_OutputEnable_Get(int instrumentID, int ManualChannelId, ref AFBOOL afValue);
        /// <summary>
        /// Sets the output flag by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_RF_OutputEnable_Set(int instrumentID, int ManualChannelId, AFBOOL afValue);
        /// <summary>
        /// A read-only flag, written through bFlag.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Channels_SettingsApplied_Get(int instrumentID, int ManualChannelId, ref AFBOOL bFlag);
        /// <summary>
        /// ArbList and ArbCount follow the rule of Hopping_MarbControl_SetSelectedArbs: the array
        /// is pinned only for the call, and the count must not exceed its length.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_MarbControl_ArbAbortPlay(int instrumentID, int[] ArbList, int ArbCount);
        /// <summary>
        /// ArbControlId selects the arb control; the status comes back as an
        /// apsArbPlayStatusType_t.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_MarbControl_ArbControls_PlayStatus_Get(int instrumentID, int ArbControlId, ref afSigSourceNETEnum.apsArbPlayStatusType_t returnValue);
        /// <summary>
        /// The delay comes back as a double.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_MarbControl_ArbControls_TriggerDelay_Get(int instrumentID, int ArbControlId, ref double returnValue);
        /// <summary>
        /// Sets the delay by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_MarbControl_ArbControls_TriggerDelay_Set(int instrumentID, int ArbControlId, double value);
        /// <summary>
        /// Reads the external trigger mode as an etmExternTriggerMode_t.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_MarbControl_ArbControls_TriggerExternal_Get(int instrumentID, int ArbControlId, ref afSigSourceNETEnum.etmExternTriggerMode_t returnValue);
        /// <summary>
        /// Sets the external trigger mode by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_MarbControl_ArbControls_TriggerExternal_Set(int instrumentID, int ArbControlId, afSigSourceNETEnum.etmExternTriggerMode_t value);
        /// <summary>
        /// Uses atmTriggerMode_t, not the tmTriggerMode_t of ArbSeq and Hopping.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_MarbControl_ArbControls_TriggerMode_Get(int instrumentID, int ArbControlId, ref afSigSourceNETEnum.atmTriggerMode_t returnValue);
        /// <summary>
        /// Sets the trigger mode by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_MarbControl_ArbControls_TriggerMode_Set(int instrumentID, int ArbControlId, afSigSourceNETEnum.atmTriggerMode_t value);
        /// <summary>
        /// Reads the termination mode as a ttmTermTriggerMode_t.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_MarbControl_ArbControls_TriggerTerminationMode_Get(int instrumentID, int ArbControlId, ref afSigSourceNETEnum.ttmTermTriggerMode_t returnValue);
        /// <summary>
        /// Sets the termination mode by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_MarbControl_ArbControls_TriggerTerminationMode_Set(int instrumentID, int ArbControlId, afSigSourceNETEnum.ttmTermTriggerMode_t value);
        /// <summary>
        /// Start, stop and abort take the same list and count pair. Each call pins its own array,
        /// so the three lists are independent.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_MarbControl_ArbStartPlay(int instrumentID, int[] ArbList, int ArbCount);
        /// <summary>
        /// Stops the arbs named in ArbList.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_MarbControl_ArbStopPlay(int instrumentID, int[] ArbList, int ArbCount);
        /// <summary>
        /// Manual's software trigger; the status is its only result.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_MarbControl_SoftwareTrigger_TriggerNow(int instrumentID);
        /// <summary>
        /// Reads Manual's coupling.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_ModConfig_ExtCoupling_Get(int instrumentID, ref afSigSourceNETEnum.emcExtModCoupling_t value);
        /// <summary>
        /// Sets Manual's coupling by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_ModConfig_ExtCoupling_Set(int instrumentID, afSigSourceNETEnum.emcExtModCoupling_t value);
        /// <summary>
        /// An action with no arguments beyond the id.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_ModConfig_ExtDcNull(int instrumentID);
        /// <summary>
        /// Manual's Reset.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_Reset(int instrumentID);
        /// <summary>
        /// Reads Manual's training mode.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_RFTrainingMode_Get(int instrumentID, ref afSigSourceNETEnum.rftmRFTrainingMode_t mode);
        /// <summary>
        /// Sets Manual's training mode by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_RFTrainingMode_Set(int instrumentID, afSigSourceNETEnum.rftmRFTrainingMode_t value);
        /// <summary>
        /// Reads Manual's settings mode.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_SettingsMode_Get(int instrumentID, ref afSigSourceNETEnum.smSettingsMode_t mode);
        /// <summary>
        /// Sets Manual's settings mode by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_SettingsMode_Set(int instrumentID, afSigSourceNETEnum.smSettingsMode_t value);
        /// <summary>
        /// Manual's form of TrainRFChannelRange.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Manual_TrainRFChannelRange(int instrumentID, int startChannel, int endChannel);
        /// <summary>
        /// The Resources calls take ResourceId after the id. modType goes in by value, and the
        /// count is written through pCount.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Resources_GetExtModInputCount(int instrumentID, int ResourceId, afSigSourceNETEnum.mtModType_t modType, ref int pCount);
        /// <summary>
        /// version and Revision are written as two separate ints.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Resources_GetFpgaVersionInfo(int instrumentID, int ResourceId, ref int version, ref int Revision);
        /// <summary>
        /// Has the same shape as GetExtModInputCount.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Resources_GetIntModulatorCount(int instrumentID, int ResourceId, afSigSourceNETEnum.mtModType_t modType, ref int pCount);
        /// <summary>
        /// Six ints are written, one per field, in the order year, month, day, hour, minute,
        /// second. The signature carries no time zone.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Resources_GetLastAdjustmentDate(int instrumentID, int ResourceId, ref int pYear, ref int pMonth, ref int pDay, ref int pHour, ref int pMinute, ref int pSecond);
        /// <summary>
        /// Has the same six-field shape as the adjustment date.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Resources_GetLastCalibrationDate(int instrumentID, int ResourceId, ref int pYear, ref int pMonth, ref int pDay, ref int pHour, ref int pMinute, ref int pSecond);
        /// <summary>
        /// The buffer rule applies, with bufLen as a uint.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Resources_GetResourceString(int instrumentID, int ResourceId, StringBuilder resourceStringBuff, uint bufLen);
        /// <summary>
        /// buffLen must not exceed the capacity of SnBuff.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Resources_GetSerialNumber(int instrumentID, int ResourceId, StringBuilder SnBuff, uint buffLen);
        /// <summary>
        /// Maps a SubSystemType_t to an index, written through pIndex.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Resources_GetSubSystemIndex(int instrumentID, int ResourceId, afSigSourceNETEnum.SubSystemType_t type, ref int pIndex);
        /// <summary>
        /// The reverse of GetSubSystemIndex: maps an index to its type.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Resources_GetSubSystemType(int instrumentID, int ResourceId, int index, ref afSigSourceNETEnum.SubSystemType_t pType);
        /// <summary>
        /// The model code comes back as an int.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Resources_ModelCode_Get(int instrumentID, int ResourceId, ref int retVal);
        /// <summary>
        /// The subsystem count comes back through retVal.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Resources_NumSubSystems_Get(int instrumentID, int ResourceId, ref int retVal);
        /// <summary>
        /// The uint goes in by value as 32 unsigned bits, so a value above int.MaxValue, such as
        /// 3000000000, keeps its bits.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Resources_Options_Disable(int instrumentID, int ResourceId, uint password);
        /// <summary>
        /// Has the same argument as Options_Disable.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Resources_Options_Enable(int instrumentID, int ResourceId, uint password);
        /// <summary>
        /// For one index, the option id is written through pOptionId and the text into pInfoBuff,
        /// which buffLen must not exceed.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Resources_Options_GetAvailableInfo(int instrumentID, int ResourceId, int index, ref uint pOptionId, StringBuilder pInfoBuff, int buffLen);
        /// <summary>
        /// Writes the option id and the needed length, which can size pInfoBuff for
        /// GetAvailableInfo.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Resources_Options_GetAvailableInfoLength(int instrumentID, int ResourceId, int index, ref uint pOptionId, ref int buffLen);
        /// <summary>
        /// The enabled-options form of GetAvailableInfo.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Resources_Options_GetEnabledInfo(int instrumentID, int ResourceId, int index, ref uint pOptionId, StringBuilder pInfoBuff, int buffLen);
        /// <summary>
        /// The length call for GetEnabledInfo.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Resources_Options_GetEnabledInfoLength(int instrumentID, int ResourceId, int index, ref uint pOptionId, ref int buffLen);
        /// <summary>
        /// optionId goes in by value here, while the Info calls write it back.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Resources_Options_IsEnabled_Get(int instrumentID, int ResourceId, uint optionId, ref AFBOOL localpAvailable);
        /// <summary>
        /// The count of available options comes back as an int.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Resources_Options_NumAvailable_Get(int instrumentID, int ResourceId, ref int value);
        /// <summary>
        /// The count of enabled options comes back as an int.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Resources_Options_NumEnabled_Get(int instrumentID, int ResourceId, ref int value);
        /// <summary>
        /// The type comes back as an rtResourceType_t.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Resources_ResourceType_Get(int instrumentID, int ResourceId, ref afSigSourceNETEnum.rtResourceType_t retVal);
        /// <summary>
        /// Three ids: instrument, ResourceId and SubSystemId. The length written here can size the
        /// StringBuilder for GetData.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Resources_SubSystems_BuildInfo_DataLength_Get(int instrumentID, int ResourceId, int SubSystemId, ref int pDataLenMax);
        /// <summary>
        /// bufLen must not exceed the capacity of Data.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Resources_SubSystems_BuildInfo_GetData(int instrumentID, int ResourceId, int SubSystemId, StringBuilder Data, int bufLen);
        /// <summary>
        /// The actual temperature comes back as a double.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Resources_SubSystems_Temperature_Actual_Get(int instrumentID, int ResourceId, int SubSystemId, ref double value);
        /// <summary>
        /// AutoUpdate is a double; the flag is the separate AutoUpdateEnable.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Resources_SubSystems_Temperature_AutoUpdate_Get(int instrumentID, int ResourceId, int SubSystemId, ref double value);
        /// <summary>
        /// Reads the AutoUpdateEnable flag.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Resources_SubSystems_Temperature_AutoUpdateEnable_Get(int instrumentID, int ResourceId, int SubSystemId, ref AFBOOL value);
        /// <summary>
        /// Sets that flag by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Resources_SubSystems_Temperature_AutoUpdateEnable_Set(int instrumentID, int ResourceId, int SubSystemId, AFBOOL afValue);
        /// <summary>
        /// Reads whether AutoUpdate is available.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Resources_SubSystems_Temperature_AutoUpdateIsAvailable_Get(int instrumentID, int ResourceId, int SubSystemId, ref AFBOOL value);
        /// <summary>
        /// Reads whether CalRange is available, ahead of its Max and Min.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Resources_SubSystems_Temperature_CalRange_IsAvailable_Get(int instrumentID, int ResourceId, int SubSystemId, ref AFBOOL pAvailable);
        /// <summary>
        /// Upper end of CalRange as a double.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Resources_SubSystems_Temperature_CalRange_Max_Get(int instrumentID, int ResourceId, int SubSystemId, ref double pMax);
        /// <summary>
        /// Lower end of CalRange as a double.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Resources_SubSystems_Temperature_CalRange_Min_Get(int instrumentID, int ResourceId, int SubSystemId, ref double pMin);
        /// <summary>
        /// The change since the last reading comes back as a double.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Resources_SubSystems_Temperature_ChangeSinceLast_Get(int instrumentID, int ResourceId, int SubSystemId, ref double value);
        /// <summary>
        /// Reads whether temperature is available at all.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Resources_SubSystems_Temperature_IsAvailable_Get(int instrumentID, int ResourceId, int SubSystemId, ref AFBOOL value);
        /// <summary>
        /// Reads whether the limits are available.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Resources_SubSystems_Temperature_Limit_IsAvailable_Get(int instrumentID, int ResourceId, int SubSystemId, ref AFBOOL val);
        /// <summary>
        /// Upper limit as a double.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Resources_SubSystems_Temperature_Limit_Max_Get(int instrumentID, int ResourceId, int SubSystemId, ref double val);
        /// <summary>
        /// Lower limit as a double.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Resources_SubSystems_Temperature_Limit_Min_Get(int instrumentID, int ResourceId, int SubSystemId, ref double val);
        /// <summary>
        /// OutputSignal goes in by value, while InputSignal and outputInverted come back by ref.
        /// Both signals use the rmRoutingMatrix_t enum.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Routing_GetConnect(int instrumentID, afSigSourceNETEnum.rmRoutingMatrix_t OutputSignal, ref afSigSourceNETEnum.rmRoutingMatrix_t InputSignal, ref AFBOOL outputInverted);
        /// <summary>
        /// Reads whether the routing output is enabled.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Routing_GetOutputEnable(int instrumentID, afSigSourceNETEnum.rmRoutingMatrix_t OutputSignal, ref AFBOOL enable);
        /// <summary>
        /// Resets routing.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Routing_Reset(int instrumentID);
        /// <summary>
        /// The setter mirrors GetConnect, with every argument passed by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Routing_SetConnect(int instrumentID, afSigSourceNETEnum.rmRoutingMatrix_t OutputSignal, afSigSourceNETEnum.rmRoutingMatrix_t InputSignal, AFBOOL invertOutput);
        /// <summary>
        /// Enables or disables one output by value.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Routing_SetOutputEnable(int instrumentID, afSigSourceNETEnum.rmRoutingMatrix_t OutputSignal, AFBOOL enable);
        /// <summary>
        /// Sets the invert flag for one output without passing an input.
        /// </summary>
        [DllImport(Library)]
        internal static extern int afSigSourceLib_Routing_SetOutputInvert(int instrumentID, afSigSourceNETEnum.rmRoutingMatrix_t OutputSignal, AFBOOL invertOutput);
    }
}
