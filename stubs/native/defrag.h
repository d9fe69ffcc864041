/*
 * Stand-in for Windows' native defragmentation engine defrag.dll and for the Windows volume I/O
 * controls (FSCTL_GET_VOLUME_BITMAP, FSCTL_GET_RETRIEVAL_POINTERS, FSCTL_MOVE_FILE) that the
 * managed defragmenter uses. Built as libdefrag.so, which Mono loads for [DllImport("defrag.dll")].
 * This header holds what the library's files share: the simulated volumes, the scripts and the
 * Windows error numbers.
 */
#ifndef DEFRAG_STANDIN_H
#define DEFRAG_STANDIN_H

#include <pthread.h>
#include <stddef.h>
#include <stdint.h>
#include <sys/stat.h>

#define EXPORT __attribute__((visibility("default")))

#pragma GCC visibility push(hidden)

#define NONE UINT64_MAX

/* Windows error numbers; the callers read them through errno (Mono's SetLastError). */
#define ERR_INVALID_FUNCTION 1
#define ERR_FILE_NOT_FOUND 2
#define ERR_PATH_NOT_FOUND 3
#define ERR_ACCESS_DENIED 5
#define ERR_INVALID_HANDLE 6
#define ERR_HANDLE_EOF 38
#define ERR_INVALID_PARAMETER 87
#define ERR_INSUFFICIENT_BUFFER 122
#define ERR_MORE_DATA 234

/* What a file is; the scripts select files by it. */
enum { K_OTHER, K_DIR, K_SYSTEM, K_BOOT, K_PAGEFILE, K_PROGRAM, K_DOCUMENT, K_ARCHIVE };

/* One extent of a file: len clusters at lcn. A file's runs are kept in VCN order. */
typedef struct { uint64_t lcn, len; } Run;

typedef struct {
    char *path;
    uint64_t bytes;         /* size in bytes */
    uint64_t clusters;      /* clusters it holds on the volume (sum of its runs) */
    Run *runs;
    uint32_t nruns, capruns;
    int64_t atime, mtime, btime;
    uint8_t kind, movable, real, alive;
} SimFile;

/* One disk-map entry, laid out like DiskmapDrawStruct (byte Flags; UInt64 Lcn; UInt64 Size). */
typedef struct { uint8_t flags; uint64_t lcn, size; } MapItem;

/* The simulated volume of one mount point; every field is guarded by lock. */
typedef struct Volume {
    char *mount;
    uint64_t bpc, clusters, used;       /* bytes per cluster, clusters, clusters in use */
    uint32_t *owner;                    /* per cluster: file number + 1, 0 when free */
    uint64_t *bits;                     /* per cluster: 1 when in use */
    SimFile *files;
    uint32_t nfiles, capfiles;
    uint32_t victim;                    /* synthetic files below this number may give up clusters */
    uint32_t alive, fragmented;         /* files that exist; those with more than one run */
    uint32_t *index;                    /* open addressing: real paths -> file number + 1 */
    uint32_t indexcap, indexcount;
    pthread_mutex_t lock;
    struct Volume *next;
} Volume;

/* volume.c */
uint64_t rng_next(uint64_t *state);
uint64_t hash_text(const char *s);
Volume *vol_get(const char *name);
uint64_t vol_next_free(Volume *v, uint64_t from);
uint64_t vol_next_used(Volume *v, uint64_t from);
uint64_t vol_find_free(Volume *v, uint64_t from, uint64_t to, uint64_t len);
int file_move(Volume *v, uint32_t fi, uint64_t vcn, uint64_t count, uint64_t lcn);
uint64_t file_vcn_of(const SimFile *f, uint64_t lcn, uint64_t *run_end);
uint64_t file_min_lcn(const SimFile *f);
uint32_t file_open_real(Volume *v, const char *path, const struct stat *st, int movable);
MapItem *vol_map(Volume *v, uint64_t from, uint64_t to, uint64_t *count);

/* script.c */
enum { A_SORT_NAME, A_SORT_ACCESS, A_SORT_CHANGE, A_MOVE_DOWN, A_FAST_FILL, A_DEFRAGMENT, A_CONSOLIDATE };
typedef struct Expr Expr;
typedef struct {
    int number;
    char name[96];
    Expr **select;
    int nselect;
    int action;
} Zone;
typedef struct {
    char volume[1024];
    int priority;           /* 1..100 */
    int64_t max_seconds;    /* -1: no limit */
    Zone *zones;
    int nzones;
} Script;
Script *script_load(const char *path, char *err, size_t errlen);
void script_free(Script *s);
int zone_selects(const Zone *z, const SimFile *f);

/* monostr.c */
void fill_managed_string(const char *before, int length, const char *text);

/* monomsg.c; the engine's window messages, in the WM_USER range (MydMessage gives their types) */
#define MSG_MAJOR 0x0700        /* WM_USER + 0x300: type 1, WParam level 0..10, LParam the text */
#define MSG_FATAL 0x0701        /* WM_USER + 0x301: type 2, WParam the error number, LParam the text */
void post_window_message(void *window, uint32_t message, uintptr_t wparam, const char *text);

#pragma GCC visibility pop

#endif
