/*
 * Stand-in for Windows' native defragmentation engine defrag.dll: the answer of MydReplaceMacros
 * under Mono. On Windows, .NET hands a string passed as LPTStr to native code as the string's own
 * UTF-16 buffer, so DllWrapper.ReplaceMacros reads the engine's answer from the very string it
 * passed as Output. Mono on Linux hands over a UTF-8 copy instead. The caller keeps that managed
 * string on its stack while the call runs, so it is looked for there (a String object of the
 * copy's length holding the same characters) and the answer is written into it as well.
 */
#define _GNU_SOURCE
#include "defrag.h"

#include <dlfcn.h>
#include <errno.h>
#include <fcntl.h>
#include <string.h>
#include <sys/uio.h>
#include <unistd.h>

#define SCAN_BYTES 65536

typedef void *(*Fn0)(void);
typedef void *(*Fn2)(void *, void *);

static pthread_mutex_t pipe_lock = PTHREAD_MUTEX_INITIALIZER;
static int pipe_fds[2] = { -1, -1 };

/* Copies n bytes from p if they can be read, without touching memory that is not mapped. */
static int safe_read(uintptr_t p, void *dst, size_t n)
{
    struct iovec local = { dst, n }, remote = { (void *)p, n };
    ssize_t r = process_vm_readv(getpid(), &local, 1, &remote, 1, 0);
    if (r == (ssize_t)n) return 1;
    if (r >= 0 || (errno != ENOSYS && errno != EPERM)) return 0;
    /* process_vm_readv refused: a pipe tells whether the memory can be read. */
    int ok = 0;
    pthread_mutex_lock(&pipe_lock);
    if (pipe_fds[0] >= 0 || pipe2(pipe_fds, O_CLOEXEC | O_NONBLOCK) == 0) {
        ssize_t w = write(pipe_fds[1], (void *)p, n);
        if (w > 0) ok = read(pipe_fds[0], dst, (size_t)w) == (ssize_t)n && w == (ssize_t)n;
    }
    pthread_mutex_unlock(&pipe_lock);
    return ok;
}

/* Next character of UTF-8 text as UTF-16 (characters outside the first plane become '?'). */
static uint16_t next_char(const unsigned char **s)
{
    const unsigned char *p = *s;
    uint32_t c = *p++;
    if (c >= 0xC0 && c < 0xE0 && (p[0] & 0xC0) == 0x80) {
        c = ((c & 0x1F) << 6) | (p[0] & 0x3F);
        p += 1;
    } else if (c >= 0xE0 && c < 0xF0 && (p[0] & 0xC0) == 0x80 && (p[1] & 0xC0) == 0x80) {
        c = ((c & 0x0F) << 12) | ((p[0] & 0x3F) << 6) | (p[1] & 0x3F);
        p += 2;
    } else if (c >= 0x80) {
        c = '?';
        while ((*p & 0xC0) == 0x80) p++;
    }
    *s = p;
    return (uint16_t)c;
}

__attribute__((noinline)) void fill_managed_string(const char *before, int length, const char *text)
{
    /* saves the callee-saved registers in this frame, so a reference held in one is seen too */
    __builtin_unwind_init();
    static Fn0 domain_get, string_class;
    static Fn2 class_vtable;
    if (length <= 0 || length > 4096) return;
    for (int i = 0; i < length; i++) {
        if ((unsigned char)before[i] >= 0x80) return;
    }
    if (!class_vtable) {
        domain_get = (Fn0)dlsym(RTLD_DEFAULT, "mono_domain_get");
        string_class = (Fn0)dlsym(RTLD_DEFAULT, "mono_get_string_class");
        class_vtable = (Fn2)dlsym(RTLD_DEFAULT, "mono_class_vtable");
    }
    if (!domain_get || !string_class || !class_vtable || !domain_get()) return;
    void *vtable = class_vtable(domain_get(), string_class());
    if (!vtable) return;

    pthread_attr_t attr;
    void *stack_low;
    size_t stack_size;
    if (pthread_getattr_np(pthread_self(), &attr) != 0) return;
    pthread_attr_getstack(&attr, &stack_low, &stack_size);
    pthread_attr_destroy(&attr);
    uintptr_t low = (uintptr_t)stack_low, high = low + stack_size;
    uintptr_t from = ((uintptr_t)&attr) & ~(uintptr_t)(sizeof(void *) - 1);
    uintptr_t to = from + SCAN_BYTES < high ? from + SCAN_BYTES : high;

    /* A Mono string: vtable, sync pointer, 32-bit length, then the UTF-16 characters. */
    const size_t head = 2 * sizeof(void *);
    uint16_t chars[4096];
    for (uintptr_t q = from; q + sizeof(void *) <= to; q += sizeof(void *)) {
        uintptr_t p = *(uintptr_t *)q;
        unsigned char header[2 * sizeof(void *) + 4];
        void *vt;
        int32_t len;
        if (p < 65536 || (p & (sizeof(void *) - 1)) || (p >= low && p < high)) continue;
        if (!safe_read(p, header, sizeof header)) continue;
        memcpy(&vt, header, sizeof vt);
        memcpy(&len, header + head, sizeof len);
        if (vt != vtable || len != length || !safe_read(p + head + 4, chars, (size_t)length * 2)) continue;
        int same = 1;
        for (int i = 0; i < length && same; i++) same = chars[i] == (unsigned char)before[i];
        if (!same) continue;
        uint16_t *dst = (uint16_t *)(p + head + 4);
        const unsigned char *t = (const unsigned char *)text;
        for (int i = 0; i < length; i++) dst[i] = *t ? next_char(&t) : ' ';
    }
}
