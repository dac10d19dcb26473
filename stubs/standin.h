/* Shared part of the instrument stand-ins in stubs/ (not a driver of its own): the PXI rack they
   answer for, a store of the values that the program sets, the samples of a capture and the timing
   of a playback. Each driver stand-in includes it. */
#include <math.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>

/* The one rack: resource, model name, model code. */
static const struct { const char *resource, *model; int code; } rack[] = {
    { "PXI1::10::INSTR", "AF3010 PXI Local Oscillator", 0x3010 },
    { "PXI1::11::INSTR", "AF3020 PXI RF Signal Generator", 0x3020 },
    { "PXI1::12::INSTR", "AF3030 PXI RF Digitizer", 0x3030 },
    { "PXI1::13::INSTR", "AF3050 PXI RF Signal Generator", 0x3050 },
    { "PXI1::14::INSTR", "AF3070 PXI RF Digitizer", 0x3070 },
};
#define RACK_SIZE ((int)(sizeof rack / sizeof rack[0]))

/* The rack entry whose resource starts the given text ("PXI1::11::INSTR-AF3020 ..." included), or -1. */
static int rack_find(const char *text)
{
    for (int i = 0; text && i < RACK_SIZE; i++)
        if (strncmp(text, rack[i].resource, strlen(rack[i].resource)) == 0) return i;
    return -1;
}

/* Values set, by name, instrument handle and index. A get returns what was set, else its default. */
typedef struct entry { char *name; long handle, index; double value; char *text; struct entry *next; } entry;
static entry *store;

static entry *find(const char *name, long handle, long index, int create)
{
    for (entry *e = store; e; e = e->next)
        if (e->handle == handle && e->index == index && strcmp(e->name, name) == 0) return e;
    if (!create) return NULL;
    entry *e = calloc(1, sizeof *e);
    e->name = strdup(name);
    e->handle = handle; e->index = index; e->next = store; store = e;
    return e;
}
static void set_num(const char *name, long handle, long index, double value) { find(name, handle, index, 1)->value = value; }
static double get_num(const char *name, long handle, long index, double fallback)
{
    entry *e = find(name, handle, index, 0);
    return e ? e->value : fallback;
}
static void set_text(const char *name, long handle, long index, const char *text)
{
    entry *e = find(name, handle, index, 1);
    free(e->text);
    e->text = strdup(text ? text : "");
}
static const char *get_text(const char *name, long handle, long index, const char *fallback)
{
    entry *e = find(name, handle, index, 0);
    return e && e->text ? e->text : fallback;
}
static void copy_text(char *buffer, long length, const char *text)
{
    if (buffer && length > 0) snprintf(buffer, (size_t)length, "%s", text);
}

/* The rack's cable (cable.c): what a generator plays, received by a digitizer. */
void cable_play(int count, const char **files, const int *plays, const double *levels, int repeat_count);
void cable_stop(void);
void cable_receive(double from, double rate, double correction, unsigned count, float *i, float *q);

static double now_seconds(void);

/* A capture: armed for n samples, it is taken when first asked for. The samples are the float32 I,Q
   pairs of the file that PXI_STANDIN_IQ names, else what the cable carries from the moment of the
   arm; with the internal (level) trigger, from pre samples before the first rise of the power
   (dB, plus the level correction) through the threshold that has happened by then. */
typedef struct { float *i, *q; unsigned count, scanned; double armed; int taken, above; } capture;

static void capture_arm(capture *c, unsigned count)
{
    free(c->i); free(c->q);
    c->i = calloc(count ? count : 1, sizeof(float));
    c->q = calloc(count ? count : 1, sizeof(float));
    c->count = count;
    c->armed = now_seconds();
    c->scanned = 0;
    const char *path = getenv("PXI_STANDIN_IQ");
    FILE *f = path && *path ? fopen(path, "rb") : NULL;
    c->taken = f != NULL;
    unsigned n = 0;
    float pair[2];
    while (f && n < count && fread(pair, sizeof(float), 2, f) == 2) { c->i[n] = pair[0]; c->q[n] = pair[1]; n++; }
    if (f) fclose(f);
    for (; n < count; n++) c->i[n] = 1e-5f;
}

static double power_of(float i, float q, double correction) { return 10 * log10((double)i * i + (double)q * q + 1e-20) + correction; }

/* Takes the capture if it can be: whether it is taken. */
static int capture_take(capture *c, double rate, double correction, int internal, double threshold, unsigned pre)
{
    double start = c->armed;
    if (c->taken) return 1;
    if (internal) {
        enum { CHUNK = 65536 };
        static float i[CHUNK], q[CHUNK];
        unsigned until = (unsigned)fmin((now_seconds() - c->armed) * rate, 4e9), n;
        int rose = 0;
        while (!rose && c->scanned < until) {
            unsigned count = until - c->scanned < CHUNK ? until - c->scanned : CHUNK;
            cable_receive(c->armed + c->scanned / rate, rate, correction, count, i, q);
            for (n = 0; n < count && !rose; n++) {
                int above = power_of(i[n], q[n], correction) >= threshold;
                rose = above && c->scanned + n > 0 && !c->above;
                c->above = above;
            }
            c->scanned += rose ? n - 1 : count;
        }
        if (!rose) return 0;
        start += ((double)c->scanned - pre) / rate;
    }
    cable_receive(start, rate, correction, c->count, c->i, c->q);
    return c->taken = 1;
}

static void capture_read(const capture *c, unsigned offset, unsigned count, float *i, float *q)
{
    for (unsigned n = 0; n < count; n++) {
        int in = offset + n < c->count;
        if (i) i[n] = in ? c->i[offset + n] : 0;
        if (q) q[n] = in ? c->q[offset + n] : 0;
    }
}

/* The list-mode events of a capture: its start, then each rise of the power (dB, plus the level
   correction) through the trigger threshold. Returns how many, and writes up to max start samples. */
static unsigned capture_events(const capture *c, double threshold, double correction, unsigned *starts, unsigned max)
{
    unsigned found = 0;
    int above = 1;
    for (unsigned n = 0; n < c->count; n++) {
        int now = power_of(c->i[n], c->q[n], correction) >= threshold;
        if (n == 0 || (now && !above)) { if (found < max) starts[found] = n; found++; }
        above = now;
    }
    return found;
}

/* Playback: a list of entries, each lasting a time, started at a moment; it is active until the sum
   of the times has passed, and the current entry is the one that time falls in. */
static double now_seconds(void)
{
    struct timespec t;
    clock_gettime(CLOCK_MONOTONIC, &t);
    return t.tv_sec + t.tv_nsec / 1e9;
}

/* A file's path with backslashes read as slashes; whether that file exists. */
static const char *unix_path(const char *file)
{
    static char path[1024];
    snprintf(path, sizeof path, "%s", file ? file : "");
    for (char *p = path; *p; p++) if (*p == '\\') *p = '/';
    return path;
}
static int file_exists(const char *file)
{
    FILE *f = fopen(unix_path(file), "rb");
    if (f) fclose(f);
    return f != NULL;
}

/* The length in seconds of one play of a waveform file: "Samples=" over "SampleRate=" in its text
   header (backslashes read as slashes), else 1 ms. */
static double waveform_seconds(const char *file)
{
    char line[256];
    double samples = 0, rate = 0;
    FILE *f = fopen(unix_path(file), "rb");
    for (int n = 0; f && n < 64 && fgets(line, sizeof line, f); n++) {
        char *key;
        if (!rate && (key = strstr(line, "SampleRate="))) rate = atof(key + 11);
        if (!samples && (key = strstr(line, "Samples="))) samples = atof(key + 8);
    }
    if (f) fclose(f);
    return samples > 0 && rate > 0 ? samples / rate : 1e-3;
}

/* A playing sequence of addresses start..stop, each lasting seconds(id, address), played repeats
   times (0: for ever) from the moment started. Tells whether it is still active, and the address
   playing now (the stop address once it has ended). */
static int sequence_address(long id, int start, int stop, int repeats, double started,
                            double (*seconds)(long, int), int *active)
{
    double total = 0, elapsed = now_seconds() - started;
    for (int a = start; a <= stop; a++) total += seconds(id, a);
    if (total <= 0) total = 1e-3;
    *active = started > 0 && (repeats <= 0 || elapsed < total * repeats);
    if (!*active) return stop;
    double t = fmod(elapsed, total);
    for (int a = start; a <= stop; a++) if ((t -= seconds(id, a)) < 0) return a;
    return stop;
}
