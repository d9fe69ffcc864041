/*
 * Stand-in for Windows' native defragmentation engine defrag.dll and the volume I/O controls:
 * the simulated volumes. A drive is a mount point of this machine; its simulated volume has the
 * mount's real size and use (statvfs), is filled with files, fragments and free gaps derived from
 * those figures, and lives for the whole process, shared by the engine and the volume I/O calls.
 */
#define _GNU_SOURCE
#include "defrag.h"

#include <ctype.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <sys/statvfs.h>
#include <time.h>

#define MAX_CLUSTERS 1048576ull     /* bytes per cluster double until the count fits */
#define MAX_SYNTHETIC 100000ull
#define MAX_RUNS_REAL 400u          /* the managed reader gives up on files of 500 extents */

static pthread_mutex_t registry_lock = PTHREAD_MUTEX_INITIALIZER;
static Volume *volumes;

/* ---- numbers ------------------------------------------------------------------------------ */

uint64_t rng_next(uint64_t *s)
{
    uint64_t z = (*s += 0x9E3779B97F4A7C15ull);
    z = (z ^ (z >> 30)) * 0xBF58476D1CE4E5B9ull;
    z = (z ^ (z >> 27)) * 0x94D049BB133111EBull;
    return z ^ (z >> 31);
}

static uint64_t below(uint64_t *s, uint64_t n)
{
    return n ? rng_next(s) % n : 0;
}

static double unit(uint64_t *s)
{
    return (double)(rng_next(s) >> 11) * (1.0 / 9007199254740992.0);
}

uint64_t hash_text(const char *s)
{
    uint64_t h = 1469598103934665603ull;
    while (*s) {
        h = (h ^ (unsigned char)*s++) * 1099511628211ull;
    }
    return h;
}

/* Natural logarithm and exponential, so that no maths library is needed. */
static double ln_(double x)
{
    int e = 0;
    while (x >= 2.0) { x /= 2.0; e++; }
    while (x < 1.0) { x *= 2.0; e--; }
    double t = (x - 1.0) / (x + 1.0), t2 = t * t, term = t, sum = 0.0;
    for (int k = 1; k < 40; k += 2) { sum += term / k; term *= t2; }
    return 2.0 * sum + e * 0.6931471805599453;
}

static double exp_(double x)
{
    int n = 0;
    while (x > 0.5) { x -= 0.6931471805599453; n++; }
    while (x < -0.5) { x += 0.6931471805599453; n--; }
    double s = 1.0, t = 1.0;
    for (int k = 1; k < 20; k++) { t *= x / k; s += t; }
    for (; n > 0; n--) s *= 2.0;
    for (; n < 0; n++) s /= 2.0;
    return s;
}

static double expo(uint64_t *s, double mean)
{
    return -mean * ln_(1.0 - unit(s));
}

/* ---- cluster bitmap ----------------------------------------------------------------------- */

uint64_t vol_next_free(Volume *v, uint64_t c)
{
    while (c < v->clusters) {
        uint64_t w = ~v->bits[c >> 6] & (~0ull << (c & 63));
        if (w) {
            uint64_t r = (c & ~63ull) + (uint64_t)__builtin_ctzll(w);
            return r < v->clusters ? r : v->clusters;
        }
        c = (c & ~63ull) + 64;
    }
    return v->clusters;
}

uint64_t vol_next_used(Volume *v, uint64_t c)
{
    while (c < v->clusters) {
        uint64_t w = v->bits[c >> 6] & (~0ull << (c & 63));
        if (w) {
            uint64_t r = (c & ~63ull) + (uint64_t)__builtin_ctzll(w);
            return r < v->clusters ? r : v->clusters;
        }
        c = (c & ~63ull) + 64;
    }
    return v->clusters;
}

/* Start of the first free run in [from, to) holding len clusters, or NONE. */
uint64_t vol_find_free(Volume *v, uint64_t from, uint64_t to, uint64_t len)
{
    if (to > v->clusters) to = v->clusters;
    uint64_t c = from;
    while (c < to) {
        c = vol_next_free(v, c);
        if (c >= to) break;
        uint64_t e = vol_next_used(v, c);
        if (e > to) e = to;
        if (e - c >= len) return c;
        c = e;
    }
    return NONE;
}

static void mark(Volume *v, uint64_t lcn, uint64_t len, uint32_t owner)
{
    for (uint64_t c = lcn; c < lcn + len; c++) {
        v->owner[c] = owner;
        if (owner) v->bits[c >> 6] |= 1ull << (c & 63);
        else v->bits[c >> 6] &= ~(1ull << (c & 63));
    }
    if (owner) v->used += len;
    else v->used -= len;
}

/* ---- files -------------------------------------------------------------------------------- */

static void run_push(SimFile *f, uint64_t lcn, uint64_t len)
{
    if (f->nruns && f->runs[f->nruns - 1].lcn + f->runs[f->nruns - 1].len == lcn) {
        f->runs[f->nruns - 1].len += len;
        return;
    }
    if (f->nruns == f->capruns) {
        f->capruns = f->capruns ? f->capruns * 2 : 2;
        f->runs = realloc(f->runs, f->capruns * sizeof(Run));
    }
    f->runs[f->nruns].lcn = lcn;
    f->runs[f->nruns].len = len;
    f->nruns++;
}

static void claim(Volume *v, uint32_t fi, uint64_t lcn, uint64_t len)
{
    mark(v, lcn, len, fi + 1);
    run_push(&v->files[fi], lcn, len);
    v->files[fi].clusters += len;
}

static uint32_t file_new(Volume *v, char *path, int kind, int movable, int real)
{
    if (v->nfiles == v->capfiles) {
        v->capfiles = v->capfiles ? v->capfiles * 2 : 1024;
        v->files = realloc(v->files, v->capfiles * sizeof(SimFile));
    }
    SimFile *f = &v->files[v->nfiles];
    memset(f, 0, sizeof *f);
    f->path = path;
    f->kind = (uint8_t)kind;
    f->movable = (uint8_t)movable;
    f->real = (uint8_t)real;
    return v->nfiles++;
}

static int fragmented(const SimFile *f)
{
    return f->alive && f->nruns > 1;
}

uint64_t file_min_lcn(const SimFile *f)
{
    uint64_t m = NONE;
    for (uint32_t i = 0; i < f->nruns; i++) {
        if (f->runs[i].lcn < m) m = f->runs[i].lcn;
    }
    return m;
}

/* VCN of the file's cluster at lcn (NONE if it holds none there); *run_end gets the LCN after its run. */
uint64_t file_vcn_of(const SimFile *f, uint64_t lcn, uint64_t *run_end)
{
    uint64_t vcn = 0;
    for (uint32_t i = 0; i < f->nruns; i++) {
        const Run *r = &f->runs[i];
        if (lcn >= r->lcn && lcn < r->lcn + r->len) {
            if (run_end) *run_end = r->lcn + r->len;
            return vcn + (lcn - r->lcn);
        }
        vcn += r->len;
    }
    return NONE;
}

/*
 * Moves the file's clusters [vcn, vcn + count) to [lcn, lcn + count). Each target cluster must be
 * free or one of the clusters being moved. Returns 0, or -1 when the move is not possible.
 */
int file_move(Volume *v, uint32_t fi, uint64_t vcn, uint64_t count, uint64_t lcn)
{
    SimFile *f = &v->files[fi];
    if (count == 0 || vcn >= f->clusters || count > f->clusters - vcn || lcn >= v->clusters
        || count > v->clusters - lcn) {
        return -1;
    }
    for (uint64_t c = lcn; c < lcn + count; c++) {
        uint32_t o = v->owner[c];
        if (o == 0) continue;
        if (o != fi + 1) return -1;
        uint64_t at = file_vcn_of(f, c, NULL);
        if (at < vcn || at >= vcn + count) return -1;
    }

    int was = fragmented(f);
    Run *out = malloc((f->nruns + 3) * sizeof(Run));
    uint32_t n = 0;
    int inserted = 0;
    uint64_t v0 = 0;
    for (uint32_t i = 0; i < f->nruns; i++) {
        Run r = f->runs[i];
        uint64_t a = v0, b = v0 + r.len;
        if (b <= vcn || a >= vcn + count) {
            if (a >= vcn + count && !inserted) {
                out[n].lcn = lcn; out[n].len = count; n++;
                inserted = 1;
            }
            out[n++] = r;
        } else {
            uint64_t from = a > vcn ? a : vcn, to = b < vcn + count ? b : vcn + count;
            if (a < vcn) { out[n].lcn = r.lcn; out[n].len = vcn - a; n++; }
            mark(v, r.lcn + (from - a), to - from, 0);
            if (!inserted) { out[n].lcn = lcn; out[n].len = count; n++; inserted = 1; }
            if (b > vcn + count) { out[n].lcn = r.lcn + (vcn + count - a); out[n].len = b - (vcn + count); n++; }
        }
        v0 = b;
    }
    if (!inserted) { out[n].lcn = lcn; out[n].len = count; n++; }
    mark(v, lcn, count, fi + 1);

    /* Neighbouring runs that now lie one after the other become one. */
    uint32_t m = 0;
    for (uint32_t i = 0; i < n; i++) {
        if (m && out[m - 1].lcn + out[m - 1].len == out[i].lcn) out[m - 1].len += out[i].len;
        else out[m++] = out[i];
    }
    free(f->runs);
    f->runs = out;
    f->nruns = m;
    f->capruns = n + 3;
    v->fragmented += fragmented(f) - was;
    return 0;
}

/* The disk-map flags of a file: 1 fragmented, 2 movable, 8 page file, 16 directory. */
static uint8_t file_flags(const SimFile *f)
{
    return (uint8_t)((f->nruns > 1 ? 1 : 0) | (f->movable ? 2 : 0) | (f->kind == K_PAGEFILE ? 8 : 0)
                     | (f->kind == K_DIR ? 16 : 0));
}

/* The used clusters of [from, to) as disk-map entries: one per run of one file's clusters. */
MapItem *vol_map(Volume *v, uint64_t from, uint64_t to, uint64_t *count)
{
    uint64_t n = 0, cap = 4096;
    MapItem *items = malloc(cap * sizeof(MapItem));
    if (to > v->clusters) to = v->clusters;
    uint64_t c = from;
    while ((c = vol_next_used(v, c)) < to) {
        uint32_t o = v->owner[c];
        uint64_t e = c + 1;
        while (e < to && v->owner[e] == o) e++;
        if (n == cap) {
            cap *= 2;
            items = realloc(items, cap * sizeof(MapItem));
        }
        items[n].flags = file_flags(&v->files[o - 1]);
        items[n].lcn = c;
        items[n].size = e - c;
        n++;
        c = e;
    }
    *count = n;
    return items;
}

/* ---- real files ----------------------------------------------------------------------------- */

static int ends_with_any(const char *ext, const char *const *list)
{
    for (; *list; list++) {
        if (strcasecmp(ext, *list) == 0) return 1;
    }
    return 0;
}

static int kind_of(const char *path, const struct stat *st)
{
    static const char *const archives[] = { "zip", "gz", "tgz", "xz", "bz2", "7z", "rar", "tar", "zst", "bak",
                                            "iso", "deb", "rpm", "old", "backup", NULL };
    static const char *const documents[] = { "txt", "pdf", "doc", "docx", "odt", "ods", "odp", "xls", "xlsx",
                                             "ppt", "pptx", "rtf", "md", "html", "htm", "csv", "jpg", "jpeg",
                                             "png", "gif", "mp3", "ogg", "flac", "mp4", "mkv", "avi", NULL };
    static const char *const programs[] = { "so", "dll", "exe", "jar", NULL };
    const char *base = strrchr(path, '/');
    base = base ? base + 1 : path;
    const char *dot = strrchr(base, '.');
    const char *ext = dot ? dot + 1 : "";

    if (S_ISDIR(st->st_mode)) return K_DIR;
    if (strncmp(path, "/boot/", 6) == 0 || strncmp(base, "vmlinuz", 7) == 0 || strncmp(base, "initrd", 6) == 0) {
        return K_BOOT;
    }
    if (strncmp(path, "/etc/", 5) == 0 || strncmp(path, "/var/log/", 9) == 0) return K_SYSTEM;
    if (ends_with_any(ext, archives)) return K_ARCHIVE;
    if (ends_with_any(ext, documents)) return K_DOCUMENT;
    if ((st->st_mode & 0111) || ends_with_any(ext, programs) || strstr(base, ".so.")) return K_PROGRAM;
    return K_OTHER;
}

static void index_put(Volume *v, uint32_t fi)
{
    if ((v->indexcount + 1) * 2 > v->indexcap) {
        uint32_t cap = v->indexcap ? v->indexcap * 2 : 4096, *old = v->index, oldcap = v->indexcap;
        v->index = calloc(cap, sizeof(uint32_t));
        v->indexcap = cap;
        for (uint32_t i = 0; i < oldcap; i++) {
            if (old[i]) {
                uint32_t k = (uint32_t)(hash_text(v->files[old[i] - 1].path) & (cap - 1));
                while (v->index[k]) k = (k + 1) & (cap - 1);
                v->index[k] = old[i];
            }
        }
        free(old);
    }
    uint32_t k = (uint32_t)(hash_text(v->files[fi].path) & (v->indexcap - 1));
    while (v->index[k]) k = (k + 1) & (v->indexcap - 1);
    v->index[k] = fi + 1;
    v->indexcount++;
}

static int64_t index_get(Volume *v, const char *path)
{
    if (!v->indexcap) return -1;
    uint32_t k = (uint32_t)(hash_text(path) & (v->indexcap - 1));
    while (v->index[k]) {
        if (strcmp(v->files[v->index[k] - 1].path, path) == 0) return v->index[k] - 1;
        k = (k + 1) & (v->indexcap - 1);
    }
    return -1;
}

/* Synthetic files stand for the real files not yet looked at: a real one takes over their clusters. */
static void give_up_synthetic(Volume *v, uint64_t need)
{
    while (need > 0 && v->victim > 0) {
        SimFile *f = &v->files[v->victim - 1];
        if (!f->alive || !f->movable || f->clusters == 0) {
            v->victim--;
            continue;
        }
        int was = fragmented(f);
        while (need > 0 && f->clusters > 0) {
            Run *r = &f->runs[f->nruns - 1];
            uint64_t t = need < r->len ? need : r->len;
            mark(v, r->lcn + r->len - t, t, 0);
            r->len -= t;
            f->clusters -= t;
            need -= t;
            if (r->len == 0) f->nruns--;
        }
        if (f->bytes > f->clusters * v->bpc) f->bytes = f->clusters * v->bpc;
        if (f->clusters == 0) {
            f->alive = 0;
            v->alive--;
            v->victim--;
        }
        v->fragmented += fragmented(f) - was;
    }
}

/*
 * The file at path (canonical) on this volume: found, or added with clusters for its real size in
 * a few fragments placed in free gaps, chosen from the path.
 */
uint32_t file_open_real(Volume *v, const char *path, const struct stat *st, int movable)
{
    int64_t known = index_get(v, path);
    if (known >= 0) return (uint32_t)known;

    uint64_t bytes = (S_ISREG(st->st_mode) || S_ISDIR(st->st_mode)) ? (uint64_t)st->st_size : 0;
    uint64_t need = (bytes + v->bpc - 1) / v->bpc;
    give_up_synthetic(v, need);

    uint32_t fi = file_new(v, strdup(path), kind_of(path, st), movable, 1);
    SimFile *f = &v->files[fi];
    f->bytes = bytes;
    f->atime = st->st_atime;
    f->mtime = st->st_mtime;
    f->btime = st->st_ctime < st->st_mtime ? st->st_ctime : st->st_mtime;
    f->alive = 1;
    v->alive++;

    uint64_t s = hash_text(path), left = need;
    uint64_t r = below(&s, 100);
    uint64_t parts = need < 2 ? need : (r < 70 ? 1 : r < 90 ? 2 : r < 97 ? 3 : 4);
    if (parts > need) parts = need;
    for (uint64_t p = 0; p < parts && left > 0; p++) {
        uint64_t len = (p == parts - 1) ? left : 1 + below(&s, left - (parts - 1 - p));
        uint64_t at = below(&s, v->clusters);
        while (len > 0 && f->nruns < MAX_RUNS_REAL) {
            uint64_t c = vol_next_free(v, at);
            if (c >= v->clusters) {
                c = vol_next_free(v, 0);
                if (c >= v->clusters) break;
            }
            uint64_t e = vol_next_used(v, c), take = e - c < len ? e - c : len;
            claim(v, fi, c, take);
            f = &v->files[fi];
            len -= take;
            left -= take;
            at = c + take;
        }
        if (len > 0) break;
    }
    if (fragmented(f)) v->fragmented++;
    index_put(v, fi);
    return fi;
}

/* ---- building a volume ---------------------------------------------------------------------- */

typedef struct { uint32_t fi; uint32_t k, next, countdown; uint64_t lens[8]; } Pending;

typedef struct { Volume *v; uint64_t cursor; } Layout;

static void lay(Layout *l, uint32_t fi, uint64_t len)
{
    Volume *v = l->v;
    while (len > 0) {
        uint64_t c = vol_next_free(v, l->cursor);
        if (c >= v->clusters) {
            c = vol_next_free(v, 0);
            if (c >= v->clusters) return;
        }
        uint64_t e = vol_next_used(v, c), take = e - c < len ? e - c : len;
        claim(v, fi, c, take);
        len -= take;
        l->cursor = c + take;
    }
}

static const char *swap_file_on(const char *mount, uint64_t *kbytes)
{
    static char found[4096];
    struct stat ms, fs;
    FILE *f = fopen("/proc/swaps", "r");
    char line[4200], name[4096], type[64];
    unsigned long long size;
    if (!f || stat(mount, &ms) != 0) {
        if (f) fclose(f);
        return NULL;
    }
    const char *result = NULL;
    while (fgets(line, sizeof line, f)) {
        if (sscanf(line, "%4095s %63s %llu", name, type, &size) == 3 && strcmp(type, "file") == 0
            && stat(name, &fs) == 0 && fs.st_dev == ms.st_dev) {
            strcpy(found, name);
            *kbytes = size;
            result = found;
            break;
        }
    }
    fclose(f);
    return result;
}

static char *synthetic_name(const char *prefix, int kind, uint64_t *s)
{
    static const char *const docs[] = { "pdf", "odt", "jpg", "txt", "xlsx", "png" };
    static const char *const arcs[] = { "tar.gz", "zip", "bak" };
    char buf[4200];
    unsigned id = (unsigned)(rng_next(s) & 0xFFFFFFu);
    switch (kind) {
    case K_DIR: snprintf(buf, sizeof buf, "%s/srv/~d%06x", prefix, id); break;
    case K_SYSTEM: snprintf(buf, sizeof buf, "%s/etc/~s%06x.conf", prefix, id); break;
    case K_BOOT: snprintf(buf, sizeof buf, "%s/boot/~b%06x.img", prefix, id); break;
    case K_PROGRAM: snprintf(buf, sizeof buf, "%s/usr/lib/~p%06x.so", prefix, id); break;
    case K_DOCUMENT: snprintf(buf, sizeof buf, "%s/home/~d%06x.%s", prefix, id, docs[below(s, 6)]); break;
    case K_ARCHIVE: snprintf(buf, sizeof buf, "%s/var/backups/~a%06x.%s", prefix, id, arcs[below(s, 3)]); break;
    default: snprintf(buf, sizeof buf, "%s/var/lib/~o%06x.dat", prefix, id); break;
    }
    return strdup(buf);
}

/*
 * Fills the volume with used clusters that add up to the mount's real use: unmovable system areas
 * at the start and at every eighth of the volume, the mount's swap file if it has one, and files
 * of all kinds laid from the start with free gaps between them, some split into fragments.
 */
static void populate(Volume *v, uint64_t used_bytes, uint64_t total_bytes, uint64_t inodes)
{
    uint64_t s = total_bytes * 0x9E3779B97F4A7C15ull ^ (used_bytes + 0x632BE59BD9B4E019ull), N = v->clusters;
    uint64_t left = (used_bytes + v->bpc / 2) / v->bpc;
    int64_t now = (int64_t)time(NULL);
    const char *prefix = strcmp(v->mount, "/") == 0 ? "" : v->mount;
    char buf[4200];
    if (left > N) left = N;

    /* System areas: 3 % of the use, never movable. */
    uint64_t sys = left * 3 / 100;
    if (sys == 0 && left > 0) sys = 1;
    uint64_t areas = sys < 8 ? sys : 8;
    for (uint64_t k = 0; k < areas; k++) {
        uint64_t len = sys / areas + (k == 0 ? sys % areas : 0);
        snprintf(buf, sizeof buf, "%s/~system/area%llu", prefix, (unsigned long long)k);
        uint32_t fi = file_new(v, strdup(buf), K_SYSTEM, 0, 0);
        uint64_t at = vol_find_free(v, k * (N / 8), N, len);
        if (at == NONE) at = vol_find_free(v, 0, N, len);
        if (at == NONE) break;
        claim(v, fi, at, len);
        v->files[fi].bytes = len * v->bpc;
        left -= len;
    }

    /* The swap file, whole and unmovable, from the middle of the volume. */
    uint64_t kb = 0;
    const char *swap = swap_file_on(v->mount, &kb);
    uint64_t swap_len = swap ? (kb * 1024 + v->bpc - 1) / v->bpc : 0;
    if (swap_len > 0 && swap_len <= left) {
        uint64_t at = vol_find_free(v, N / 2, N, swap_len);
        if (at == NONE) at = vol_find_free(v, 0, N, swap_len);
        if (at != NONE) {
            uint32_t fi = file_new(v, strdup(swap), K_PAGEFILE, 0, 0);
            claim(v, fi, at, swap_len);
            v->files[fi].bytes = kb * 1024;
            left -= swap_len;
            index_put(v, fi);
        }
    }
    uint32_t fixed = v->nfiles;

    /* The files: as many as the mount has inodes in use, at most a third of the clusters left. */
    uint64_t count = left / 3;
    if (inodes && inodes < count) count = inodes;
    if (count > MAX_SYNTHETIC) count = MAX_SYNTHETIC;
    if (count == 0 && left > 0) count = 1;
    double *w = malloc((count ? count : 1) * sizeof(double)), sum = 0;
    for (uint64_t i = 0; i < count; i++) {
        uint64_t r = below(&s, 1000);
        int kind = r < 100 ? K_DIR : r < 150 ? K_SYSTEM : r < 153 ? K_BOOT : r < 400 ? K_PROGRAM
                 : r < 550 ? K_DOCUMENT : r < 580 ? K_ARCHIVE : K_OTHER;
        uint32_t fi = file_new(v, synthetic_name(prefix, kind, &s), kind, 1, 0);
        SimFile *f = &v->files[fi];
        double age = expo(&s, 400.0);
        if (age > 3650.0) age = 3650.0;
        double seen = expo(&s, 120.0);
        if (seen > age) seen = age;
        f->mtime = now - (int64_t)(age * 86400.0);
        f->atime = now - (int64_t)(seen * 86400.0);
        f->btime = f->mtime - (int64_t)(expo(&s, 100.0) * 86400.0);
        double factor = kind == K_DIR ? 0.05 : kind == K_ARCHIVE ? 4.0 : kind == K_DOCUMENT ? 1.5
                      : kind == K_BOOT ? 2.0 : 1.0;
        double x = exp_(-ln_(1.0 - unit(&s)) / 1.2);     /* Pareto: many small files, a few large */
        if (x > 5000.0) x = 5000.0;
        w[i] = x * factor;
        sum += w[i];
    }
    /* Every file gets one cluster and a share of the rest by its weight; what rounding leaves goes round. */
    uint64_t rest = left - count, given = 0;
    for (uint64_t i = 0; i < count; i++) {
        SimFile *f = &v->files[fixed + i];
        f->clusters = 1 + (uint64_t)((double)rest * w[i] / sum);
        given += f->clusters;
    }
    for (uint64_t i = 0; given < left && count; i = (i + 1) % count) {
        v->files[fixed + i].clusters++;
        given++;
    }
    while (given > left) {
        for (uint64_t i = 0; i < count && given > left; i++) {
            if (v->files[fixed + i].clusters > 1) { v->files[fixed + i].clusters--; given--; }
        }
    }
    free(w);

    /* Lay them out from the start: free gaps before some files, some files in up to eight pieces
     * whose later pieces come after a few other files. */
    double share_fragmented = 0.06 + 0.12 * unit(&s);
    double gaps = (double)(N - v->used - left) * (0.15 + 0.35 * unit(&s));
    double mean_gap = count ? gaps / ((double)count * 0.25 + 1.0) : 0;
    Layout l = { v, 0 };
    Pending *pend = malloc(64 * sizeof(Pending));
    uint32_t npend = 0, cappend = 64;
    for (uint64_t i = 0; i < count; i++) {
        uint32_t fi = fixed + (uint32_t)i;
        uint64_t size = v->files[fi].clusters;
        v->files[fi].clusters = 0;
        for (uint32_t p = 0; p < npend;) {
            if (--pend[p].countdown == 0) {
                lay(&l, pend[p].fi, pend[p].lens[pend[p].next++]);
                if (pend[p].next == pend[p].k) { pend[p] = pend[--npend]; continue; }
                pend[p].countdown = 1 + (uint32_t)below(&s, 40);
            }
            p++;
        }
        if (gaps >= 1.0 && unit(&s) < 0.25) {
            uint64_t g = (uint64_t)expo(&s, mean_gap);
            if (g > (uint64_t)gaps) g = (uint64_t)gaps;
            gaps -= (double)g;
            l.cursor += g;
            if (l.cursor > N) l.cursor = N;
        }
        uint64_t k = 1;
        if (size >= 2 && unit(&s) < share_fragmented) {
            k = 2 + below(&s, size - 1 < 7 ? size - 1 : 7);
        }
        if (k == 1) {
            lay(&l, fi, size);
        } else {
            if (npend == cappend) {
                cappend *= 2;
                pend = realloc(pend, cappend * sizeof(Pending));
            }
            Pending *p = &pend[npend++];
            uint64_t remaining = size;
            p->fi = fi;
            p->k = (uint32_t)k;
            for (uint64_t j = 0; j < k; j++) {
                p->lens[j] = j == k - 1 ? remaining : 1 + below(&s, remaining - (k - 1 - j));
                remaining -= p->lens[j];
            }
            lay(&l, fi, p->lens[0]);
            p->next = 1;
            p->countdown = 1 + (uint32_t)below(&s, 40);
        }
    }
    for (uint32_t p = 0; p < npend; p++) {
        while (pend[p].next < pend[p].k) lay(&l, pend[p].fi, pend[p].lens[pend[p].next++]);
    }
    free(pend);

    for (uint32_t fi = 0; fi < v->nfiles; fi++) {
        SimFile *f = &v->files[fi];
        if (fi >= fixed) {
            f->bytes = f->clusters ? (f->clusters - 1) * v->bpc + 1 + below(&s, v->bpc) : 0;
        } else {
            f->atime = f->mtime = f->btime = now;
        }
        f->alive = f->clusters > 0;
        v->alive += f->alive;
        v->fragmented += fragmented(f);
    }
    v->victim = v->nfiles;
}

static Volume *vol_create(const char *mount)
{
    struct statvfs sv;
    if (statvfs(mount, &sv) != 0 || sv.f_blocks == 0) return NULL;
    uint64_t total = (uint64_t)sv.f_blocks * sv.f_frsize;
    uint64_t used = (uint64_t)(sv.f_blocks - sv.f_bfree) * sv.f_frsize;
    uint64_t inodes = sv.f_files > sv.f_ffree ? (uint64_t)(sv.f_files - sv.f_ffree) : 0;
    uint64_t bpc = 4096;
    while (total / bpc > MAX_CLUSTERS) bpc *= 2;
    if (total / bpc == 0) return NULL;

    Volume *v = calloc(1, sizeof *v);
    v->mount = strdup(mount);
    v->bpc = bpc;
    v->clusters = total / bpc;
    v->owner = calloc(v->clusters, sizeof(uint32_t));
    v->bits = calloc(v->clusters / 64 + 1, sizeof(uint64_t));
    /* the bits after the last cluster count as used, so no search ever finds them free */
    v->bits[v->clusters >> 6] |= ~0ull << (v->clusters & 63);
    pthread_mutex_init(&v->lock, NULL);
    populate(v, used, total, inodes);
    return v;
}

/* ---- drives --------------------------------------------------------------------------------- */

static void unescape(char *s)
{
    char *o = s;
    for (char *p = s; *p;) {
        if (p[0] == '\\' && p[1] >= '0' && p[1] <= '7' && p[2] >= '0' && p[2] <= '7' && p[3] >= '0' && p[3] <= '7') {
            *o++ = (char)(((p[1] - '0') << 6) | ((p[2] - '0') << 3) | (p[3] - '0'));
            p += 4;
        } else {
            *o++ = *p++;
        }
    }
    *o = 0;
}

/*
 * The mount a drive name stands for: a mount whose path is the name itself; otherwise, among the
 * mounts whose path starts with the name's first character, the one whose path is just that
 * character, else the shortest.
 */
static char *pick_mount(const char *name)
{
    FILE *f = fopen("/proc/self/mounts", "r");
    if (!f) f = fopen("/proc/mounts", "r");
    if (!f || !*name) {
        if (f) fclose(f);
        return NULL;
    }
    char line[8400], dev[4096], mnt[4096], *best = NULL;
    int best_rank = 0;
    size_t best_len = 0;
    while (fgets(line, sizeof line, f)) {
        if (sscanf(line, "%4095s %4095s", dev, mnt) != 2) continue;
        unescape(mnt);
        size_t len = strlen(mnt);
        int rank;
        if (strcmp(mnt, name) == 0) rank = 3;
        else if (tolower((unsigned char)mnt[0]) != tolower((unsigned char)name[0])) continue;
        else rank = len == 1 ? 2 : 1;
        if (rank < best_rank || (rank == best_rank && len >= best_len)) continue;
        struct statvfs sv;
        if (statvfs(mnt, &sv) != 0 || sv.f_blocks == 0) continue;
        free(best);
        best = strdup(mnt);
        best_rank = rank;
        best_len = len;
    }
    fclose(f);
    return best;
}

/* The simulated volume of a drive letter or volume name, made the first time it is asked for. */
Volume *vol_get(const char *name)
{
    char *mount = pick_mount(name);
    if (!mount) return NULL;
    pthread_mutex_lock(&registry_lock);
    Volume *v = volumes;
    while (v && strcmp(v->mount, mount) != 0) v = v->next;
    if (!v) {
        v = vol_create(mount);
        if (v) {
            v->next = volumes;
            volumes = v;
        }
    }
    pthread_mutex_unlock(&registry_lock);
    free(mount);
    return v;
}
