/*
 * Stand-in for the Windows APIs TELLAREX calls through DllImport, for running under Mono on Linux.
 * Built into libwinapi.so by src/TELLAREX.csproj; src/App.config maps "kernel32" and "user32.dll"
 * to it with <dllmap>.
 *
 * kernel32 WritePrivateProfileString (src/GeneralMethods.cs): writes [section] / key=value into
 * an INI file the way Windows does (creates the file, adds the section, replaces the key, a NULL
 * value deletes the key, a NULL key deletes the section), so that the managed reader
 * GeneralMethods.GetPrivateProfileString reads it back. Mono passes the strings as UTF-8 char*.
 * The code builds paths with backslashes, which Mono's MONO_IOMAP does not touch in native
 * code: backslashes become slashes and a leading drive letter "X:" is dropped.
 *
 * user32 SendMessage (src/Lüftungsgerät/JsonLueftungsgeraet.cs, TVM_SETITEM to hide tree
 * checkboxes): does nothing and returns 0.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <ctype.h>

static char *unix_path(const char *p)
{
    char *s;
    size_t i;

    if (p[0] && p[1] == ':' && isalpha((unsigned char)p[0]))
        p += 2;
    s = strdup(p);
    for (i = 0; s && s[i]; i++)
        if (s[i] == '\\')
            s[i] = '/';
    return s;
}

/* text between the first non-blank and the last non-blank char of [b, e) */
static void trim(const char **b, const char **e)
{
    while (*b < *e && isspace((unsigned char)**b)) (*b)++;
    while (*e > *b && isspace((unsigned char)(*e)[-1])) (*e)--;
}

/* is the line [b, e) the header "[name]"? Any header if name is NULL. */
static int is_section(const char *b, const char *e, const char *name)
{
    const char *nb, *ne;

    trim(&b, &e);
    if (e - b < 2 || *b != '[')
        return 0;
    ne = memchr(b, ']', e - b);
    if (!ne)
        return 0;
    if (!name)
        return 1;
    nb = b + 1;
    trim(&nb, &ne);
    return (size_t)(ne - nb) == strlen(name) && strncasecmp(nb, name, ne - nb) == 0;
}

/* is the line [b, e) "key=..."? */
static int is_key(const char *b, const char *e, const char *key)
{
    const char *eq = memchr(b, '=', e - b);

    if (!eq)
        return 0;
    e = eq;
    trim(&b, &e);
    return (size_t)(e - b) == strlen(key) && strncasecmp(b, key, e - b) == 0;
}

int WritePrivateProfileString(const char *section, const char *key, const char *val, const char *file)
{
    char *path, *buf = NULL;
    const char *nl = "\n";
    const char **lb = NULL, **le = NULL;
    size_t len = 0, n = 0, i, sec = (size_t)-1, sec_end, keyline = (size_t)-1, last;
    FILE *f;
    int ok;

    if (!section || !file)
        return 0;
    path = unix_path(file);
    if (!path)
        return 0;

    /* read the file, if any */
    f = fopen(path, "rb");
    if (f) {
        size_t cap = 4096, r;
        buf = malloc(cap);
        while (buf && (r = fread(buf + len, 1, cap - len, f)) > 0) {
            len += r;
            if (len == cap)
                buf = realloc(buf, cap *= 2);
        }
        fclose(f);
        if (!buf) {
            free(path);
            return 0;
        }
    }

    /* split into lines [lb[i], le[i]) without the line end; keep the file's line end style */
    if (len) {
        const char *p = buf, *end = buf + len;
        lb = malloc(sizeof(char *) * (len + 1));
        le = malloc(sizeof(char *) * (len + 1));
        while (p < end) {
            const char *q = memchr(p, '\n', end - p);
            const char *qe = q ? q : end;
            lb[n] = p;
            le[n] = (qe > p && qe[-1] == '\r') ? qe - 1 : qe;
            if (n == 0 && le[n] != qe)
                nl = "\r\n";
            n++;
            p = q ? q + 1 : end;
        }
    }

    /* find the section, its end and the key */
    for (i = 0; i < n; i++)
        if (is_section(lb[i], le[i], section)) {
            sec = i;
            break;
        }
    sec_end = n;
    last = sec;
    if (sec != (size_t)-1) {
        for (i = sec + 1; i < n; i++) {
            const char *b = lb[i], *e = le[i];
            if (is_section(b, e, NULL)) {
                sec_end = i;
                break;
            }
            trim(&b, &e);
            if (b < e)
                last = i;
            if (key && keyline == (size_t)-1 && is_key(lb[i], le[i], key))
                keyline = i;
        }
    }

    f = fopen(path, "wb");
    free(path);
    if (!f) {
        free(buf); free(lb); free(le);
        return 0;
    }
    for (i = 0; i < n; i++) {
        if (!key && sec != (size_t)-1 && i >= sec && i < sec_end)
            continue; /* section deleted */
        if (i == keyline) {
            if (val)
                fprintf(f, "%s=%s%s", key, val, nl);
            continue; /* key replaced or deleted */
        }
        fwrite(lb[i], 1, le[i] - lb[i], f);
        fputs(nl, f);
        if (i == last && key && val && keyline == (size_t)-1)
            fprintf(f, "%s=%s%s", key, val, nl); /* new key at the end of its section */
    }
    if (sec == (size_t)-1 && key && val)
        fprintf(f, "[%s]%s%s=%s%s", section, nl, key, val, nl); /* new section at the end */
    ok = fclose(f) == 0;
    free(buf); free(lb); free(le);
    return ok;
}

void *SendMessage(void *hWnd, int msg, void *wParam, void *lParam)
{
    (void)hWnd; (void)msg; (void)wParam; (void)lParam;
    return 0;
}
