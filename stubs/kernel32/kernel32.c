/* Stand-in for Windows kernel32's private-profile INI functions (GetPrivateProfileString /
   WritePrivateProfileString) as P/Invoked by DrasaRia.DataDAL.Sys.ConfigDAL; built into bin/libkernel32.so
   for Mono. Reads and writes real INI files; Windows '\' in paths is mapped to '/'. */
#include <ctype.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

static char *unix_path(const char *p)
{
    char *s = strdup(p ? p : ""), *c;
    for (c = s; *c; c++) if (*c == '\\') *c = '/';
    return s;
}

static char *read_all(const char *path)
{
    FILE *f = fopen(path, "rb");
    long n;
    char *buf;
    if (!f) return NULL;
    fseek(f, 0, SEEK_END); n = ftell(f); fseek(f, 0, SEEK_SET);
    buf = malloc(n + 1);
    n = (long)fread(buf, 1, n, f);
    buf[n] = 0;
    fclose(f);
    if ((unsigned char)buf[0] == 0xEF && (unsigned char)buf[1] == 0xBB && (unsigned char)buf[2] == 0xBF)
        memmove(buf, buf + 3, n - 2); /* UTF-8 BOM */
    return buf;
}

/* trims [b,e) in place; returns the start */
static char *trim(char *b, char **e)
{
    while (b < *e && isspace((unsigned char)*b)) b++;
    while (*e > b && isspace((unsigned char)(*e)[-1])) (*e)--;
    return b;
}

static int same(const char *b, const char *e, const char *name)
{
    size_t n = strlen(name);
    return (size_t)(e - b) == n && strncasecmp(b, name, n) == 0;
}

/* Finds key in section. Sets *ls/*le (whole line of the key, le past '\n'), *vb/*ve (value),
   *send (end of the section's last non-blank line, or NULL if section missing). Returns 1 if key found. */
static int find(char *text, const char *section, const char *key, char **ls, char **le,
                char **vb, char **ve, char **send)
{
    char *p = text, *eol, *next, *b, *e, *eq;
    int in = 0;
    *send = NULL;
    while (*p) {
        eol = strchr(p, '\n');
        next = eol ? eol + 1 : p + strlen(p);
        e = eol ? eol : next;
        b = trim(p, &e);
        if (b < e && *b == '[') {
            char *cb = b + 1, *ce = memchr(cb, ']', e - cb);
            if (!ce) ce = e;
            cb = trim(cb, &ce);
            in = same(cb, ce, section);
            if (in) *send = next;
        } else if (in && b < e && *b != ';' && *b != '#') {
            *send = next;
            eq = memchr(b, '=', e - b);
            if (eq) {
                char *kb = b, *ke = eq, *vvb = eq + 1, *vve = e;
                kb = trim(kb, &ke);
                vvb = trim(vvb, &vve);
                if (same(kb, ke, key)) {
                    *ls = p; *le = next; *vb = vvb; *ve = vve;
                    return 1;
                }
            }
        }
        p = next;
    }
    return 0;
}

int GetPrivateProfileString(const char *section, const char *key, const char *def,
                            char *ret, int size, const char *file)
{
    char *path = unix_path(file), *text = read_all(path), *ls, *le, *vb, *ve, *send;
    const char *src = def ? def : "";
    size_t n;
    free(path);
    if (size <= 0) { free(text); return 0; }
    n = strlen(src);
    if (text && section && key && find(text, section, key, &ls, &le, &vb, &ve, &send)) {
        src = vb; n = ve - vb;
        if (n >= 2 && (*vb == '"' || *vb == '\'') && vb[n - 1] == *vb) { src++; n -= 2; }
    } else {
        while (n > 0 && isspace((unsigned char)src[n - 1])) n--;
    }
    if (n > (size_t)size - 1) n = size - 1;
    memcpy(ret, src, n);
    ret[n] = 0;
    free(text);
    return (int)n;
}

long WritePrivateProfileString(const char *section, const char *key, const char *val, const char *file)
{
    char *path = unix_path(file), *text = read_all(path), *ls, *le, *vb, *ve, *send;
    FILE *f;
    size_t n;
    if (!text) text = strdup("");
    f = fopen(path, "wb");
    free(path);
    if (!f || !section || !key || !val) { if (f) { fputs(text, f); fclose(f); } free(text); return 0; }
    if (find(text, section, key, &ls, &le, &vb, &ve, &send)) {
        /* replace the key's line */
        fwrite(text, 1, ls - text, f);
        fprintf(f, "%s=%s\n%s", key, val, le);
    } else if (send) {
        /* add the key at the end of its section */
        fwrite(text, 1, send - text, f);
        if (send[-1] != '\n') fputc('\n', f);
        fprintf(f, "%s=%s\n%s", key, val, send);
    } else {
        /* new section at the end of the file */
        n = strlen(text);
        fputs(text, f);
        if (n > 0 && text[n - 1] != '\n') fputc('\n', f);
        fprintf(f, "[%s]\n%s=%s\n", section, key, val);
    }
    fclose(f);
    free(text);
    return 1;
}
