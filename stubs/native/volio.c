/*
 * Stand-in for the Windows volume I/O controls the managed defragmenter uses
 * (Win32_API.Win32.CreateFile/DeviceIoControl/CloseHandle, entry points SimCreateFile,
 * SimDeviceIoControl, SimCloseHandle): FSCTL_GET_VOLUME_BITMAP, FSCTL_GET_RETRIEVAL_POINTERS and
 * FSCTL_MOVE_FILE on the simulated volumes the engine works on (volume.c). Replies have the
 * Windows layouts; errors are the Windows error numbers, set in errno, which is 0 after success.
 */
#define _GNU_SOURCE
#include "defrag.h"

#include <errno.h>
#include <fcntl.h>
#include <limits.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <unistd.h>

#define FSCTL_GET_VOLUME_BITMAP 0x0009006Fu
#define FSCTL_GET_RETRIEVAL_POINTERS 0x00090073u
#define FSCTL_MOVE_FILE 0x00090074u
#define HANDLE_BASE 0x100
#define INVALID ((void *)(intptr_t)-1)

/* Access bits that ask to change the file, and those that ask to read it. */
#define WRITE_ACCESS (0x40000000u | 0x10000000u | 0x00010000u | 0x2u | 0x4u | 0x10u | 0x100u)
#define READ_ACCESS (0x80000000u | 0x10000000u | 0x1u)

typedef struct { int kind; Volume *v; uint32_t fi; } Handle;   /* kind 0 free, 1 volume, 2 file */

typedef struct {
    void *file;
    int64_t starting_vcn;
    int64_t starting_lcn;
    uint32_t cluster_count;
} MoveFileData;

static pthread_mutex_t handle_lock = PTHREAD_MUTEX_INITIALIZER;
static Handle *handles;
static uint32_t nhandles;

static void *handle_new(int kind, Volume *v, uint32_t fi)
{
    pthread_mutex_lock(&handle_lock);
    uint32_t i = 0;
    while (i < nhandles && handles[i].kind) i++;
    if (i == nhandles) {
        nhandles = nhandles ? nhandles * 2 : 64;
        handles = realloc(handles, nhandles * sizeof(Handle));
        memset(handles + i, 0, (nhandles - i) * sizeof(Handle));
    }
    handles[i].kind = kind;
    handles[i].v = v;
    handles[i].fi = fi;
    pthread_mutex_unlock(&handle_lock);
    return (void *)(uintptr_t)(HANDLE_BASE + i);
}

static int handle_get(void *h, Handle *out)
{
    uintptr_t i = (uintptr_t)h - HANDLE_BASE;
    int ok = 0;
    pthread_mutex_lock(&handle_lock);
    if ((uintptr_t)h >= HANDLE_BASE && i < nhandles && handles[i].kind) {
        *out = handles[i];
        ok = 1;
    }
    pthread_mutex_unlock(&handle_lock);
    return ok;
}

static void *fail_handle(int error)
{
    errno = error;
    return INVALID;
}

static int is_volume_name(const char *name)
{
    return (name[0] == '\\' || name[0] == '/') && (name[1] == '\\' || name[1] == '/') && name[2] == '.'
        && (name[3] == '\\' || name[3] == '/');
}

/*
 * \\.\X: (or \\.\X) opens the simulated volume of drive X; any other name opens that file on the
 * simulated volume of the drive its first character names.
 */
EXPORT void *SimCreateFile(const char *name, uint32_t access, uint32_t share, void *security,
                           uint32_t disposition, int32_t flags, void *template_file)
{
    (void)share;
    (void)security;
    (void)disposition;
    (void)flags;
    (void)template_file;
    if (!name || !*name) return fail_handle(ERR_PATH_NOT_FOUND);

    if (is_volume_name(name)) {
        Volume *v = name[4] ? vol_get(name + 4) : NULL;
        if (!v) return fail_handle(ERR_FILE_NOT_FOUND);
        void *h = handle_new(1, v, 0);
        errno = 0;
        return h;
    }

    char mapped[PATH_MAX], real[PATH_MAX];
    struct stat st;
    snprintf(mapped, sizeof mapped, "%s", name);
    if (stat(mapped, &st) != 0 && strchr(mapped, '\\')) {
        for (char *c = mapped; *c; c++) {
            if (*c == '\\') *c = '/';
        }
    }
    if (stat(mapped, &st) != 0) {
        return fail_handle(errno == ENOENT ? ERR_FILE_NOT_FOUND : errno == ENOTDIR ? ERR_PATH_NOT_FOUND
                                                                                  : ERR_ACCESS_DENIED);
    }
    if ((access & WRITE_ACCESS) && faccessat(AT_FDCWD, mapped, W_OK, AT_EACCESS) != 0) {
        return fail_handle(ERR_ACCESS_DENIED);
    }
    if ((access & READ_ACCESS) && faccessat(AT_FDCWD, mapped, R_OK, AT_EACCESS) != 0) {
        return fail_handle(ERR_ACCESS_DENIED);
    }
    Volume *v = vol_get(mapped);
    if (!v) return fail_handle(ERR_PATH_NOT_FOUND);
    if (!realpath(mapped, real)) snprintf(real, sizeof real, "%s", mapped);
    int movable = faccessat(AT_FDCWD, mapped, W_OK, AT_EACCESS) == 0;

    pthread_mutex_lock(&v->lock);
    uint32_t fi = file_open_real(v, real, &st, movable);
    pthread_mutex_unlock(&v->lock);
    void *h = handle_new(2, v, fi);
    errno = 0;
    return h;
}

EXPORT int SimCloseHandle(void *h)
{
    uintptr_t i = (uintptr_t)h - HANDLE_BASE;
    int ok = 0;
    pthread_mutex_lock(&handle_lock);
    if ((uintptr_t)h >= HANDLE_BASE && i < nhandles && handles[i].kind) {
        handles[i].kind = 0;
        ok = 1;
    }
    pthread_mutex_unlock(&handle_lock);
    errno = ok ? 0 : ERR_INVALID_HANDLE;
    return ok;
}

/* Reply: 64-bit StartingLcn, 64-bit BitmapSize (clusters from StartingLcn to the end), the bits. */
static int volume_bitmap(Volume *v, const void *in, uint32_t in_size, unsigned char *out, uint32_t out_size,
                         uint32_t *returned)
{
    int64_t start;
    if (!in || in_size < 8) return ERR_INVALID_PARAMETER;
    if (!out || out_size < 16) return ERR_INSUFFICIENT_BUFFER;
    memcpy(&start, in, 8);
    pthread_mutex_lock(&v->lock);
    if (start < 0 || (uint64_t)start >= v->clusters) {
        pthread_mutex_unlock(&v->lock);
        return ERR_INVALID_PARAMETER;
    }
    uint64_t first = (uint64_t)start & ~7ull, size = v->clusters - first;
    uint64_t need = (size + 7) / 8, room = out_size - 16, n = need < room ? need : room;
    memcpy(out, &first, 8);
    memcpy(out + 8, &size, 8);
    for (uint64_t b = 0; b < n; b++) {
        uint64_t c = first + b * 8;
        unsigned char byte = (unsigned char)(v->bits[c >> 6] >> (c & 63));
        if (c + 8 > v->clusters) byte &= (unsigned char)((1u << (v->clusters - c)) - 1);
        out[16 + b] = byte;
    }
    pthread_mutex_unlock(&v->lock);
    *returned = (uint32_t)(16 + n);
    return n < need ? ERR_MORE_DATA : 0;
}

/*
 * Reply in the Windows layout: 32-bit ExtentCount, 4 bytes of padding, 64-bit StartingVcn (the
 * start of the run holding the asked VCN), then per extent a 64-bit NextVcn and a 64-bit Lcn.
 */
static int retrieval_pointers(Volume *v, uint32_t fi, const void *in, uint32_t in_size, unsigned char *out,
                              uint32_t out_size, uint32_t *returned)
{
    int64_t want;
    if (!in || in_size < 8) return ERR_INVALID_PARAMETER;
    if (!out || out_size < 32) return ERR_INSUFFICIENT_BUFFER;
    memcpy(&want, in, 8);
    memset(out, 0, 16);
    pthread_mutex_lock(&v->lock);
    SimFile *f = &v->files[fi];
    if (want < 0 || (uint64_t)want >= f->clusters) {
        pthread_mutex_unlock(&v->lock);
        return ERR_HANDLE_EOF;
    }
    uint64_t vcn = 0;
    uint32_t r = 0;
    while (vcn + f->runs[r].len <= (uint64_t)want) vcn += f->runs[r++].len;
    uint64_t starting = vcn;
    uint32_t cap = (out_size - 16) / 16, count = 0;
    for (; r < f->nruns && count < cap; r++, count++) {
        vcn += f->runs[r].len;
        memcpy(out + 16 + count * 16, &vcn, 8);
        memcpy(out + 24 + count * 16, &f->runs[r].lcn, 8);
    }
    int more = r < f->nruns;
    pthread_mutex_unlock(&v->lock);
    memcpy(out, &count, 4);
    memcpy(out + 8, &starting, 8);
    *returned = 16 + count * 16;
    return more ? ERR_MORE_DATA : 0;
}

static int move_file(Volume *v, const void *in, uint32_t in_size)
{
    MoveFileData m;
    Handle fh;
    if (!in || in_size < offsetof(MoveFileData, cluster_count) + sizeof(uint32_t)) return ERR_INVALID_PARAMETER;
    memset(&m, 0, sizeof m);
    memcpy(&m, in, in_size < sizeof m ? in_size : sizeof m);
    if (!handle_get(m.file, &fh) || fh.kind != 2 || fh.v != v) return ERR_INVALID_HANDLE;
    if (m.starting_vcn < 0 || m.starting_lcn < 0 || m.cluster_count == 0) return ERR_INVALID_PARAMETER;
    pthread_mutex_lock(&v->lock);
    int error = 0;
    if (!v->files[fh.fi].movable) error = ERR_ACCESS_DENIED;
    else if (file_move(v, fh.fi, (uint64_t)m.starting_vcn, m.cluster_count, (uint64_t)m.starting_lcn)) {
        error = ERR_INVALID_PARAMETER;
    }
    pthread_mutex_unlock(&v->lock);
    return error;
}

EXPORT int SimDeviceIoControl(void *device, uint32_t code, void *in, uint32_t in_size, void *out,
                              uint32_t out_size, uint32_t *returned, void *overlapped)
{
    (void)overlapped;
    Handle h;
    uint32_t n = 0;
    int error;
    if (!handle_get(device, &h)) {
        error = ERR_INVALID_HANDLE;
    } else if (code == FSCTL_GET_VOLUME_BITMAP) {
        error = h.kind == 1 ? volume_bitmap(h.v, in, in_size, out, out_size, &n) : ERR_INVALID_PARAMETER;
    } else if (code == FSCTL_GET_RETRIEVAL_POINTERS) {
        error = h.kind == 2 ? retrieval_pointers(h.v, h.fi, in, in_size, out, out_size, &n) : ERR_INVALID_PARAMETER;
    } else if (code == FSCTL_MOVE_FILE) {
        error = h.kind == 1 ? move_file(h.v, in, in_size) : ERR_INVALID_PARAMETER;
    } else {
        error = ERR_INVALID_FUNCTION;
    }
    if (error && error != ERR_MORE_DATA && out && out_size >= 16 && code != FSCTL_MOVE_FILE) memset(out, 0, 16);
    if (returned) *returned = n;
    errno = error;
    return error == 0;
}
