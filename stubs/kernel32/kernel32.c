/*
 * Stand-in for the Windows kernel32.dll functions that a job reaches through a DllImport of its
 * own: the file search of JalneRia.Commons.Helper.FileSearcher (FindFirstFile, FindNextFile,
 * FindClose) and SetErrorMode. Built as libkernel32.so, which Mono loads for
 * [DllImport("kernel32.dll")]. Strings are UTF-8 (CharSet.Auto under Mono); WIN32_FIND_DATA has
 * the Windows layout with 8-bit names; errors are the Windows error numbers, set in errno, which
 * Mono reads for SetLastError.
 */
#define _GNU_SOURCE
#include <dirent.h>
#include <errno.h>
#include <fnmatch.h>
#include <limits.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>

#define EXPORT __attribute__((visibility("default")))

#define ERROR_FILE_NOT_FOUND 2
#define ERROR_PATH_NOT_FOUND 3
#define ERROR_ACCESS_DENIED 5
#define ERROR_INVALID_HANDLE 6
#define ERROR_NO_MORE_FILES 18

#define FILE_ATTRIBUTE_READONLY 0x1
#define FILE_ATTRIBUTE_HIDDEN 0x2
#define FILE_ATTRIBUTE_DIRECTORY 0x10
#define FILE_ATTRIBUTE_ARCHIVE 0x20
#define FILE_ATTRIBUTE_REPARSE_POINT 0x400

typedef struct { uint32_t low, high; } FileTime;

typedef struct {
    uint32_t attributes;
    FileTime creation, lastAccess, lastWrite;
    uint32_t sizeHigh, sizeLow;
    uint32_t reserved0, reserved1;
    char fileName[260];
    char alternateFileName[14];
} FindData;

typedef struct {
    DIR *dir;
    char folder[PATH_MAX];
    char pattern[NAME_MAX + 1];
} Search;

static uint32_t errorMode;

static FileTime file_time(struct timespec t)
{
    /* 100-nanosecond steps since 1601-01-01. */
    uint64_t ticks = ((uint64_t)t.tv_sec + 11644473600ULL) * 10000000ULL + (uint64_t)t.tv_nsec / 100;
    FileTime ft = { (uint32_t)ticks, (uint32_t)(ticks >> 32) };
    return ft;
}

/* The next entry of the search matching its pattern, in data; 0 when there is none. */
static int next_entry(Search *search, FindData *data)
{
    struct dirent *entry;
    while ((entry = readdir(search->dir)) != NULL) {
        if (fnmatch(search->pattern, entry->d_name, 0) != 0 && strcmp(search->pattern, "*.*") != 0)
            continue;
        char path[PATH_MAX];
        struct stat st;
        snprintf(path, sizeof path, "%s/%s", search->folder, entry->d_name);
        memset(data, 0, sizeof *data);
        if (lstat(path, &st) == 0) {
            if (S_ISLNK(st.st_mode)) {
                struct stat target;
                data->attributes |= FILE_ATTRIBUTE_REPARSE_POINT;
                if (stat(path, &target) == 0 && S_ISDIR(target.st_mode))
                    data->attributes |= FILE_ATTRIBUTE_DIRECTORY;
            } else if (S_ISDIR(st.st_mode)) {
                data->attributes |= FILE_ATTRIBUTE_DIRECTORY;
            } else {
                data->attributes |= FILE_ATTRIBUTE_ARCHIVE;
            }
            if (!(st.st_mode & 0222))
                data->attributes |= FILE_ATTRIBUTE_READONLY;
            data->creation = file_time(st.st_ctim);
            data->lastAccess = file_time(st.st_atim);
            data->lastWrite = file_time(st.st_mtim);
            data->sizeHigh = (uint32_t)((uint64_t)st.st_size >> 32);
            data->sizeLow = (uint32_t)st.st_size;
        }
        if (entry->d_name[0] == '.' && strcmp(entry->d_name, ".") != 0 && strcmp(entry->d_name, "..") != 0)
            data->attributes |= FILE_ATTRIBUTE_HIDDEN;
        strncpy(data->fileName, entry->d_name, sizeof data->fileName - 1);
        errno = 0;
        return 1;
    }
    errno = ERROR_NO_MORE_FILES;
    return 0;
}

/* "folder/pattern" (either separator): the search handle, or INVALID_HANDLE_VALUE. */
EXPORT void *FindFirstFile(const char *fileName, FindData *data)
{
    Search *search = calloc(1, sizeof *search);
    const char *slash = strrchr(fileName, '/');
    const char *backslash = strrchr(fileName, '\\');
    if (backslash > slash)
        slash = backslash;
    if (slash == NULL) {
        strcpy(search->folder, ".");
        snprintf(search->pattern, sizeof search->pattern, "%s", fileName);
    } else {
        snprintf(search->folder, sizeof search->folder, "%.*s", (int)(slash - fileName), fileName);
        if (search->folder[0] == '\0')
            strcpy(search->folder, "/");
        snprintf(search->pattern, sizeof search->pattern, "%s", slash + 1);
    }
    search->dir = opendir(search->folder);
    if (search->dir == NULL) {
        int error = errno == EACCES ? ERROR_ACCESS_DENIED : errno == ENOENT ? ERROR_PATH_NOT_FOUND : ERROR_FILE_NOT_FOUND;
        free(search);
        errno = error;
        return (void *)(intptr_t)-1;
    }
    if (!next_entry(search, data)) {
        closedir(search->dir);
        free(search);
        errno = ERROR_FILE_NOT_FOUND;
        return (void *)(intptr_t)-1;
    }
    return search;
}

EXPORT int FindNextFile(void *handle, FindData *data)
{
    if (handle == NULL || handle == (void *)(intptr_t)-1) {
        errno = ERROR_INVALID_HANDLE;
        return 0;
    }
    return next_entry((Search *)handle, data);
}

EXPORT int FindClose(void *handle)
{
    if (handle == NULL || handle == (void *)(intptr_t)-1) {
        errno = ERROR_INVALID_HANDLE;
        return 0;
    }
    Search *search = handle;
    closedir(search->dir);
    free(search);
    errno = 0;
    return 1;
}

/* Windows shows no critical-error boxes here anyway; the mode is only kept. */
EXPORT uint32_t SetErrorMode(uint32_t mode)
{
    uint32_t previous = errorMode;
    errorMode = mode;
    errno = 0;
    return previous;
}
