/* Stand-in for the Windows API calls the program makes (not Microsoft's code), built by gcc into libwin32.so
   and found by Mono through the dllmap entries of ZENRERIX.exe.config:
   kernel32  GetPrivateProfileString / WritePrivateProfileString: a plain INI reader/writer on the file at the path
             ("[section]" lines, "key=value" lines; names match without regard to ASCII case; '\' in the path is a separator);
   wininet   InternetGetConnectedState: true when a network interface other than loopback is up. */
#include <ctype.h>
#include <ifaddrs.h>
#include <net/if.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

typedef struct { char **v; int n; } lines_t;

static char *unix_path(const char *p)
{
    char *s = strdup(p ? p : ""), *c;
    for (c = s; *c; c++) if (*c == '\\') *c = '/';
    return s;
}

static lines_t read_lines(const char *path)
{
    lines_t l = { NULL, 0 };
    char *p = unix_path(path), buf[4096];
    FILE *f = fopen(p, "r");
    free(p);
    if (!f) return l;
    while (fgets(buf, sizeof buf, f)) {
        buf[strcspn(buf, "\r\n")] = 0;
        l.v = realloc(l.v, (l.n + 1) * sizeof *l.v);
        l.v[l.n++] = strdup(buf);
    }
    fclose(f);
    return l;
}

static void free_lines(lines_t *l)
{
    for (int i = 0; i < l->n; i++) free(l->v[i]);
    free(l->v);
}

/* Copies s[0..n) without surrounding blanks into out (size m). */
static void trim_copy(char *out, size_t m, const char *s, size_t n)
{
    while (n && isspace((unsigned char)*s)) s++, n--;
    while (n && isspace((unsigned char)s[n - 1])) n--;
    if (n >= m) n = m - 1;
    memcpy(out, s, n);
    out[n] = 0;
}

/* Section name of a "[name]" line, or 0 when the line is no header. */
static int header(const char *line, char *name, size_t m)
{
    const char *a = line + strspn(line, " \t"), *b;
    if (*a != '[' || !(b = strchr(a, ']'))) return 0;
    trim_copy(name, m, a + 1, b - a - 1);
    return 1;
}

/* Key and value of a "key=value" line, or 0 when the line holds none. */
static int entry(const char *line, char *key, size_t km, char *val, size_t vm)
{
    const char *eq = strchr(line, '=');
    if (!eq || *line == ';' || *line == '#') return 0;
    trim_copy(key, km, line, eq - line);
    trim_copy(val, vm, eq + 1, strlen(eq + 1));
    size_t n = strlen(val);
    if (n >= 2 && (val[0] == '"' || val[0] == '\'') && val[n - 1] == val[0]) memmove(val, val + 1, n - 2), val[n - 2] = 0;
    return *key != 0;
}

/* Appends s and its terminating zero to out (size m) at *pos, cutting at a UTF-8 character boundary. */
static void put(char *out, int m, int *pos, const char *s)
{
    int n = (int)strlen(s);
    if (*pos + n > m - 1) {
        n = m - 1 - *pos;
        while (n > 0 && ((unsigned char)s[n] & 0xC0) == 0x80) n--;
    }
    if (n < 0) n = 0;
    memcpy(out + *pos, s, n);
    *pos += n;
    out[*pos] = 0;
}

/* A name of a list: each name ends with a zero, the list with a second one. */
static void put_name(char *out, int m, int *pos, const char *s)
{
    put(out, m, pos, s);
    if (*pos < m - 1) out[++*pos] = 0;
}

int GetPrivateProfileString(const char *section, const char *key, const char *def, char *out, int size, const char *path)
{
    lines_t l = read_lines(path);
    char name[1024], k[1024], v[4096];
    const char *found = NULL;
    int in = 0, pos = 0, list = !section || !key;
    if (size <= 0) { free_lines(&l); return 0; }
    out[0] = 0;
    for (int i = 0; i < l.n; i++) {
        if (header(l.v[i], name, sizeof name)) {
            in = section && !strcasecmp(name, section);
            if (!section) put_name(out, size, &pos, name);
        } else if (in && entry(l.v[i], k, sizeof k, v, sizeof v)) {
            if (!key) put_name(out, size, &pos, k);
            else if (!strcasecmp(k, key)) { found = v; break; }
        }
    }
    if (list) {
        free_lines(&l);
        return pos;
    }
    put(out, size, &pos, found ? found : (def ? def : ""));
    free_lines(&l);
    return pos;
}

int WritePrivateProfileString(const char *section, const char *key, const char *value, const char *path)
{
    lines_t l = read_lines(path);
    char name[1024], k[1024], v[4096], *p;
    int start = -1, end = l.n, at = -1;
    if (!section) { free_lines(&l); return 0; }
    for (int i = 0; i < l.n; i++) {
        if (header(l.v[i], name, sizeof name)) {
            if (start >= 0) { end = i; break; }
            if (!strcasecmp(name, section)) start = i;
        } else if (start >= 0 && key && at < 0 && entry(l.v[i], k, sizeof k, v, sizeof v) && !strcasecmp(k, key)) at = i;
    }
    p = unix_path(path);
    FILE *f = fopen(p, "w");
    free(p);
    if (!f) { free_lines(&l); return 0; }
    int last = end; /* new keys go after the section's last non-empty line */
    if (start >= 0) while (last > start + 1 && !*l.v[last - 1]) last--;
    for (int i = 0; i < l.n; i++) {
        if (start >= 0 && !key && i >= start && i < end) continue;
        if (i == at) { if (value) fprintf(f, "%s=%s\n", key, value); continue; }
        if (i == last && start >= 0 && key && value && at < 0) fprintf(f, "%s=%s\n", key, value);
        fprintf(f, "%s\n", l.v[i]);
    }
    if (start >= 0 && key && value && at < 0 && last == l.n) fprintf(f, "%s=%s\n", key, value);
    if (start < 0 && key && value) fprintf(f, "[%s]\n%s=%s\n", section, key, value);
    fclose(f);
    free_lines(&l);
    return 1;
}

int InternetGetConnectedState(int *flags, int reserved)
{
    struct ifaddrs *all, *a;
    int up = 0;
    if (getifaddrs(&all) == 0) {
        for (a = all; a; a = a->ifa_next)
            if ((a->ifa_flags & IFF_UP) && (a->ifa_flags & IFF_RUNNING) && !(a->ifa_flags & IFF_LOOPBACK)) up = 1;
        freeifaddrs(all);
    }
    if (flags) *flags = up ? 0x02 : 0; /* INTERNET_CONNECTION_LAN */
    return up;
}
