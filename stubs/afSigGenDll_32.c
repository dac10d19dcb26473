/* Stand-in for the 3020 generator driver afSigGenDll_32.dll (built as libafSigGenDll_32.so): no
   device, only the entry points that the program's runs call. A set stores its value, a get returns
   it; boot accepts the rack's resources; an ARB sequence is active for the time its entries last.
   No option is fitted: option 114, the DFS licence, never is. */
#include "standin.h"

#define SET(name, type) int afSigGenDll_##name##_Set(long id, type value) { set_num(#name, id, 0, value); return 0; }
#define GET(name, type, fallback) int afSigGenDll_##name##_Get(long id, type *value) { *value = (type)get_num(#name, id, 0, fallback); return 0; }
#define SET_CHANNEL(name, type) int afSigGenDll_##name##_Set(long id, unsigned short channel, type value) { set_num(#name, id, channel, value); return 0; }
#define GET_CHANNEL(name, type, fallback) int afSigGenDll_##name##_Get(long id, unsigned short channel, type *value) { *value = (type)get_num(#name, id, channel, fallback); return 0; }

enum { REPEAT_SINGLE, REPEAT_N_TIMES, REPEAT_CONTINUOUS };
static long objects;

static int fail(long id, const char *message)
{
    set_text("ErrorMessage", id, 0, message);
    return -1;
}

int afSigGenDll_CreateObject(long *id) { *id = ++objects; return 0; }
int afSigGenDll_DestroyObject(long id) { (void)id; return 0; }
int afSigGenDll_EventOnError_Handler_Set(long id, void *handler, int handlerId) { (void)id; (void)handler; (void)handlerId; return 0; }
int afSigGenDll_EventOnWarning_Handler_Set(long id, void *handler, int handlerId) { (void)id; (void)handler; (void)handlerId; return 0; }
SET(EventOnError_Enable, int)
SET(EventOnWarning_Enable, int)
SET(EepromCacheEnable, int)

int afSigGenDll_BootInstrument(long id, const char *loResource, const char *rfResource, int loIsPlugin)
{
    (void)loIsPlugin;
    if (rack_find(rfResource) < 0 || (loResource && *loResource && rack_find(loResource) < 0))
        return fail(id, "Resource not found");
    set_num("Booted", id, 0, 1);
    return 0;
}
int afSigGenDll_CloseInstrument(long id) { set_num("Booted", id, 0, 0); return 0; }
int afSigGenDll_IsActive_Get(long id, int *active) { *active = get_num("Booted", id, 0, 0) ? 1 : 0; return 0; }
int afSigGenDll_ErrorMessage_Get(long id, char *buffer, int length) { copy_text(buffer, length, get_text("ErrorMessage", id, 0, "No error")); return 0; }
SET(Mode, int)
GET(Mode, int, 0)

SET(LO_Reference, int)
SET(LO_LoopBandwidth, int)
SET(VCO_ExternalReference, int)
int afSigGenDll_LO_ReferenceLocked_Get(long id, int *locked) { *locked = get_num("Booted", id, 0, 0) ? -1 : 0; return 0; }
int afSigGenDll_RF_ReferenceLocked_Get(long id, int *locked) { *locked = get_num("Booted", id, 0, 0) ? -1 : 0; return 0; }
int afSigGenDll_RF_Options_CheckFitted(long id, int option, int *fitted) { (void)id; (void)option; *fitted = 0; return 0; }
GET(ListMode_AddressSource, int, 0)

SET(Manual_Frequency, double)
GET(Manual_Frequency, double, 1e9)
SET(Manual_Level, double)
GET(Manual_Level, double, 0)
GET(Manual_LevelMax, double, 10)
SET(Manual_ModulationSource, int)
SET(Manual_RfState, int)
/* A file played on its own plays for ever, down the rack's cable (cable.c), at the level named. */
static void play_file(long id, const char *file, const char *level)
{
    int plays = 1;
    double levels = get_num(level, id, 0, 0);
    cable_play(1, &file, &plays, &levels, 0);
}
int afSigGenDll_Manual_ArbFile_Set(long id, const char *file) { set_text("Manual_ArbFile", id, 0, file); play_file(id, file, "Manual_Level"); return 0; }

SET(RF_CurrentFrequency, double)
SET(RF_CurrentLevel, double)
GET(RF_CurrentLevelMaximum, double, 10)
SET(RF_CurrentLevelMode, int)
SET(RF_CurrentOutputEnable, int)
SET(RF_ModulationSource, int)
int afSigGenDll_RF_Routing_SetConnect(long id, int output, int input) { set_num("RF_Routing", id, output, input); return 0; }
int afSigGenDll_RF_Routing_GetConnect(long id, int output, int *input) { *input = (int)get_num("RF_Routing", id, output, 0); return 0; }
int afSigGenDll_RF_Routing_SetOutputEnable(long id, int output, int enable) { set_num("RF_RoutingOutputEnable", id, output, enable); return 0; }

/* The ARB catalogue holds the files added; a file plays only from the catalogue or the file system. */
int afSigGenDll_ARB_Catalogue_DeleteAllFiles(long id) { set_num("CatalogueGeneration", id, 0, get_num("CatalogueGeneration", id, 0, 0) + 1); return 0; }
static int catalogued(long id, const char *file) { return get_num(file, id, -1, -1) == get_num("CatalogueGeneration", id, 0, 0); }
int afSigGenDll_ARB_Catalogue_AddFile(long id, const char *file)
{
    if (!file_exists(file)) return fail(id, "File not found");
    set_num(file, id, -1, get_num("CatalogueGeneration", id, 0, 0));
    return 0;
}
int afSigGenDll_ARB_Catalogue_FindFile(long id, const char *file) { return catalogued(id, file) ? 0 : fail(id, "File not in catalogue"); }
int afSigGenDll_ARB_Catalogue_PlayFile(long id, const char *file)
{
    if (!catalogued(id, file) && !file_exists(file)) return fail(id, "File not found");
    set_text("ARB_File", id, 0, file);
    play_file(id, file, "RF_CurrentLevel");
    return 0;
}
int afSigGenDll_ARB_StopPlaying(long id) { set_text("ARB_File", id, 0, ""); cable_stop(); return 0; }

SET_CHANNEL(ArbSeq_Channel_Frequency, double)
GET_CHANNEL(ArbSeq_Channel_Frequency, double, 1e9)
SET_CHANNEL(ArbSeq_Channel_Level, double)
GET_CHANNEL(ArbSeq_Channel_LevelMax, double, 10)
SET_CHANNEL(ArbSeq_Channel_PlayCount, unsigned short)
GET_CHANNEL(ArbSeq_Channel_PlayCount, unsigned short, 1)
SET_CHANNEL(ArbSeq_Channel_RfState, int)
int afSigGenDll_ArbSeq_Channel_ArbFile_Set(long id, unsigned short channel, const char *file) { set_text("ArbSeq_Channel_ArbFile", id, channel, file); return 0; }
int afSigGenDll_ArbSeq_Channel_ArbFile_Get(long id, unsigned short channel, char *buffer, int length) { copy_text(buffer, length, get_text("ArbSeq_Channel_ArbFile", id, channel, "")); return 0; }
int afSigGenDll_ArbSeq_Channel_ArbFileNameLength_Get(long id, unsigned short channel, int *length) { *length = (int)strlen(get_text("ArbSeq_Channel_ArbFile", id, channel, "")) + 1; return 0; }

SET(ArbSeq_StartAddress, unsigned short)
GET(ArbSeq_StartAddress, unsigned short, 0)
SET(ArbSeq_StopAddress, unsigned short)
GET(ArbSeq_StopAddress, unsigned short, 0)
SET(ArbSeq_RepeatMode, int)
GET(ArbSeq_RepeatMode, int, REPEAT_SINGLE)
SET(ArbSeq_RepeatCount, unsigned short)
GET(ArbSeq_RepeatCount, unsigned short, 1)
SET(ArbSeq_TriggerType, int)
SET(ArbSeq_ExtTriggerSource, int)
SET(ArbSeq_ExtTriggerPolarity, int)
SET(ArbSeq_TrainLevellingMode, int)
SET(ArbSeq_RfFrozenState, int)
int afSigGenDll_ArbSeq_Train(long id) { (void)id; return 0; }

/* One address lasts its file's length times its play count. */
static double address_seconds(long id, int address)
{
    return waveform_seconds(get_text("ArbSeq_Channel_ArbFile", id, address, "")) * get_num("ArbSeq_Channel_PlayCount", id, address, 1);
}
static int playing(long id, int *active)
{
    int mode = (int)get_num("ArbSeq_RepeatMode", id, 0, REPEAT_SINGLE);
    int repeats = mode == REPEAT_CONTINUOUS ? 0 : mode == REPEAT_N_TIMES ? (int)get_num("ArbSeq_RepeatCount", id, 0, 1) : 1;
    return sequence_address(id, (int)get_num("ArbSeq_StartAddress", id, 0, 0), (int)get_num("ArbSeq_StopAddress", id, 0, 0),
                            repeats, get_num("ArbSeq_Started", id, 0, 0), address_seconds, active);
}
/* Starts the sequence, which also goes down the rack's cable: each address its file, play count and
   level. */
static int start(long id)
{
    const char *files[128];
    int plays[128], count = 0, mode = (int)get_num("ArbSeq_RepeatMode", id, 0, REPEAT_SINGLE);
    double levels[128];
    for (int a = (int)get_num("ArbSeq_StartAddress", id, 0, 0); a <= (int)get_num("ArbSeq_StopAddress", id, 0, 0) && count < 128; a++, count++) {
        files[count] = get_text("ArbSeq_Channel_ArbFile", id, a, "");
        plays[count] = (int)get_num("ArbSeq_Channel_PlayCount", id, a, 1);
        levels[count] = get_num("ArbSeq_Channel_Level", id, a, 0);
    }
    cable_play(count, files, plays, levels, mode == REPEAT_CONTINUOUS ? 0 : mode == REPEAT_N_TIMES ? (int)get_num("ArbSeq_RepeatCount", id, 0, 1) : 1);
    set_num("ArbSeq_Started", id, 0, now_seconds());
    return 0;
}
int afSigGenDll_ArbSeq_TriggerArm(long id) { return start(id); }
int afSigGenDll_ArbSeq_TriggerNow(long id) { return start(id); }
int afSigGenDll_ArbSeq_Abort(long id) { set_num("ArbSeq_Started", id, 0, 0); cable_stop(); return 0; }
int afSigGenDll_ArbSeq_IsActive_Get(long id, int *active) { playing(id, active); return 0; }
int afSigGenDll_ArbSeq_CurrentAddress_Get(long id, unsigned short *address) { int active; *address = (unsigned short)playing(id, &active); return 0; }
