/* Stand-in for the VISA library visa32.dll (built as libvisa32.so): resource discovery only, over
   the one rack of standin.h, every module made by manufacturer 0x146A. */
#include "standin.h"

#define VI_ATTR_MANF_ID 0x3FFF00D9u
#define VI_ATTR_MODEL_NAME 0xBFFF0077u
#define VI_ATTR_SLOT 0x3FFF00E8u
#define VI_ERROR_RSRC_NFOUND (-1073807343)

static unsigned next_session = 1;
static int found_next;                 /* the rack entry viFindNext hands out next */
static int opened[64];                 /* the rack entry behind each open session */

int viOpenDefaultRM(unsigned *session) { *session = next_session++; return 0; }
int viFindRsrc(unsigned session, const char *expression, unsigned *list, unsigned *count, char *description)
{
    (void)session; (void)expression;
    *list = next_session++;
    *count = RACK_SIZE;
    strcpy(description, rack[0].resource);
    found_next = 1;
    return 0;
}
int viFindNext(unsigned list, char *description)
{
    (void)list;
    if (found_next >= RACK_SIZE) return VI_ERROR_RSRC_NFOUND;
    strcpy(description, rack[found_next++].resource);
    return 0;
}
int viOpen(unsigned session, const char *name, unsigned mode, unsigned timeout, unsigned *vi)
{
    (void)session; (void)mode; (void)timeout;
    int found = rack_find(name);
    if (found < 0) return VI_ERROR_RSRC_NFOUND;
    *vi = next_session++;
    opened[*vi % 64] = found;
    return 0;
}
int viClose(unsigned vi) { (void)vi; return 0; }
/* The attribute's type follows the attribute: 16-bit manufacturer, string model name, int slot. */
int viGetAttribute(unsigned vi, unsigned attribute, void *value)
{
    int entry = opened[vi % 64];
    if (attribute == VI_ATTR_MANF_ID) *(unsigned short *)value = 0x146A;
    else if (attribute == VI_ATTR_MODEL_NAME) strcpy((char *)value, rack[entry].model);
    else if (attribute == VI_ATTR_SLOT) *(int *)value = 10 + entry;
    return 0;
}
