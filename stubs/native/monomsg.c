/*
 * Stand-in for Windows' native defragmentation engine defrag.dll: the window messages. On Windows
 * the engine posts its messages to the window given to MydAttachWindow, with a text pointer as
 * LParam. Under Mono that window lives in Mono's Windows Forms, whose message queue a native
 * library reaches only through the runtime: the message is posted with the internal static
 * System.Windows.Forms.XplatUI.PostMessage(IntPtr hWnd, Msg message, IntPtr wParam, IntPtr lParam),
 * called through Mono's embedding API (looked up with dlsym). Without that API nothing is posted.
 */
#define _GNU_SOURCE
#include "defrag.h"

#include <dlfcn.h>
#include <string.h>
#include <sys/mman.h>

#define RING 32             /* texts kept alive: at one message per 250 ms, the last 8 seconds */
#define TEXT_BYTES 1024

typedef void *(*Fn0)(void);
typedef void *(*Fn1)(void *);
typedef void *(*Fn2)(void *, void *);
typedef void *(*Fn3)(void *, const char *, const char *);
typedef void *(*FnMethod)(void *, const char *, int);
typedef void *(*FnInvoke)(void *, void *, void **, void **);
typedef void (*FnEach)(void (*)(void *, void *), void *);

static pthread_mutex_t post_lock = PTHREAD_MUTEX_INITIALIZER;
static int looked_up;
static Fn0 domain_get, root_domain;
static Fn1 thread_attach, thread_detach;
static FnInvoke runtime_invoke;
static void *post_method;
static char *texts;
static unsigned next_text;

static void find_forms(void *assembly, void *image_out)
{
    static Fn1 assembly_image, image_name;
    if (!assembly_image) {
        assembly_image = (Fn1)dlsym(RTLD_DEFAULT, "mono_assembly_get_image");
        image_name = (Fn1)dlsym(RTLD_DEFAULT, "mono_image_get_name");
    }
    if (!assembly_image || !image_name || *(void **)image_out) return;
    void *image = assembly_image(assembly);
    const char *name = image ? image_name(image) : NULL;
    if (name && strcmp(name, "System.Windows.Forms") == 0) *(void **)image_out = image;
}

/*
 * The buffers the texts go in. The receiver takes LParam as a pointer only when LParam.ToInt32()
 * is positive, which Mono gives as the pointer's low 32 bits, so the buffers lie below 2 GiB.
 */
static char *text_buffers(void)
{
    size_t size = (size_t)RING * TEXT_BYTES;
    int flags = MAP_PRIVATE | MAP_ANONYMOUS;
#ifdef MAP_32BIT
    flags |= MAP_32BIT;
#endif
    for (uintptr_t hint = 0x10000000; hint < 0x80000000u; hint += 0x10000000) {
        void *p = mmap((void *)hint, size, PROT_READ | PROT_WRITE, flags, -1, 0);
        if (p == MAP_FAILED) return NULL;
        if ((uintptr_t)p + size <= 0x80000000u) return p;
        munmap(p, size);
    }
    return NULL;
}

/* Looks up the embedding API and XplatUI.PostMessage once; 1 when posting is possible. */
static int look_up(void)
{
    if (looked_up) return post_method != NULL;
    domain_get = (Fn0)dlsym(RTLD_DEFAULT, "mono_domain_get");
    root_domain = (Fn0)dlsym(RTLD_DEFAULT, "mono_get_root_domain");
    thread_attach = (Fn1)dlsym(RTLD_DEFAULT, "mono_thread_attach");
    thread_detach = (Fn1)dlsym(RTLD_DEFAULT, "mono_thread_detach");
    runtime_invoke = (FnInvoke)dlsym(RTLD_DEFAULT, "mono_runtime_invoke");
    Fn1 image_loaded = (Fn1)dlsym(RTLD_DEFAULT, "mono_image_loaded");
    FnEach assembly_foreach = (FnEach)dlsym(RTLD_DEFAULT, "mono_assembly_foreach");
    Fn3 class_from_name = (Fn3)dlsym(RTLD_DEFAULT, "mono_class_from_name");
    FnMethod method_from_name = (FnMethod)dlsym(RTLD_DEFAULT, "mono_class_get_method_from_name");
    if (!domain_get || !root_domain || !thread_attach || !thread_detach || !runtime_invoke
        || !class_from_name || !method_from_name || !root_domain()) {
        return 0;   /* not looked up for good: the runtime may not be there yet */
    }
    void *image = image_loaded ? image_loaded("System.Windows.Forms") : NULL;
    if (!image && assembly_foreach) assembly_foreach((void (*)(void *, void *))find_forms, &image);
    if (!image) return 0;   /* Windows Forms not loaded yet: no window to post to either */
    looked_up = 1;
    void *xplatui = class_from_name(image, "System.Windows.Forms", "XplatUI");
    void *method = xplatui ? method_from_name(xplatui, "PostMessage", 4) : NULL;
    texts = method ? text_buffers() : NULL;
    post_method = texts ? method : NULL;
    return post_method != NULL;
}

/*
 * Posts message with wparam and a copy of text (NULL: LParam 0) to window. The copy stays in a
 * ring of buffers until RING more texts have been posted.
 */
void post_window_message(void *window, uint32_t message, uintptr_t wparam, const char *text)
{
    if (!window) return;
    pthread_mutex_lock(&post_lock);
    int ok = look_up();
    char *buf = NULL;
    if (ok && text) {
        buf = texts + (size_t)(next_text++ % RING) * TEXT_BYTES;
        size_t n = strlen(text);
        if (n > TEXT_BYTES - 1) n = TEXT_BYTES - 1;
        memcpy(buf, text, n);
        buf[n] = 0;
    }
    pthread_mutex_unlock(&post_lock);
    if (!ok) return;

    void *attached = NULL;
    if (!domain_get()) attached = thread_attach(root_domain());
    int32_t msg = (int32_t)message;
    void *hwnd = window, *wp = (void *)wparam, *lp = buf, *exc = NULL;
    void *args[4] = { &hwnd, &msg, &wp, &lp };
    runtime_invoke(post_method, NULL, args, &exc);
    if (attached) thread_detach(attached);
}
