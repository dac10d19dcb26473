/* Stand-in for the 3070 digitizer driver library afRfDigitizerLib.dll (built as
   libafRfDigitizerLib.so): no device, only the entry points that the program's runs call. A set
   stores its value, a get returns it; initialise accepts the rack's resources; an armed capture
   is taken when first asked for (see standin.h). */
#include "standin.h"

#define SET(name, type) int afRfDigitizerLib_##name##_Set(int id, type value) { set_num(#name, id, 0, value); return 0; }
#define GET(name, type, fallback) int afRfDigitizerLib_##name##_Get(int id, type *value) { *value = (type)get_num(#name, id, 0, fallback); return 0; }
#define SET_CHANNEL(name, type) int afRfDigitizerLib_Channels_##name##_Set(int id, int channel, type value) { set_num(#name, id, channel, value); return 0; }
#define GET_CHANNEL(name, type, fallback) int afRfDigitizerLib_Channels_##name##_Get(int id, int channel, type *value) { *value = (type)get_num(#name, id, channel, fallback); return 0; }

enum { AF_TRUE = -1, AF_FALSE = 0, RESOURCE_NOT_FOUND = -2, LIST_EVENT_OUT_OF_RANGE = -3 };
static int instruments;
static capture captures[64];

/* A negative status; its message is what GetCodeMessage hands back for that code. */
static int fail(int code, const char *message)
{
    set_text("Message", 0, code, message);
    return code;
}

int afRfDigitizerLib_Instrument_Initialize(const char *resource, int *id)
{
    int found = rack_find(resource);
    if (found < 0) return fail(RESOURCE_NOT_FOUND, "Resource not found");
    *id = ++instruments;
    set_text("SerialNumber", *id, 0, rack[found].resource);
    return 0;
}
int afRfDigitizerLib_Instrument_Close(int id) { (void)id; return 0; }
int afRfDigitizerLib_Error_GetCodeMessage(int code, char *buffer, unsigned length) { copy_text(buffer, length, get_text("Message", 0, code, code ? "Unknown error" : "No error")); return 0; }
int afRfDigitizerLib_Error_EventOnErrorHandler_Set(int id, void *handler, int handlerId) { (void)id; (void)handler; (void)handlerId; return 0; }
int afRfDigitizerLib_Error_EventOnWarningHandler_Set(int id, void *handler, int handlerId) { (void)id; (void)handler; (void)handlerId; return 0; }
SET(Error_EventOnError_Enabled, int)
SET(Error_EventOnWarning_Enabled, int)

SET(FreqStd_Source, int)
GET(FreqStd_Source, int, 0)
SET(FreqStd_OutputEnable, int)
SET(FreqStd_AutoOCXOTurnOff, int)
SET(FreqStd_ExtRefInputImpedance, int)
int afRfDigitizerLib_FreqStd_ReferenceLocked_Get(int id, int *locked) { (void)id; *locked = AF_TRUE; return 0; }
int afRfDigitizerLib_Resources_GetSerialNumber(int id, int resource, char *buffer, unsigned length) { (void)resource; copy_text(buffer, length, get_text("SerialNumber", id, 0, "")); return 0; }

SET(ChannelIndex, int)
SET_CHANNEL(CentreFrequency, double)
GET_CHANNEL(CentreFrequency, double, 1e9)
SET_CHANNEL(InputLevel, double)
GET_CHANNEL(InputLevel, double, 0)
GET_CHANNEL(InputLevel_Max, double, 30)
SET_CHANNEL(FrontEndMode, int)
SET_CHANNEL(DwellInSamples, unsigned)
GET_CHANNEL(LevelCorrection, double, 0)

SET(ListMode_AddressSource, int)
GET(ListMode_AddressSource, int, 0)
SET(ListMode_Internal_StartAddress, int)
SET(ListMode_Internal_StopAddress, int)
SET(ListMode_Internal_Strobe_Source, int)
SET(ListMode_SerialWidth, int)
SET(Modulation_SamplingFrequency, double)
GET(Modulation_SamplingFrequency, double, 1e6)
GET(Modulation_SamplingFrequency_Max, double, 250e6)
GET(Modulation_SamplingFrequency_Min, double, 1e3)
int afRfDigitizerLib_Routing_SetConnect(int id, int output, int input, int invert) { (void)invert; set_num("Routing", id, output, input); return 0; }

SET(Trigger_Delay, int)
SET(Trigger_Source, int)
SET(Trigger_Polarity, int)
SET(Trigger_IntTriggerAbsThreshold, double)
GET(Trigger_IntTriggerAbsThreshold, double, 0)
SET(Trigger_IntTriggerAbsTimeConst, double)
SET(Trigger_IntTriggerMode, int)
SET(Trigger_IntTriggerSource, int)

/* Takes the capture when it can be (see standin.h): the MDS_AI and level-gate sources are the
   internal (level) trigger, and a negative trigger delay is the number of pre-trigger samples. */
static int take(int id)
{
    int source = (int)get_num("Trigger_Source", id, 0, 0);
    double delay = get_num("Trigger_Delay", id, 0, 0);
    return capture_take(&captures[id % 64], get_num("Modulation_SamplingFrequency", id, 0, 1e6), get_num("LevelCorrection", id, 0, 0),
                        source == 42 || source == 41, get_num("Trigger_IntTriggerAbsThreshold", id, 0, 0), delay < 0 ? (unsigned)-delay : 0);
}

/* The list-mode events of the capture, cut at the trigger threshold that was set. */
static unsigned events(int id, unsigned *starts, unsigned max)
{
    if (!take(id)) return 0;
    return capture_events(&captures[id % 64], get_num("Trigger_IntTriggerAbsThreshold", id, 0, 0), get_num("LevelCorrection", id, 0, 0), starts, max);
}

int afRfDigitizerLib_Trigger_Arm(int id, unsigned samples) { capture_arm(&captures[id % 64], samples); return 0; }
int afRfDigitizerLib_Trigger_Detected_Get(int id, int *detected) { unsigned s[2]; *detected = events(id, s, 2) > 1 ? AF_TRUE : AF_FALSE; return 0; }
int afRfDigitizerLib_Capture_Abort(int id) { captures[id % 64].taken = 1; return 0; }
int afRfDigitizerLib_Capture_CaptComplete_Get(int id, int *complete) { *complete = take(id) ? AF_TRUE : AF_FALSE; return 0; }
int afRfDigitizerLib_Capture_ADCOverload_Get(int id, int *overload) { (void)id; *overload = AF_FALSE; return 0; }
int afRfDigitizerLib_Capture_CapturedSampleCount_Get(int id, unsigned *count) { *count = captures[id % 64].count; return 0; }
int afRfDigitizerLib_Capture_GetCaptMem(int id, unsigned offset, unsigned count, float *i, float *q, double *tag, double *key)
{
    take(id);
    capture_read(&captures[id % 64], offset, count, i, q);
    *tag = 0;
    *key = 0;
    return 0;
}
int afRfDigitizerLib_Capture_ListAddrCount_Get(int id, int *count) { unsigned s[1]; *count = (int)events(id, s, 1); return 0; }
int afRfDigitizerLib_Capture_GetListAddrInfo(int id, int event, int *address, unsigned *start, unsigned *samples, unsigned *invalid)
{
    unsigned starts[4096], count = events(id, starts, 4096);
    if (event < 0 || (unsigned)event >= count || event >= 4096) return fail(LIST_EVENT_OUT_OF_RANGE, "List event out of range");
    unsigned end = (unsigned)event + 1 < count && event + 1 < 4096 ? starts[event + 1] : captures[id % 64].count;
    *address = event;
    *start = starts[event];
    *samples = end - starts[event];
    *invalid = 0;
    return 0;
}
