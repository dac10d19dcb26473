/* Stand-in for the 3030 digitizer driver afDigitizerDll.dll (built as libafDigitizerDll.so): no
   device, only the entry points that the program's runs call. A set stores its value, a get returns
   it; boot accepts the rack's resources; an armed IQ capture is taken when first asked for (see
   standin.h). */
#include "standin.h"

#define SET(name, type) int afDigitizerDll_##name##_Set(long id, type value) { set_num(#name, id, 0, value); return 0; }
#define GET(name, type, fallback) int afDigitizerDll_##name##_Get(long id, type *value) { *value = (type)get_num(#name, id, 0, fallback); return 0; }
#define SET_CHANNEL(name, type) int afDigitizerDll_##name##_Set(long id, unsigned short channel, type value) { set_num(#name, id, channel, value); return 0; }

static long objects;
static capture captures[64];
static capture *capture_of(long id) { return &captures[id % 64]; }

int afDigitizerDll_CreateObject(long *id) { *id = ++objects; return 0; }
int afDigitizerDll_DestroyObject(long id) { (void)id; return 0; }
int afDigitizerDll_EventOnError_Handler_Set(long id, void *handler, int handlerId) { (void)id; (void)handler; (void)handlerId; return 0; }
int afDigitizerDll_EventOnWarning_Handler_Set(long id, void *handler, int handlerId) { (void)id; (void)handler; (void)handlerId; return 0; }
SET(EventOnError_Enable, int)
SET(EventOnWarning_Enable, int)
SET(EepromCacheEnable, int)

int afDigitizerDll_BootInstrument(long id, const char *loResource, const char *rfResource, int loIsPlugin)
{
    (void)loIsPlugin;
    int rf = rack_find(rfResource);
    if (rf < 0 || (loResource && *loResource && rack_find(loResource) < 0)) {
        set_text("ErrorMessage", id, 0, "Resource not found");
        return -1;
    }
    set_num("ModelCode", id, 0, rack[rf].code);
    set_text("SerialNumber", id, 0, rack[rf].resource);
    set_num("Booted", id, 0, 1);
    set_text("ErrorMessage", id, 0, "No error");
    return 0;
}
int afDigitizerDll_CloseInstrument(long id) { set_num("Booted", id, 0, 0); return 0; }
int afDigitizerDll_ErrorMessage_Get(long id, char *buffer, int length) { copy_text(buffer, length, get_text("ErrorMessage", id, 0, "No error")); return 0; }

SET(LO_Reference, int)
SET(LO_LoopBandwidth, int)
SET(RF_ExternalReference, int)
int afDigitizerDll_LO_ReferenceLocked_Get(long id, int *locked) { *locked = get_num("Booted", id, 0, 0) ? -1 : 0; return 0; }
int afDigitizerDll_RF_ReferenceLocked_Get(long id, int *locked) { *locked = get_num("Booted", id, 0, 0) ? -1 : 0; return 0; }

GET(RF_RFInputLevelMax, double, 30)
SET(RF_CentreFrequency, double)
GET(RF_CentreFrequency, double, 1e9)
SET(RF_RFInputLevel, double)
GET(RF_RFInputLevel, double, 0)
SET(RF_FrontEndMode, int)
SET(RF_CurrentChannel, unsigned short)
SET(RF_AutoTemperatureOptimization, int)
GET(RF_LevelCorrection, double, 0)
SET_CHANNEL(RF_Channel_CentreFrequency, double)
SET_CHANNEL(RF_Channel_FrontEndMode, int)
SET_CHANNEL(RF_Channel_RFInputLevel, double)
int afDigitizerDll_RF_Resource_ModelCode_Get(long id, int *code) { *code = (int)get_num("ModelCode", id, 0, 0); return 0; }
int afDigitizerDll_RF_Resource_SerialNumber_Get(long id, char *buffer, int length) { copy_text(buffer, length, get_text("SerialNumber", id, 0, "")); return 0; }
int afDigitizerDll_RF_Routing_SetConnect(long id, int output, int input) { set_num("RF_Routing", id, output, input); return 0; }

SET(Modulation_Mode, int)
SET(Modulation_GenericSamplingFrequency, double)
SET(Modulation_GenericDecimationRatio, unsigned)
GET(Modulation_GenericSamplingFrequencyMax, double, 250e6)
GET(Modulation_GenericSamplingFrequencyMin, double, 1e3)

SET(ListMode_AddressSource, int)
GET(ListMode_AddressSource, int, 0)
SET_CHANNEL(ListMode_Channel_DiscardSamplesUntilReTrig, int)
SET_CHANNEL(ListMode_Channel_DwellInSamples, unsigned)
SET_CHANNEL(ListMode_Channel_WaitForReTrig, int)
SET(ListMode_Counter_StartAddress, unsigned short)
SET(ListMode_Counter_StopAddress, unsigned short)
SET(ListMode_Counter_StrobeSource, int)
SET(LO_Trigger_Mode, int)
SET(LO_Trigger_AddressedSource, int)
SET(Timer_SampleCounterMode, int)
SET(Capture_TimeoutMode, int)
SET(Capture_UserTimeout, unsigned)

SET(Trigger_Source, int)
SET(Trigger_EdgeGatePolarity, int)
SET(Trigger_IntTriggerAbsThreshold, double)
GET(Trigger_IntTriggerAbsThreshold, double, 0)
SET(Trigger_IntTriggerAbsTimeConst, double)
SET(Trigger_IntTriggerMode, int)
SET(Trigger_IntTriggerSource, int)
SET(Trigger_PreEdgeTriggerSamples, unsigned)
SET(Trigger_ReTrigSourceMode, int)
SET(Trigger_UserReTrigSource, int)

/* Takes the capture when it can be (see standin.h): the MDS_AI and level-gate sources are the
   internal (level) trigger. */
static int take(long id)
{
    int source = (int)get_num("Trigger_Source", id, 0, 0);
    return capture_take(capture_of(id), get_num("Modulation_GenericSamplingFrequency", id, 0, 1e6), get_num("RF_LevelCorrection", id, 0, 0),
                        source == 37 || source == 39, get_num("Trigger_IntTriggerAbsThreshold", id, 0, 0), (unsigned)get_num("Trigger_PreEdgeTriggerSamples", id, 0, 0));
}

/* The list-mode events of the capture, cut at the trigger threshold that was set. */
static unsigned events(long id, unsigned *starts, unsigned max)
{
    if (!take(id)) return 0;
    return capture_events(capture_of(id), get_num("Trigger_IntTriggerAbsThreshold", id, 0, 0), get_num("RF_LevelCorrection", id, 0, 0), starts, max);
}

int afDigitizerDll_Capture_IQ_TriggerArm(long id, unsigned samples) { capture_arm(capture_of(id), samples); return 0; }
int afDigitizerDll_Trigger_Arm(long id, unsigned samples) { capture_arm(capture_of(id), samples); return 0; }
int afDigitizerDll_Capture_IQ_Abort(long id) { capture_of(id)->taken = 1; return 0; }
int afDigitizerDll_Capture_IQ_CaptComplete_Get(long id, int *complete) { *complete = take(id); return 0; }
int afDigitizerDll_Capture_IQ_CapturedSampleCount_Get(long id, unsigned *count) { *count = capture_of(id)->count; return 0; }
int afDigitizerDll_Capture_IQ_CaptMem(long id, unsigned count, float *i, float *q) { take(id); capture_read(capture_of(id), 0, count, i, q); return 0; }
int afDigitizerDll_Capture_IQ_ADCOverload_Get(long id, int *overload) { (void)id; *overload = 0; return 0; }
int afDigitizerDll_Capture_IQ_TriggerDetected_Get(long id, int *detected) { unsigned s[2]; *detected = events(id, s, 2) > 1; return 0; }
int afDigitizerDll_Trigger_Detected_Get(long id, int *detected) { unsigned s[2]; *detected = events(id, s, 2) > 1; return 0; }
int afDigitizerDll_Capture_IQ_ListAddrCount_Get(long id, unsigned *count) { unsigned s[1]; *count = events(id, s, 1); return 0; }
int afDigitizerDll_Capture_IQ_GetListAddrInfo(long id, unsigned event, short *address, unsigned *start, unsigned *samples, unsigned *invalid)
{
    unsigned starts[4096], count = events(id, starts, 4096);
    if (event >= count || event >= 4096) {
        set_text("ErrorMessage", id, 0, "List event out of range");
        return -2;
    }
    unsigned end = event + 1 < count && event + 1 < 4096 ? starts[event + 1] : capture_of(id)->count;
    *address = (short)event;
    *start = starts[event];
    *samples = end - starts[event];
    *invalid = 0;
    return 0;
}
