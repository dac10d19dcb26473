/* Stand-in for the 3050 generator driver library afSigSourceLib.dll (built as
   libafSigSourceLib.so): no device, only the entry points that the program's runs call. A set stores
   its value, a get returns it; initialise accepts the rack's resources; the MARB catalogue holds the
   files loaded; an ARB sequence is active for the time its entries last. No option is enabled:
   option 114, the DFS licence, never is. */
#include "standin.h"

#define SET(name, type) int afSigSourceLib_##name##_Set(int id, type value) { set_num(#name, id, 0, value); return 0; }
#define GET(name, type, fallback) int afSigSourceLib_##name##_Get(int id, type *value) { *value = (type)get_num(#name, id, 0, fallback); return 0; }
#define SET_AT(name, type) int afSigSourceLib_##name##_Set(int id, int index, type value) { set_num(#name, id, index, value); return 0; }
#define GET_AT(name, type, fallback) int afSigSourceLib_##name##_Get(int id, int index, type *value) { *value = (type)get_num(#name, id, index, fallback); return 0; }
#define SET_ARB(name, type) int afSigSourceLib_##name##_Set(int id, int channel, int arb, type value) { set_num(#name, id, channel * 64 + arb, value); return 0; }
#define GET_ARB(name, type, fallback) int afSigSourceLib_##name##_Get(int id, int channel, int arb, type *value) { *value = (type)get_num(#name, id, channel * 64 + arb, fallback); return 0; }

enum { AF_TRUE = -1, AF_FALSE = 0, RESOURCE_NOT_FOUND = -2, FILE_NOT_FOUND = -3, NO_SUCH_FILE_ID = -4 };
enum { REPEAT_CONTINUOUS, REPEAT_SINGLE, REPEAT_N_TIMES };
enum { RESOURCE_RFS = 1, RESOURCE_MARB = 2 };
static int instruments;

/* A negative status; its message is what GetCodeMessage hands back for that code. */
static int fail(int code, const char *message)
{
    set_text("Message", 0, code, message);
    return code;
}

int afSigSourceLib_Instrument_Initialize(const char *resource, int *id)
{
    int found = rack_find(resource);
    if (found < 0) return fail(RESOURCE_NOT_FOUND, "Resource not found");
    *id = ++instruments;
    set_num("Rack", *id, 0, found);
    return 0;
}
int afSigSourceLib_Instrument_Close(int id) { (void)id; return 0; }
int afSigSourceLib_Error_GetCodeMessage(int code, char *buffer, unsigned length) { copy_text(buffer, length, get_text("Message", 0, code, code ? "Unknown error" : "No error")); return 0; }
int afSigSourceLib_Error_EventOnErrorHandler_Set(int id, void *handler, int handlerId) { (void)id; (void)handler; (void)handlerId; return 0; }
int afSigSourceLib_Error_EventOnWarningHandler_Set(int id, void *handler, int handlerId) { (void)id; (void)handler; (void)handlerId; return 0; }
SET(Error_EventOnError_Enabled, int)
SET(Error_EventOnWarning_Enabled, int)

SET(FreqStd_Source, int)
GET(FreqStd_Source, int, 0)
SET(FreqStd_OutputEnable, int)
SET(FreqStd_AutoOCXOTurnOff, int)
SET(FreqStd_ExtRefInputImpedance, int)
int afSigSourceLib_FreqStd_IsPresent_Get(int id, int *present) { (void)id; *present = AF_TRUE; return 0; }

/* Resource 0 is the RF source, resource 1 its modulation ARB; both are the rack's 3050. */
int afSigSourceLib_Resources_GetSerialNumber(int id, int resource, char *buffer, unsigned length)
{
    char serial[64];
    snprintf(serial, sizeof serial, "%s-%d", rack[(int)get_num("Rack", id, 0, 0)].resource, resource);
    copy_text(buffer, length, serial);
    return 0;
}
int afSigSourceLib_Resources_ModelCode_Get(int id, int resource, int *code) { (void)resource; *code = rack[(int)get_num("Rack", id, 0, 0)].code; return 0; }
int afSigSourceLib_Resources_ResourceType_Get(int id, int resource, int *type) { (void)id; *type = resource == 0 ? RESOURCE_RFS : RESOURCE_MARB; return 0; }
int afSigSourceLib_Resources_Options_IsEnabled_Get(int id, int resource, unsigned option, int *enabled) { (void)id; (void)resource; (void)option; *enabled = AF_FALSE; return 0; }

SET(Instrument_OperatingMode, int)
GET(Instrument_OperatingMode, int, 0)

/* The MARB catalogue: each file loaded gets an id; its length comes from its header. */
int afSigSourceLib_Instrument_MarbCatalogue_LoadFileFromFileSystem(int id, const char *file, int *fileId)
{
    if (!file_exists(file)) return fail(FILE_NOT_FOUND, "File not found");
    *fileId = (int)get_num("CatalogueNext", id, 0, 0) + 1;
    set_num("CatalogueNext", id, 0, *fileId);
    set_text("CatalogueFile", id, *fileId, file);
    return 0;
}
static const char *catalogue_file(int id, int fileId) { return get_text("CatalogueFile", id, fileId, NULL); }
int afSigSourceLib_Instrument_MarbCatalogue_DeleteFile(int id, int fileId)
{
    if (!catalogue_file(id, fileId) || !*catalogue_file(id, fileId)) return fail(NO_SUCH_FILE_ID, "No such file in the catalogue");
    set_text("CatalogueFile", id, fileId, "");
    return 0;
}
int afSigSourceLib_Instrument_MarbCatalogue_EntryCount_Get(int id, int *count)
{
    *count = 0;
    for (int f = 1; f <= (int)get_num("CatalogueNext", id, 0, 0); f++) if (*get_text("CatalogueFile", id, f, "")) ++*count;
    return 0;
}
int afSigSourceLib_Instrument_MarbCatalogue_GetIndexedFileId(int id, int index, int *fileId)
{
    for (int f = 1; f <= (int)get_num("CatalogueNext", id, 0, 0); f++)
        if (*get_text("CatalogueFile", id, f, "") && index-- == 0) { *fileId = f; return 0; }
    return fail(NO_SUCH_FILE_ID, "No such file in the catalogue");
}
int afSigSourceLib_Instrument_MarbCatalogue_GetFileNameLength(int id, int fileId, int *length) { *length = (int)strlen(get_text("CatalogueFile", id, fileId, "")) + 1; return 0; }
int afSigSourceLib_Instrument_MarbCatalogue_GetFileName(int id, int fileId, char *buffer, int length) { copy_text(buffer, length, get_text("CatalogueFile", id, fileId, "")); return 0; }
static double header_value(const char *file, const char *key)
{
    char line[256];
    double value = 0;
    FILE *f = fopen(unix_path(file), "rb");
    for (int n = 0; f && n < 64 && !value && fgets(line, sizeof line, f); n++) { char *k = strstr(line, key); if (k) value = atof(k + strlen(key)); }
    if (f) fclose(f);
    return value;
}
int afSigSourceLib_Instrument_MarbCatalogue_GetNumSamples(int id, int fileId, int *samples) { *samples = (int)header_value(get_text("CatalogueFile", id, fileId, ""), "Samples="); return 0; }
int afSigSourceLib_Instrument_MarbCatalogue_GetSampleRate(int id, int fileId, int *rate) { *rate = (int)header_value(get_text("CatalogueFile", id, fileId, ""), "SampleRate="); return 0; }

SET(Manual_ChannelIndex, int)
GET(Manual_ChannelIndex, int, 0)
SET_AT(Manual_Channels_RF_Frequency, double)
GET_AT(Manual_Channels_RF_Frequency, double, 1e9)
SET_AT(Manual_Channels_RF_Level, double)
GET_AT(Manual_Channels_RF_Level, double, 0)
GET_AT(Manual_Channels_RF_Level_Max, double, 10)
GET_AT(Manual_Channels_RF_Level_Min, double, -120)
SET_AT(Manual_Channels_RF_OutputEnable, int)
SET_AT(Manual_Channels_Mod_Marb_State, int)
SET_ARB(Manual_Channels_Mod_Marb_Arbs_File, int)
SET_ARB(Manual_Channels_Mod_Marb_Arbs_Level, double)
SET_ARB(Manual_Channels_Mod_Marb_Arbs_RepeatCount, int)
int afSigSourceLib_Manual_Channels_Mod_Marb_Outputs_State_Set(int id, int channel, int output, int state) { set_num("Manual_Channels_Mod_Marb_Outputs_State", id, channel * 64 + output, state); return 0; }
/* The first ARB started plays its file its repeat count of times (0: for ever) at the manual channel's
   level, down the rack's cable (cable.c). */
int afSigSourceLib_Manual_MarbControl_ArbStartPlay(int id, int *arbs, int count)
{
    int channel = (int)get_num("Manual_ChannelIndex", id, 0, 0), arb = count > 0 ? arbs[0] : 0, plays = 1;
    const char *file = get_text("CatalogueFile", id, (int)get_num("Manual_Channels_Mod_Marb_Arbs_File", id, channel * 64 + arb, 0), "");
    double level = get_num("Manual_Channels_RF_Level", id, channel, 0);
    cable_play(1, &file, &plays, &level, (int)get_num("Manual_Channels_Mod_Marb_Arbs_RepeatCount", id, channel * 64 + arb, 0));
    set_num("Manual_MarbPlaying", id, 0, 1);
    return 0;
}
int afSigSourceLib_Manual_MarbControl_ArbStopPlay(int id, int *arbs, int count) { (void)arbs; (void)count; set_num("Manual_MarbPlaying", id, 0, 0); cable_stop(); return 0; }

SET_AT(ArbSeq_Channels_RF_Frequency, double)
GET_AT(ArbSeq_Channels_RF_Frequency, double, 1e9)
SET_AT(ArbSeq_Channels_RF_Level, double)
GET_AT(ArbSeq_Channels_RF_Level, double, 0)
GET_AT(ArbSeq_Channels_RF_Level_Max, double, 10)
SET_AT(ArbSeq_Channels_RF_LevelingMode, int)
SET_AT(ArbSeq_Channels_RF_OutputEnable, int)
SET_ARB(ArbSeq_Channels_Arbs_File, int)
GET_ARB(ArbSeq_Channels_Arbs_File, int, 0)
SET_ARB(ArbSeq_Channels_Arbs_PlayCount, int)
GET_ARB(ArbSeq_Channels_Arbs_PlayCount, int, 1)
int afSigSourceLib_ArbSeq_ApplyChannelRange(int id, int start, int end) { (void)id; (void)start; (void)end; return 0; }
SET(ArbSeq_StartAddress, int)
GET(ArbSeq_StartAddress, int, 0)
SET(ArbSeq_StopAddress, int)
GET(ArbSeq_StopAddress, int, 0)
SET(ArbSeq_RepeatMode, int)
GET(ArbSeq_RepeatMode, int, REPEAT_SINGLE)
SET(ArbSeq_RepeatCount, int)
GET(ArbSeq_RepeatCount, int, 1)
SET(ArbSeq_TriggerMode, int)
SET(ArbSeq_TriggerType, int)
SET(ArbSeq_TriggerSource, int)
SET(ArbSeq_ExtTriggerPolarity, int)
int afSigSourceLib_Routing_SetConnect(int id, int output, int input, int invert) { (void)invert; set_num("Routing", id, output, input); return 0; }
int afSigSourceLib_Routing_GetConnect(int id, int output, int *input, int *inverted) { *input = (int)get_num("Routing", id, output, 0); *inverted = AF_FALSE; return 0; }
int afSigSourceLib_Routing_SetOutputEnable(int id, int output, int enable) { set_num("RoutingOutputEnable", id, output, enable); return 0; }

/* One address lasts its first ARB's file length times that ARB's play count. */
static double address_seconds(long id, int address)
{
    int file = (int)get_num("ArbSeq_Channels_Arbs_File", id, address * 64, 0);
    return waveform_seconds(get_text("CatalogueFile", id, file, "")) * get_num("ArbSeq_Channels_Arbs_PlayCount", id, address * 64, 1);
}
static int playing(int id, int *active)
{
    int mode = (int)get_num("ArbSeq_RepeatMode", id, 0, REPEAT_SINGLE);
    int repeats = mode == REPEAT_CONTINUOUS ? 0 : mode == REPEAT_N_TIMES ? (int)get_num("ArbSeq_RepeatCount", id, 0, 1) : 1;
    return sequence_address(id, (int)get_num("ArbSeq_StartAddress", id, 0, 0), (int)get_num("ArbSeq_StopAddress", id, 0, 0),
                            repeats, get_num("ArbSeq_Started", id, 0, 0), address_seconds, active);
}
/* Starts the sequence, which also goes down the rack's cable: each address its first ARB's file and
   play count, at the address's level. */
static int start(int id)
{
    const char *files[128];
    int plays[128], count = 0, mode = (int)get_num("ArbSeq_RepeatMode", id, 0, REPEAT_SINGLE);
    double levels[128];
    for (int a = (int)get_num("ArbSeq_StartAddress", id, 0, 0); a <= (int)get_num("ArbSeq_StopAddress", id, 0, 0) && count < 128; a++, count++) {
        files[count] = get_text("CatalogueFile", id, (int)get_num("ArbSeq_Channels_Arbs_File", id, a * 64, 0), "");
        plays[count] = (int)get_num("ArbSeq_Channels_Arbs_PlayCount", id, a * 64, 1);
        levels[count] = get_num("ArbSeq_Channels_RF_Level", id, a, 0);
    }
    cable_play(count, files, plays, levels, mode == REPEAT_CONTINUOUS ? 0 : mode == REPEAT_N_TIMES ? (int)get_num("ArbSeq_RepeatCount", id, 0, 1) : 1);
    set_num("ArbSeq_Started", id, 0, now_seconds());
    return 0;
}
int afSigSourceLib_ArbSeq_Arm(int id) { return start(id); }
int afSigSourceLib_ArbSeq_TriggerNow(int id) { return start(id); }
int afSigSourceLib_ArbSeq_Abort(int id) { set_num("ArbSeq_Started", id, 0, 0); cable_stop(); return 0; }
int afSigSourceLib_ArbSeq_IsActive_Get(int id, int *active) { int on; playing(id, &on); *active = on ? AF_TRUE : AF_FALSE; return 0; }
int afSigSourceLib_ArbSeq_CurrentAddress_Get(int id, int *address) { int on; *address = playing(id, &on); return 0; }
