/* The rack's cable from a generator's RF output to a digitizer's RF input (not a driver of its own:
   built as libcable.so, which the driver stand-ins link, so that the separate libraries share it in
   one process). A generator stand-in posts what it starts playing; a digitizer stand-in receives it
   as I,Q samples at its own rate, on top of its low level. */
#include <pthread.h>
#include "standin.h"

/* One entry of what plays: a waveform file played a number of times at a level [dBm]; its samples
   are read when a digitizer first receives them. */
typedef struct { char file[1024]; int plays; double level, seconds, rate; float *i, *q; unsigned count; } piece;

static piece pieces[128];
static int piece_count, repeats;
static double started;                 /* 0 while nothing plays */
static pthread_mutex_t guard = PTHREAD_MUTEX_INITIALIZER;

/* The samples of a waveform: the "I,Q" lines after [Assign] (after [Data] where the file has one),
   at its SampleRate=. */
static void load(piece *p)
{
    char line[256];
    unsigned size = 0;
    int data = 0;
    FILE *f = fopen(unix_path(p->file), "rb");
    p->seconds = waveform_seconds(p->file);
    while (f && fgets(line, sizeof line, f)) {
        char *end, *comma;
        if (strncmp(line, "[Assign]", 8) == 0 || strncmp(line, "[Data]", 6) == 0) { data = 1; p->count = 0; continue; }
        if (!data) { if (strncmp(line, "SampleRate=", 11) == 0) p->rate = atof(line + 11); continue; }
        double i = strtod(line, &comma);
        if (comma == line || *comma != ',') continue;
        double q = strtod(comma + 1, &end);
        if (end == comma + 1) continue;
        if (p->count == size) {
            size = size ? 2 * size : 4096;
            p->i = realloc(p->i, size * sizeof(float));
            p->q = realloc(p->q, size * sizeof(float));
        }
        p->i[p->count] = (float)i;
        p->q[p->count++] = (float)q;
    }
    if (f) fclose(f);
    if (p->rate <= 0) p->rate = p->count ? p->count / p->seconds : 1e6;
}

void cable_stop(void)
{
    pthread_mutex_lock(&guard);
    for (int n = 0; n < piece_count; n++) { free(pieces[n].i); free(pieces[n].q); }
    memset(pieces, 0, sizeof pieces);
    piece_count = 0;
    started = 0;
    pthread_mutex_unlock(&guard);
}

/* Starts playing now: the files in order, each its number of plays at its level, the whole
   played repeat_count times (0: for ever). */
void cable_play(int count, const char **files, const int *plays, const double *levels, int repeat_count)
{
    cable_stop();
    pthread_mutex_lock(&guard);
    for (int n = 0; n < count && n < 128; n++) {
        snprintf(pieces[n].file, sizeof pieces[n].file, "%s", files[n] ? files[n] : "");
        pieces[n].plays = plays[n] > 0 ? plays[n] : 1;
        pieces[n].level = levels[n];
        pieces[n].seconds = waveform_seconds(files[n]);
    }
    piece_count = count < 128 ? count : 128;
    repeats = repeat_count;
    started = now_seconds();
    pthread_mutex_unlock(&guard);
}

/* The sample that plays t seconds after the start, at its level, and where t falls in that
   sample's period (fraction and length). 0 when nothing plays then. */
static int sample_at(double t, double total, float *i, float *q, double *fraction, double *period)
{
    *i = *q = 0;
    if (t < 0 || total <= 0 || (repeats > 0 && t >= total * repeats)) return 0;
    t = fmod(t, total);
    for (int n = 0; n < piece_count; n++) {
        piece *p = &pieces[n];
        if (t >= p->seconds * p->plays) { t -= p->seconds * p->plays; continue; }
        double u = fmod(t, p->seconds) * p->rate;
        unsigned k = (unsigned)u;
        double gain = pow(10, p->level / 20);
        *fraction = u - k;
        *period = 1 / p->rate;
        if (k < p->count) { *i = (float)(p->i[k] * gain); *q = (float)(p->q[k] * gain); }
        return 1;
    }
    return 0;
}

/* count samples at rate from the moment from (now_seconds' clock): the low level, plus what plays
   then, less the digitizer's level correction [dB]. Each sample is the straight line between the
   generator samples on either side of it, so an edge rises over one generator sample. */
void cable_receive(double from, double rate, double correction, unsigned count, float *i, float *q)
{
    pthread_mutex_lock(&guard);
    double total = 0, gain = pow(10, -correction / 20);
    for (int n = 0; n < piece_count; n++) {
        if (!pieces[n].i) load(&pieces[n]);
        total += pieces[n].seconds * pieces[n].plays;
    }
    for (unsigned n = 0; n < count; n++) {
        float i1, q1, i0 = 0, q0 = 0;
        double fraction = 0, period = 0, t = from + n / rate - started;
        if (started > 0 && sample_at(t, total, &i1, &q1, &fraction, &period)) {
            double fraction_before, period_before;
            sample_at(t - period, total, &i0, &q0, &fraction_before, &period_before);
            i0 += (float)((i1 - i0) * fraction);
            q0 += (float)((q1 - q0) * fraction);
        }
        i[n] = 1e-5f + (float)(i0 * gain);
        q[n] = (float)(q0 * gain);
    }
    pthread_mutex_unlock(&guard);
}
