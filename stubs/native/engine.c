/*
 * Stand-in for Windows' native defragmentation engine defrag.dll: the Myd* functions that
 * DllWrapper declares. MydRunCommandline runs a work-instruction script on the simulated volume
 * of its drive (volume.c): it analyses the files, then works through the script's zones, moving
 * a number of clusters per tick set by the script's priority, until done, stopped (MydStop), or
 * past the script's maximum run time; MydPause holds it. The figures the macros and the disk map
 * give out come from that volume and that run. While it runs, it posts a major message
 * "Moving <file>" to the attached window at most every POST_EVERY_MS, and a fatal-error message
 * when it cannot run (monomsg.c).
 */
#define _GNU_SOURCE
#include "defrag.h"

#include <errno.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <time.h>

#define TICK_MS 50
#define TICKS_FOR_THE_RUN 400.0     /* at priority 100 a run moves about its volume's use in 20 s */
#define POST_EVERY_MS 250
#define MOVING_LEVEL 1              /* WParam of the "Moving" messages */
#define TEXT_MAX 1024

typedef struct Ctx {
    pthread_mutex_t lock;           /* guards the fields up to maplock */
    pthread_cond_t cond;
    int running, stop;
    uint64_t pause_until;           /* 0 running, UINT64_MAX paused, else paused until that time (s since 1970) */
    void *window;
    Volume *vol;
    int64_t analyzed, fragmented, unfragmented, zone_files;   /* zone_files -1: no zone yet */
    int zone;
    double progress;
    pthread_mutex_t maplock;        /* guards the disk-map copies and their refresh interval */
    int64_t refresh_ms;
    MapItem *snap, *array;
    uint64_t nsnap;
    struct timespec snap_time;
    struct Ctx *next;
} Ctx;

/* Contexts are never freed: DllWrapper calls MydStop and MydPause on a context after MydCleanup. */
static pthread_mutex_t ctx_list_lock = PTHREAD_MUTEX_INITIALIZER;
static Ctx *ctx_list;

static Ctx *ctx_of(void *p)
{
    pthread_mutex_lock(&ctx_list_lock);
    Ctx *c = ctx_list;
    while (c && c != p) c = c->next;
    pthread_mutex_unlock(&ctx_list_lock);
    return c;
}

static struct timespec mono_now(void)
{
    struct timespec t;
    clock_gettime(CLOCK_MONOTONIC, &t);
    return t;
}

static struct timespec add_ms(struct timespec t, int64_t ms)
{
    t.tv_sec += ms / 1000;
    t.tv_nsec += (ms % 1000) * 1000000;
    if (t.tv_nsec >= 1000000000) {
        t.tv_sec++;
        t.tv_nsec -= 1000000000;
    }
    return t;
}

static int later(struct timespec a, struct timespec b)
{
    return a.tv_sec > b.tv_sec || (a.tv_sec == b.tv_sec && a.tv_nsec >= b.tv_nsec);
}

/* ---- one run -------------------------------------------------------------------------------- */

typedef struct {
    Ctx *ctx;
    Volume *v;                      /* locked by the run except while it waits between ticks */
    double budget, per_tick;
    struct timespec end;
    int limited, aborted, analyzing;
    uint64_t place;                 /* where the next placed file goes */
    int64_t analyzed, fragmented_seen, zone_files;
    int zone;
    double progress;
    char moving[TEXT_MAX];          /* the text of a move since the last tick, "" when none */
    struct timespec next_post;      /* no message before this time */
} Job;

static void publish(Job *j)
{
    Ctx *c = j->ctx;
    pthread_mutex_lock(&c->lock);
    c->analyzed = j->analyzed;
    if (j->analyzing) {
        c->fragmented = j->fragmented_seen;
        c->unfragmented = j->analyzed - j->fragmented_seen;
    } else {
        c->fragmented = j->v->fragmented;
        c->unfragmented = (int64_t)j->v->alive - j->v->fragmented;
    }
    c->zone = j->zone;
    c->zone_files = j->zone_files;
    c->progress = j->progress < 0 ? 0 : j->progress > 100 ? 100 : j->progress;
    pthread_mutex_unlock(&c->lock);
}

/* Posts a message to the context's window, if one is attached. */
static void post(Ctx *c, uint32_t message, uintptr_t wparam, const char *text)
{
    pthread_mutex_lock(&c->lock);
    void *window = c->window;
    pthread_mutex_unlock(&c->lock);
    post_window_message(window, message, wparam, text);
}

/* Notes that a step moved file fi; the next tick posts it, if it is time for a message. */
static void note_move(Job *j, uint32_t fi)
{
    if (!j->moving[0]) snprintf(j->moving, sizeof j->moving, "Moving %s", j->v->files[fi].path);
}

static int paused(Ctx *c)
{
    return c->pause_until == UINT64_MAX || (c->pause_until && (uint64_t)time(NULL) < c->pause_until);
}

/* One tick: the volume is let go, the run waits, holds while paused; 1 when it must end. */
static int tick(Job *j)
{
    Ctx *c = j->ctx;
    publish(j);
    pthread_mutex_unlock(&j->v->lock);
    if (j->moving[0]) {
        struct timespec now = mono_now();
        if (later(now, j->next_post)) {
            post(c, MSG_MAJOR, MOVING_LEVEL, j->moving);
            j->next_post = add_ms(now, POST_EVERY_MS);
        }
        j->moving[0] = 0;
    }
    pthread_mutex_lock(&c->lock);
    struct timespec until = add_ms(mono_now(), TICK_MS);
    while (!c->stop && pthread_cond_timedwait(&c->cond, &c->lock, &until) != ETIMEDOUT) {
    }
    while (!c->stop && paused(c) && !(j->limited && later(mono_now(), j->end))) {
        until = add_ms(mono_now(), 200);
        pthread_cond_timedwait(&c->cond, &c->lock, &until);
    }
    int end = c->stop || (j->limited && later(mono_now(), j->end));
    pthread_mutex_unlock(&c->lock);
    pthread_mutex_lock(&j->v->lock);
    return end;
}

/* Counts work done; waits a tick whenever the tick's share is used up. 1 when the run must end. */
static int consume(Job *j, double units)
{
    if (j->aborted) return 1;
    j->budget -= units;
    while (j->budget <= 0) {
        if (tick(j)) {
            j->aborted = 1;
            return 1;
        }
        j->budget += j->per_tick;
    }
    return 0;
}

static __thread Volume *sort_volume;

static int by_number(uint32_t a, uint32_t b)
{
    return a < b ? -1 : a > b;
}

static int by_name(const void *x, const void *y)
{
    uint32_t a = *(const uint32_t *)x, b = *(const uint32_t *)y;
    int r = strcasecmp(sort_volume->files[a].path, sort_volume->files[b].path);
    return r ? r : by_number(a, b);
}

static int by_access(const void *x, const void *y)
{
    uint32_t a = *(const uint32_t *)x, b = *(const uint32_t *)y;
    int64_t p = sort_volume->files[a].atime, q = sort_volume->files[b].atime;
    return p != q ? (p > q ? -1 : 1) : by_name(x, y);
}

static int by_change(const void *x, const void *y)
{
    uint32_t a = *(const uint32_t *)x, b = *(const uint32_t *)y;
    int64_t p = sort_volume->files[a].mtime, q = sort_volume->files[b].mtime;
    return p != q ? (p > q ? -1 : 1) : by_name(x, y);
}

static int by_lcn(const void *x, const void *y)
{
    uint32_t a = *(const uint32_t *)x, b = *(const uint32_t *)y;
    uint64_t p = file_min_lcn(&sort_volume->files[a]), q = file_min_lcn(&sort_volume->files[b]);
    return p != q ? (p < q ? -1 : 1) : by_number(a, b);
}

typedef struct { uint32_t fi; uint64_t min; } Candidate;

static int by_min_desc(const void *x, const void *y)
{
    const Candidate *a = x, *b = y;
    return a->min != b->min ? (a->min > b->min ? -1 : 1) : by_number(a->fi, b->fi);
}

static int can_move(const SimFile *f)
{
    return f->alive && f->movable && f->clusters > 0;
}

/* First position from pos on where size clusters hold nothing unmovable, or NONE. */
static uint64_t find_spot(Volume *v, uint64_t pos, uint64_t size)
{
    for (;;) {
        if (pos >= v->clusters || size > v->clusters - pos) return NONE;
        uint64_t bad = NONE;
        for (uint64_t c = pos; c < pos + size; c++) {
            uint32_t o = v->owner[c];
            if (o && !v->files[o - 1].movable) {
                bad = c;
                break;
            }
        }
        if (bad == NONE) return pos;
        pos = bad;
        while (pos < v->clusters && v->owner[pos] && !v->files[v->owner[pos] - 1].movable) pos++;
    }
}

/* First free run of len clusters outside [a, b): above b, else below a. */
static uint64_t free_outside(Volume *v, uint64_t a, uint64_t b, uint64_t len)
{
    uint64_t c = vol_find_free(v, b, v->clusters, len);
    return c != NONE ? c : vol_find_free(v, 0, a, len);
}

/* Moves every other file's clusters out of [pos, pos + size); -1 when there is no room for them. */
static int clear_range(Volume *v, uint32_t fi, uint64_t pos, uint64_t size, double *cost)
{
    uint64_t end = pos + size, c = pos;
    while ((c = vol_next_used(v, c)) < end) {
        uint32_t o = v->owner[c];
        if (o == fi + 1) {
            c++;
            continue;
        }
        uint32_t g = o - 1;
        SimFile *other = &v->files[g];
        if (!other->movable) return -1;
        uint64_t dst = free_outside(v, pos, end, other->clusters);
        if (dst != NONE) {
            uint64_t n = other->clusters;
            if (file_move(v, g, 0, n, dst)) return -1;
            *cost += (double)n;
            continue;
        }
        /* No room for it in one piece: its clusters in the range go out piece by piece. */
        uint64_t run_end, vcn = file_vcn_of(other, c, &run_end);
        uint64_t len = (run_end < end ? run_end : end) - c;
        uint64_t f0 = vol_next_free(v, end), flen;
        if (f0 < v->clusters) {
            flen = vol_next_used(v, f0) - f0;
        } else {
            f0 = vol_next_free(v, 0);
            if (f0 >= pos) return -1;
            uint64_t e = vol_next_used(v, f0);
            flen = (e < pos ? e : pos) - f0;
        }
        uint64_t n = len < flen ? len : flen;
        if (file_move(v, g, vcn, n, f0)) return -1;
        *cost += (double)n;
    }
    return 0;
}

/* Places the files one after the other from the placement point, moving others out of the way. */
static void place_files(Job *j, uint32_t *list, uint32_t n)
{
    Volume *v = j->v;
    for (uint32_t k = 0; k < n && !j->aborted; k++) {
        uint32_t fi = list[k];
        SimFile *f = &v->files[fi];
        double cost = 0.05;
        if (can_move(f)) {
            uint64_t size = f->clusters, pos = find_spot(v, j->place, size);
            cost = 1;
            if (pos != NONE) {
                if (f->nruns == 1 && f->runs[0].lcn == pos) {
                    j->place = pos + size;
                } else if (clear_range(v, fi, pos, size, &cost) == 0 && file_move(v, fi, 0, size, pos) == 0) {
                    cost += (double)size;
                    j->place = pos + size;
                    note_move(j, fi);
                }
            }
        }
        j->progress = 100.0 * (k + 1) / n;
        consume(j, cost);
    }
}

/* Joins each fragmented file into the first gap after the placement point that holds it. */
static void defragment_files(Job *j, uint32_t *list, uint32_t n, double from, double to)
{
    Volume *v = j->v;
    for (uint32_t k = 0; k < n && !j->aborted; k++) {
        uint32_t fi = list[k];
        SimFile *f = &v->files[fi];
        double cost = 0.05;
        if (can_move(f) && f->nruns > 1) {
            uint64_t size = f->clusters, dst = vol_find_free(v, j->place, v->clusters, size);
            if (dst == NONE && j->place == 0) dst = vol_find_free(v, 0, v->clusters, size);
            cost = 1;
            if (dst != NONE && file_move(v, fi, 0, size, dst) == 0) {
                cost += (double)size;
                note_move(j, fi);
            }
        }
        j->progress = from + (to - from) * (k + 1) / n;
        consume(j, cost);
    }
}

/*
 * Fills the free gaps after the placement point with the files lying highest above them that fit,
 * so the used clusters move down and the free space comes together at the end.
 */
static void fill_gaps(Job *j, uint32_t *list, uint32_t n, double from)
{
    Volume *v = j->v;
    Candidate *cand = malloc((n ? n : 1) * sizeof(Candidate));
    uint32_t nc = 0;
    for (uint32_t k = 0; k < n; k++) {
        SimFile *f = &v->files[list[k]];
        uint64_t m = file_min_lcn(f);
        if (can_move(f) && m >= j->place) {
            cand[nc].fi = list[k];
            cand[nc].min = m;
            nc++;
        }
    }
    qsort(cand, nc, sizeof *cand, by_min_desc);
    uint8_t *moved = calloc(nc ? nc : 1, 1);
    uint64_t low = j->place, high = nc ? cand[0].min : low, gap = vol_next_free(v, j->place);
    uint32_t top = 0;

    while (!j->aborted && gap < v->clusters && top < nc) {
        uint64_t gap_end = vol_next_used(v, gap), room = gap_end - gap;
        int64_t pick = -1;
        int finished = 0;
        uint32_t scanned = 0;
        for (uint32_t k = top; k < nc && scanned < 2000; k++) {
            if (moved[k]) continue;
            scanned++;
            if (cand[k].min < gap_end) {
                finished = k == top;
                break;
            }
            SimFile *f = &v->files[cand[k].fi];
            if (!can_move(f)) {
                moved[k] = 1;
                continue;
            }
            if (f->clusters <= room) {
                pick = k;
                break;
            }
        }
        if (finished) break;
        double cost = 1 + scanned / 500.0;
        if (pick >= 0) {
            uint64_t size = v->files[cand[pick].fi].clusters;
            if (file_move(v, cand[pick].fi, 0, size, gap) == 0) {
                cost += (double)size;
                gap += size;
                note_move(j, cand[pick].fi);
            }
            moved[pick] = 1;
            while (top < nc && moved[top]) top++;
        } else {
            gap = gap_end;
        }
        if (high > low) j->progress = from + (100.0 - from) * (double)(gap - low) / (double)(high - low);
        if (consume(j, cost)) break;
        gap = vol_next_free(v, gap);
    }
    free(moved);
    free(cand);
}

static void run_zone(Job *j, const Zone *z, uint32_t *list, uint32_t n)
{
    Volume *v = j->v;
    sort_volume = v;
    switch (z->action) {
    case A_SORT_NAME:
        qsort(list, n, sizeof *list, by_name);
        place_files(j, list, n);
        break;
    case A_SORT_ACCESS:
        qsort(list, n, sizeof *list, by_access);
        place_files(j, list, n);
        break;
    case A_SORT_CHANGE:
        qsort(list, n, sizeof *list, by_change);
        place_files(j, list, n);
        break;
    case A_MOVE_DOWN:
        qsort(list, n, sizeof *list, by_lcn);
        place_files(j, list, n);
        break;
    case A_FAST_FILL:
        qsort(list, n, sizeof *list, by_lcn);
        defragment_files(j, list, n, 0, 30);
        fill_gaps(j, list, n, 30);
        break;
    case A_DEFRAGMENT:
        qsort(list, n, sizeof *list, by_lcn);
        defragment_files(j, list, n, 0, 100);
        break;
    case A_CONSOLIDATE: {
        /* works on every movable file of the volume, whatever the zone selects */
        uint32_t all = v->nfiles;
        uint32_t *every = malloc((all ? all : 1) * sizeof(uint32_t));
        for (uint32_t i = 0; i < all; i++) every[i] = i;
        fill_gaps(j, every, all, 0);
        free(every);
        break;
    }
    }
}

static int run_script(Ctx *c, Script *s, Volume *v)
{
    Job j;
    memset(&j, 0, sizeof j);
    j.ctx = c;
    j.v = v;
    j.zone_files = -1;
    if (s->max_seconds >= 0) {
        j.limited = 1;
        j.end = add_ms(mono_now(), s->max_seconds * 1000);
    }

    pthread_mutex_lock(&v->lock);
    double speed = 0.5 + s->priority / 200.0;
    j.per_tick = (double)(v->used + v->alive) / TICKS_FOR_THE_RUN * speed;
    if (j.per_tick < 8) j.per_tick = 8;
    j.budget = j.per_tick;

    /* Analysis: every file is looked at and given to the first zone that selects it. */
    uint32_t n = v->nfiles, chunk = n / 30 + 1;
    uint8_t *zone_of = malloc(n ? n : 1);
    uint32_t *count = calloc((size_t)s->nzones, sizeof(uint32_t));
    j.analyzing = 1;
    for (uint32_t i = 0; i < n && !j.aborted; i++) {
        SimFile *f = &v->files[i];
        zone_of[i] = 0xFF;
        if (f->alive) {
            j.analyzed++;
            j.fragmented_seen += f->nruns > 1;
            for (int z = 0; z < s->nzones; z++) {
                if (zone_selects(&s->zones[z], f)) {
                    zone_of[i] = (uint8_t)z;
                    count[z]++;
                    break;
                }
            }
        }
        if (i % chunk == chunk - 1) {
            j.progress = 100.0 * (i + 1) / n;
            if (tick(&j)) j.aborted = 1;
        }
    }
    j.analyzing = 0;

    for (int z = 0; z < s->nzones && !j.aborted; z++) {
        uint32_t *list = malloc((count[z] ? count[z] : 1) * sizeof(uint32_t)), m = 0;
        for (uint32_t i = 0; i < n; i++) {
            if (zone_of[i] == z) list[m++] = i;
        }
        j.zone = s->zones[z].number;
        j.zone_files = m;
        j.progress = 0;
        publish(&j);
        run_zone(&j, &s->zones[z], list, m);
        if (!j.aborted) j.progress = 100;
        free(list);
        consume(&j, 0);
    }
    publish(&j);
    pthread_mutex_unlock(&v->lock);
    free(zone_of);
    free(count);
    return 1;
}

/* ---- the exported functions ------------------------------------------------------------------ */

EXPORT void *DisplayHelloFromDLL(const char *value)
{
    static __thread char text[512];
    snprintf(text, sizeof text, "Hello from defrag.dll: %s", value ? value : "");
    return text;
}

EXPORT void *MydInit(void)
{
    Ctx *c = calloc(1, sizeof *c);
    pthread_condattr_t attr;
    pthread_condattr_init(&attr);
    pthread_condattr_setclock(&attr, CLOCK_MONOTONIC);
    pthread_cond_init(&c->cond, &attr);
    pthread_condattr_destroy(&attr);
    pthread_mutex_init(&c->lock, NULL);
    pthread_mutex_init(&c->maplock, NULL);
    c->zone_files = -1;
    pthread_mutex_lock(&ctx_list_lock);
    c->next = ctx_list;
    ctx_list = c;
    pthread_mutex_unlock(&ctx_list_lock);
    return c;
}

/* The script path of a command line -r "<path>" (the quotes are optional). */
static int script_path(const char *cmd, char *out, size_t cap)
{
    const char *p = strstr(cmd, "-r");
    p = p ? p + 2 : cmd;
    while (*p == ' ' || *p == '\t') p++;
    size_t n = 0;
    if (*p == '"') {
        for (p++; *p && *p != '"' && n < cap - 1; p++) out[n++] = *p;
    } else {
        for (; *p && n < cap - 1; p++) out[n++] = *p;
        while (n > 0 && (out[n - 1] == ' ' || out[n - 1] == '\t')) n--;
    }
    out[n] = 0;
    return n > 0;
}

EXPORT int MydRunCommandline(void *context, const char *command_line)
{
    Ctx *c = ctx_of(context);
    char path[4096], err[300];
    if (!c || !command_line || !script_path(command_line, path, sizeof path)) return 0;

    pthread_mutex_lock(&c->lock);
    if (c->running) {
        pthread_mutex_unlock(&c->lock);
        return 0;
    }
    c->running = 1;
    c->stop = 0;
    c->pause_until = 0;
    c->analyzed = c->fragmented = c->unfragmented = 0;
    c->zone = 0;
    c->zone_files = -1;
    c->progress = 0;
    pthread_mutex_unlock(&c->lock);

    int ok = 0;
    Script *s = script_load(path, err, sizeof err);
    Volume *v = s ? vol_get(s->volume) : NULL;
    if (!s) {
        fprintf(stderr, "defrag.dll: %s\n", err);
        post(c, MSG_FATAL, ERR_FILE_NOT_FOUND, err);
    } else if (!v) {
        char text[sizeof s->volume + 16];
        snprintf(text, sizeof text, "no drive %s", s->volume);
        fprintf(stderr, "defrag.dll: %s\n", text);
        post(c, MSG_FATAL, ERR_PATH_NOT_FOUND, text);
    } else {
        pthread_mutex_lock(&c->lock);
        c->vol = v;
        pthread_mutex_unlock(&c->lock);
        ok = run_script(c, s, v);
    }
    script_free(s);

    pthread_mutex_lock(&c->lock);
    c->running = 0;
    pthread_cond_broadcast(&c->cond);
    pthread_mutex_unlock(&c->lock);
    return ok;
}

EXPORT void MydAttachWindow(void *context, void *window)
{
    Ctx *c = ctx_of(context);
    if (!c) return;
    pthread_mutex_lock(&c->lock);
    c->window = window;
    pthread_mutex_unlock(&c->lock);
}

/* Ends a run still going and forgets its figures and disk-map copies; the context stays usable. */
EXPORT void MydCleanup(void *context)
{
    Ctx *c = ctx_of(context);
    if (!c) return;
    pthread_mutex_lock(&c->lock);
    c->stop = 1;
    pthread_cond_broadcast(&c->cond);
    while (c->running) pthread_cond_wait(&c->cond, &c->lock);
    c->vol = NULL;
    c->window = NULL;
    c->analyzed = c->fragmented = c->unfragmented = 0;
    c->zone = 0;
    c->zone_files = -1;
    c->progress = 0;
    pthread_mutex_unlock(&c->lock);
    pthread_mutex_lock(&c->maplock);
    free(c->snap);
    free(c->array);
    c->snap = c->array = NULL;
    c->nsnap = 0;
    pthread_mutex_unlock(&c->maplock);
}

/* The type of a window message: 1 a major message (MSG_MAJOR), 2 a fatal error (MSG_FATAL), 0 any
 * other message, which gets the window's default handling. */
EXPORT int MydMessage(void *context, uint32_t message)
{
    (void)context;
    return message == MSG_MAJOR ? 1 : message == MSG_FATAL ? 2 : 0;
}

/* Asks the run to end and waits up to timeout ms for it; 1 when no run is going any more. */
EXPORT int MydStop(void *context, int timeout)
{
    Ctx *c = ctx_of(context);
    if (!c) return 1;
    pthread_mutex_lock(&c->lock);
    c->stop = 1;
    pthread_cond_broadcast(&c->cond);
    struct timespec until = add_ms(mono_now(), timeout > 0 ? timeout : 0);
    while (c->running && timeout > 0 && pthread_cond_timedwait(&c->cond, &c->lock, &until) != ETIMEDOUT) {
    }
    int done = !c->running;
    pthread_mutex_unlock(&c->lock);
    return done;
}

/* until: 0 resumes, UInt64.MaxValue pauses until resumed or stopped, else pauses until that time
 * (seconds since 1970). Returns 1 when a run is going. */
EXPORT int MydPause(void *context, uint64_t until)
{
    Ctx *c = ctx_of(context);
    if (!c) return 0;
    pthread_mutex_lock(&c->lock);
    c->pause_until = until;
    pthread_cond_broadcast(&c->cond);
    int running = c->running;
    pthread_mutex_unlock(&c->lock);
    return running;
}

typedef struct {
    int64_t analyzed, fragmented, unfragmented, zone_files;
    int zone;
    double progress;
    uint64_t bpc, clusters;
} Figures;

static int macro(const char *name, size_t len, const Figures *f, char *out, size_t cap)
{
#define IS(m) (len == sizeof(m) - 1 && strncasecmp(name, m, len) == 0)
    if (IS("FILES220N")) snprintf(out, cap, "%lld", (long long)f->analyzed);
    else if (IS("FILES210N")) snprintf(out, cap, "%lld", (long long)f->fragmented);
    else if (IS("FILES200N")) snprintf(out, cap, "%lld", (long long)f->unfragmented);
    else if (IS("ZoneNumber")) snprintf(out, cap, "%d", f->zone);
    else if (IS("ZONE220N")) {
        if (f->zone_files < 0) snprintf(out, cap, "---");
        else snprintf(out, cap, "%lld", (long long)f->zone_files);
    } else if (IS("ProgressPercentage")) snprintf(out, cap, "%d", (int)f->progress);
    else if (IS("BytesPerCluster")) snprintf(out, cap, "%llu", (unsigned long long)f->bpc);
    else if (IS("DiskSpaceTotalBytes")) snprintf(out, cap, "%llu", (unsigned long long)(f->bpc * f->clusters));
    else return 0;
#undef IS
    return 1;
}

/*
 * Writes input with each !Macro! replaced by its figure into output (output_length bytes with the
 * terminating zero). Under Mono the output string arrives as a copy; the managed string itself is
 * filled too (monostr.c), as .NET's in-place LPTStr buffer on Windows would be.
 */
EXPORT void MydReplaceMacros(void *context, const char *input, char *output, int output_length)
{
    Ctx *c = ctx_of(context);
    Figures f;
    if (!input || !output || output_length <= 0) return;
    memset(&f, 0, sizeof f);
    f.zone_files = -1;
    if (c) {
        pthread_mutex_lock(&c->lock);
        f.analyzed = c->analyzed;
        f.fragmented = c->fragmented;
        f.unfragmented = c->unfragmented;
        f.zone_files = c->zone_files;
        f.zone = c->zone;
        f.progress = c->progress;
        if (c->vol) {
            f.bpc = c->vol->bpc;
            f.clusters = c->vol->clusters;
        }
        pthread_mutex_unlock(&c->lock);
    }

    size_t cap = strlen(input) + 256, n = 0;
    char *text = malloc(cap);
    for (const char *p = input; *p;) {
        const char *close = *p == '!' ? strchr(p + 1, '!') : NULL;
        char value[64];
        if (close && macro(p + 1, (size_t)(close - p - 1), &f, value, sizeof value)) {
            size_t l = strlen(value);
            if (n + l + 1 > cap) text = realloc(text, cap = (n + l + 1) * 2);
            memcpy(text + n, value, l);
            n += l;
            p = close + 1;
        } else {
            if (n + 2 > cap) text = realloc(text, cap *= 2);
            text[n++] = *p++;
        }
    }
    text[n] = 0;

    char *before = strndup(output, (size_t)output_length);
    size_t w = n < (size_t)output_length - 1 ? n : (size_t)output_length - 1;
    memcpy(output, text, w);
    output[w] = 0;
    if (strlen(before) == (size_t)output_length) fill_managed_string(before, output_length, text);
    free(before);
    free(text);
}

/* Builds the context's copy of the disk map if it has none or the refresh interval has passed. */
static void refresh_snapshot(Ctx *c, Volume *v)
{
    struct timespec now = mono_now();
    if (c->snap && c->refresh_ms > 0 && !later(now, add_ms(c->snap_time, c->refresh_ms))) return;
    free(c->snap);
    c->snap = NULL;
    c->nsnap = 0;
    if (!v) return;
    pthread_mutex_lock(&v->lock);
    c->snap = vol_map(v, 0, v->clusters, &c->nsnap);
    pthread_mutex_unlock(&v->lock);
    c->snap_time = now;
}

/*
 * Copies up to array_size disk-map entries, from entry number start on (DllWrapper passes the
 * count it has read so far), into array; returns how many. A call from entry 0 takes a fresh copy
 * of the map, which the following calls continue.
 */
EXPORT uint64_t GetDiskMap(void *context, void *array, uint64_t array_size, uint64_t start)
{
    Ctx *c = ctx_of(context);
    if (!c || !array || array_size == 0) return 0;
    pthread_mutex_lock(&c->lock);
    Volume *v = c->vol;
    pthread_mutex_unlock(&c->lock);
    pthread_mutex_lock(&c->maplock);
    if (start == 0 || !c->snap) refresh_snapshot(c, v);
    uint64_t n = 0;
    if (start < c->nsnap) {
        n = c->nsnap - start < array_size ? c->nsnap - start : array_size;
        memcpy(array, c->snap + start, n * sizeof(MapItem));
    }
    pthread_mutex_unlock(&c->maplock);
    return n;
}

/* The disk-map entries of clusters [min_lcn, max_lcn), ended by an entry of zeros; the array
 * belongs to the context and lasts until the next call or MydCleanup. */
EXPORT void *MydGetDiskmapArray(void *context, uint64_t min_lcn, uint64_t max_lcn)
{
    Ctx *c = ctx_of(context);
    if (!c) return NULL;
    pthread_mutex_lock(&c->lock);
    Volume *v = c->vol;
    pthread_mutex_unlock(&c->lock);
    uint64_t n = 0;
    MapItem *items = NULL;
    if (v) {
        pthread_mutex_lock(&v->lock);
        items = vol_map(v, min_lcn, max_lcn, &n);
        pthread_mutex_unlock(&v->lock);
    }
    items = realloc(items, (n + 1) * sizeof(MapItem));
    memset(&items[n], 0, sizeof(MapItem));
    pthread_mutex_lock(&c->maplock);
    free(c->array);
    c->array = items;
    pthread_mutex_unlock(&c->maplock);
    return items;
}

/* Sets how many ms a disk-map copy is reused before GetDiskMap takes a fresh one (0: every time);
 * returns the previous value. */
EXPORT int MydSetRefreshDiskMap(void *context, int64_t value)
{
    Ctx *c = ctx_of(context);
    if (!c) return -1;
    pthread_mutex_lock(&c->maplock);
    int64_t old = c->refresh_ms;
    c->refresh_ms = value;
    pthread_mutex_unlock(&c->maplock);
    return (int)old;
}
