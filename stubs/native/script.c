/*
 * Stand-in for Windows' native defragmentation engine defrag.dll: reads the work-instruction
 * scripts (the program's ins\dins1..7.ins after ScriptFileCreator filled in their placeholders).
 *
 * One statement per line; '#' starts a comment line; keywords are not case-sensitive.
 *   Volume <drive letter or mount path>
 *   Priority <1..100>                       speed of the run, 100 fastest
 *   MaxRunTime <hh:mm:ss | N year(s)|day(s)|hour(s)|minute(s)|second(s)>
 *   Zone <number> "<name>"                  starts a zone; zones run in the order written
 *   Select <selection>                      files of the zone; several Select lines add up
 *   Action <SortByName | SortByLastAccess | SortByLastChange | MoveDown | FastFill
 *           | Defragment | ConsolidateFreeSpace>
 * A file belongs to the first zone that selects it. A selection combines with and, or, not and
 * parentheses: All, Directory, SystemFile, BootFile, PageFile, Program, Document, Archive,
 * Fragmented, Size(min, max), LastAccess(from, to), LastChange(from, to), CreationDate(from, to),
 * Path("pattern"). Sizes are "50 MB" and the like (from inclusive, to exclusive); times are
 * "2020-3-5 00:00:00", "30 days ago" or "now" (both ends inclusive); "*" leaves an end open.
 * Path patterns use * and ?, ignore case, and take \ and / alike.
 */
#define _GNU_SOURCE
#include "defrag.h"

#include <ctype.h>
#include <fnmatch.h>
#include <stdarg.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <time.h>

enum { E_ALL, E_KIND, E_FRAG, E_SIZE, E_ACCESS, E_CHANGE, E_CREATED, E_PATH, E_AND, E_OR, E_NOT };

struct Expr {
    int op;
    int kind;
    int64_t lo, hi;
    char *pattern;
    Expr *a, *b;
};

typedef struct {
    const char *s;
    int64_t now;
    char *err;
    size_t errlen;
    int failed;
} Parser;

static void fail(Parser *p, const char *fmt, ...)
{
    if (p->failed) return;
    p->failed = 1;
    va_list ap;
    va_start(ap, fmt);
    vsnprintf(p->err, p->errlen, fmt, ap);
    va_end(ap);
}

static void skip(Parser *p)
{
    while (isspace((unsigned char)*p->s)) p->s++;
}

static int word(Parser *p, const char *w)
{
    skip(p);
    size_t n = strlen(w);
    if (strncasecmp(p->s, w, n) == 0 && !isalnum((unsigned char)p->s[n]) && p->s[n] != '_') {
        p->s += n;
        return 1;
    }
    return 0;
}

static Expr *mk(int op)
{
    Expr *e = calloc(1, sizeof *e);
    e->op = op;
    e->lo = INT64_MIN;
    e->hi = INT64_MAX;
    return e;
}

static void expr_free(Expr *e)
{
    if (!e) return;
    expr_free(e->a);
    expr_free(e->b);
    free(e->pattern);
    free(e);
}

static char *trim(char *s)
{
    while (isspace((unsigned char)*s)) s++;
    char *e = s + strlen(s);
    while (e > s && isspace((unsigned char)e[-1])) *--e = 0;
    return s;
}

static char *unquote(char *s)
{
    s = trim(s);
    size_t n = strlen(s);
    if (n >= 2 && s[0] == '"' && s[n - 1] == '"') {
        s[n - 1] = 0;
        s++;
    }
    return s;
}

/* "50 MB" and the like; "*" leaves the end open. */
static int parse_size(const char *a, int64_t *out)
{
    if (strcmp(a, "*") == 0) return 1;
    char *end;
    double x = strtod(a, &end);
    if (end == a || x < 0) return 0;
    while (isspace((unsigned char)*end)) end++;
    double m = 1;
    if (!*end || strcasecmp(end, "B") == 0) m = 1;
    else if (strcasecmp(end, "KB") == 0) m = 1024.0;
    else if (strcasecmp(end, "MB") == 0) m = 1048576.0;
    else if (strcasecmp(end, "GB") == 0) m = 1073741824.0;
    else if (strcasecmp(end, "TB") == 0) m = 1099511627776.0;
    else return 0;
    *out = (int64_t)(x * m);
    return 1;
}

static int64_t unit_seconds(const char *u)
{
    static const struct { const char *name; int64_t s; } units[] = {
        { "second", 1 }, { "minute", 60 }, { "hour", 3600 }, { "day", 86400 }, { "week", 604800 },
        { "month", 2592000 }, { "year", 31536000 } };
    size_t n = strlen(u);
    if (n > 1 && (u[n - 1] == 's' || u[n - 1] == 'S')) n--;
    for (size_t i = 0; i < sizeof units / sizeof units[0]; i++) {
        if (strlen(units[i].name) == n && strncasecmp(u, units[i].name, n) == 0) return units[i].s;
    }
    return 0;
}

/* "2020-3-5 00:00:00", "30 days ago", "now"; "*" leaves the end open. */
static int parse_time(const char *a, int64_t now, int64_t *out)
{
    int y, mo, d, h = 0, mi = 0, s = 0;
    long n;
    char u[32], ago[8];
    if (strcmp(a, "*") == 0) return 1;
    if (strcasecmp(a, "now") == 0) {
        *out = now;
        return 1;
    }
    if (sscanf(a, "%d-%d-%d %d:%d:%d", &y, &mo, &d, &h, &mi, &s) >= 3) {
        struct tm tm = { 0 };
        tm.tm_year = y - 1900;
        tm.tm_mon = mo - 1;
        tm.tm_mday = d;
        tm.tm_hour = h;
        tm.tm_min = mi;
        tm.tm_sec = s;
        tm.tm_isdst = -1;
        *out = (int64_t)mktime(&tm);
        return 1;
    }
    if (sscanf(a, "%ld %31s %7s", &n, u, ago) == 3 && strcasecmp(ago, "ago") == 0 && unit_seconds(u)) {
        *out = now - (int64_t)n * unit_seconds(u);
        return 1;
    }
    return 0;
}

static Expr *parse_or(Parser *p);

static Expr *parse_primary(Parser *p)
{
    static const struct { const char *name; int kind; } kinds[] = {
        { "Directory", K_DIR }, { "SystemFile", K_SYSTEM }, { "BootFile", K_BOOT }, { "PageFile", K_PAGEFILE },
        { "Program", K_PROGRAM }, { "Document", K_DOCUMENT }, { "Archive", K_ARCHIVE } };
    skip(p);
    if (*p->s == '(') {
        p->s++;
        Expr *e = parse_or(p);
        skip(p);
        if (*p->s == ')') p->s++;
        else fail(p, "\")\" missing");
        return e;
    }
    char name[32];
    int n = 0;
    while (isalpha((unsigned char)*p->s) && n < 31) name[n++] = *p->s++;
    name[n] = 0;
    if (n == 0) {
        fail(p, "selection expected at \"%.30s\"", p->s);
        return mk(E_ALL);
    }

    /* The arguments: the raw text up to the matching ")", split at the commas outside quotes. */
    char raw[1024], *args[4];
    int nargs = 0;
    skip(p);
    if (*p->s == '(') {
        int depth = 0, quoted = 0;
        size_t len = 0;
        p->s++;
        for (; *p->s && (quoted || depth > 0 || *p->s != ')'); p->s++) {
            if (*p->s == '"') quoted = !quoted;
            else if (!quoted && *p->s == '(') depth++;
            else if (!quoted && *p->s == ')') depth--;
            if (len < sizeof raw - 1) raw[len++] = *p->s;
        }
        if (*p->s != ')') {
            fail(p, "\")\" missing after %s(", name);
            return mk(E_ALL);
        }
        p->s++;
        raw[len] = 0;
        char *a = raw;
        quoted = 0;
        args[nargs++] = a;
        for (char *c = raw; *c; c++) {
            if (*c == '"') quoted = !quoted;
            else if (*c == ',' && !quoted && nargs < 4) {
                *c = 0;
                args[nargs++] = c + 1;
            }
        }
        for (int i = 0; i < nargs; i++) args[i] = trim(args[i]);
        if (nargs == 1 && !*args[0]) nargs = 0;
    }

    if (strcasecmp(name, "All") == 0 && nargs == 0) return mk(E_ALL);
    if (strcasecmp(name, "Fragmented") == 0 && nargs == 0) return mk(E_FRAG);
    for (size_t i = 0; i < sizeof kinds / sizeof kinds[0]; i++) {
        if (strcasecmp(name, kinds[i].name) == 0 && nargs == 0) {
            Expr *e = mk(E_KIND);
            e->kind = kinds[i].kind;
            return e;
        }
    }
    if (strcasecmp(name, "Size") == 0 && nargs == 2) {
        Expr *e = mk(E_SIZE);
        if (!parse_size(args[0], &e->lo) || !parse_size(args[1], &e->hi)) fail(p, "bad size in Size(...)");
        return e;
    }
    int op = strcasecmp(name, "LastAccess") == 0 ? E_ACCESS : strcasecmp(name, "LastChange") == 0 ? E_CHANGE
           : strcasecmp(name, "CreationDate") == 0 ? E_CREATED : -1;
    if (op >= 0 && nargs == 2) {
        Expr *e = mk(op);
        if (!parse_time(args[0], p->now, &e->lo) || !parse_time(args[1], p->now, &e->hi)) {
            fail(p, "bad time in %s(...)", name);
        }
        return e;
    }
    if (strcasecmp(name, "Path") == 0 && nargs == 1) {
        Expr *e = mk(E_PATH);
        e->pattern = strdup(unquote(args[0]));
        for (char *c = e->pattern; *c; c++) {
            if (*c == '\\') *c = '/';
        }
        return e;
    }
    fail(p, "unknown selection %s with %d argument(s)", name, nargs);
    return mk(E_ALL);
}

static Expr *parse_not(Parser *p)
{
    if (word(p, "not")) {
        Expr *e = mk(E_NOT);
        e->a = parse_not(p);
        return e;
    }
    return parse_primary(p);
}

static Expr *parse_and(Parser *p)
{
    Expr *e = parse_not(p);
    while (!p->failed && word(p, "and")) {
        Expr *x = mk(E_AND);
        x->a = e;
        x->b = parse_not(p);
        e = x;
    }
    return e;
}

static Expr *parse_or(Parser *p)
{
    Expr *e = parse_and(p);
    while (!p->failed && word(p, "or")) {
        Expr *x = mk(E_OR);
        x->a = e;
        x->b = parse_and(p);
        e = x;
    }
    return e;
}

static int eval(const Expr *e, const SimFile *f)
{
    switch (e->op) {
    case E_ALL: return 1;
    case E_KIND: return f->kind == e->kind;
    case E_FRAG: return f->nruns > 1;
    case E_SIZE: return (int64_t)f->bytes >= e->lo && (e->hi == INT64_MAX || (int64_t)f->bytes < e->hi);
    case E_ACCESS: return f->atime >= e->lo && f->atime <= e->hi;
    case E_CHANGE: return f->mtime >= e->lo && f->mtime <= e->hi;
    case E_CREATED: return f->btime >= e->lo && f->btime <= e->hi;
    case E_PATH: return fnmatch(e->pattern, f->path, FNM_CASEFOLD) == 0;
    case E_AND: return eval(e->a, f) && eval(e->b, f);
    case E_OR: return eval(e->a, f) || eval(e->b, f);
    case E_NOT: return !eval(e->a, f);
    }
    return 0;
}

int zone_selects(const Zone *z, const SimFile *f)
{
    for (int i = 0; i < z->nselect; i++) {
        if (eval(z->select[i], f)) return 1;
    }
    return 0;
}

void script_free(Script *s)
{
    if (!s) return;
    for (int i = 0; i < s->nzones; i++) {
        for (int k = 0; k < s->zones[i].nselect; k++) expr_free(s->zones[i].select[k]);
        free(s->zones[i].select);
    }
    free(s->zones);
    free(s);
}

static int parse_duration(const char *a, int64_t *out)
{
    int h, m, s;
    long n;
    char u[32], extra;
    if (sscanf(a, "%d:%d:%d %c", &h, &m, &s, &extra) == 3) {
        *out = (int64_t)h * 3600 + m * 60 + s;
        return 1;
    }
    if (sscanf(a, "%ld %31s %c", &n, u, &extra) == 2 && unit_seconds(u)) {
        *out = (int64_t)n * unit_seconds(u);
        return 1;
    }
    return 0;
}

static char *read_file(const char *path)
{
    FILE *f = fopen(path, "rb");
    if (!f) {
        /* A path written with backslashes (the program's Windows style) names the same file with slashes. */
        char *mapped = strdup(path);
        for (char *c = mapped; *c; c++) {
            if (*c == '\\') *c = '/';
        }
        f = fopen(mapped, "rb");
        free(mapped);
        if (!f) return NULL;
    }
    size_t cap = 4096, n = 0, r;
    char *buf = malloc(cap + 1);
    while ((r = fread(buf + n, 1, cap - n, f)) > 0) {
        n += r;
        if (n == cap) {
            cap *= 2;
            buf = realloc(buf, cap + 1);
        }
    }
    fclose(f);
    buf[n] = 0;
    return buf;
}

Script *script_load(const char *path, char *err, size_t errlen)
{
    char *text = read_file(path);
    if (!text) {
        snprintf(err, errlen, "cannot read script %s", path);
        return NULL;
    }
    Script *s = calloc(1, sizeof *s);
    s->priority = 100;
    s->max_seconds = -1;
    Parser p = { NULL, (int64_t)time(NULL), err, errlen, 0 };
    Zone *zone = NULL;
    int lineno = 0;
    char *line = text;
    if ((unsigned char)line[0] == 0xEF && (unsigned char)line[1] == 0xBB && (unsigned char)line[2] == 0xBF) line += 3;

    while (line && !p.failed) {
        char *next = strchr(line, '\n');
        if (next) *next++ = 0;
        lineno++;
        char *l = trim(line);
        line = next;
        if (!*l || *l == '#') continue;

        char key[32];
        int n = 0;
        while (isalpha((unsigned char)*l) && n < 31) key[n++] = *l++;
        key[n] = 0;
        char *rest = trim(l);

        if (strcasecmp(key, "Volume") == 0 && *rest) {
            snprintf(s->volume, sizeof s->volume, "%s", unquote(rest));
        } else if (strcasecmp(key, "Priority") == 0) {
            long v = strtol(rest, NULL, 10);
            s->priority = v < 1 ? 1 : v > 100 ? 100 : (int)v;
        } else if (strcasecmp(key, "MaxRunTime") == 0) {
            if (!parse_duration(rest, &s->max_seconds)) fail(&p, "line %d: bad MaxRunTime \"%s\"", lineno, rest);
        } else if (strcasecmp(key, "Zone") == 0) {
            char *end;
            long number = strtol(rest, &end, 10);
            if (end == rest) {
                fail(&p, "line %d: Zone needs a number", lineno);
                break;
            }
            if (s->nzones == 250) {
                fail(&p, "line %d: too many zones", lineno);
                break;
            }
            s->zones = realloc(s->zones, (s->nzones + 1) * sizeof(Zone));
            zone = &s->zones[s->nzones++];
            memset(zone, 0, sizeof *zone);
            zone->number = (int)number;
            zone->action = -1;
            snprintf(zone->name, sizeof zone->name, "%s", unquote(end));
        } else if (strcasecmp(key, "Select") == 0 && zone) {
            p.s = rest;
            Expr *e = parse_or(&p);
            skip(&p);
            if (!p.failed && *p.s) fail(&p, "line %d: unexpected \"%.30s\"", lineno, p.s);
            else if (p.failed) {
                char why[200];
                snprintf(why, sizeof why, "%s", err);
                snprintf(err, errlen, "line %d: %s", lineno, why);
            }
            zone->select = realloc(zone->select, (zone->nselect + 1) * sizeof(Expr *));
            zone->select[zone->nselect++] = e;
        } else if (strcasecmp(key, "Action") == 0 && zone) {
            static const char *const names[] = { "SortByName", "SortByLastAccess", "SortByLastChange", "MoveDown",
                                                  "FastFill", "Defragment", "ConsolidateFreeSpace" };
            for (int i = 0; i < 7; i++) {
                if (strcasecmp(rest, names[i]) == 0) zone->action = i;
            }
            if (zone->action < 0) fail(&p, "line %d: unknown action \"%s\"", lineno, rest);
        } else if ((strcasecmp(key, "Select") == 0 || strcasecmp(key, "Action") == 0) && !zone) {
            fail(&p, "line %d: %s before the first Zone", lineno, key);
        } else {
            fail(&p, "line %d: unknown statement \"%s\"", lineno, key);
        }
    }
    free(text);

    if (!p.failed && !s->volume[0]) fail(&p, "no Volume in the script");
    if (!p.failed && s->nzones == 0) fail(&p, "no Zone in the script");
    for (int i = 0; i < s->nzones && !p.failed; i++) {
        if (s->zones[i].action < 0) fail(&p, "zone %d has no Action", s->zones[i].number);
    }
    if (p.failed) {
        script_free(s);
        return NULL;
    }
    return s;
}
