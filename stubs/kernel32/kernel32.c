/* Stand-in for the Windows kernel32 INI functions (GetPrivateProfileString, WritePrivateProfileString)
 * and the local clock functions (GetLocalTime, SetLocalTime) on these machines, built as libkernel32.so.
 * INI files are read and rewritten as plain text with the Windows rules: sections and keys compare
 * case-insensitively, values are trimmed (and one pair of enclosing quotes removed), the default is
 * returned when the file, section or key is missing, writing creates the file and the section.
 * SetLocalTime never changes the machine clock: it keeps an offset that GetLocalTime adds. */
#define _POSIX_C_SOURCE 200809L
#include <ctype.h>
#include <pthread.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <time.h>

static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;

/* Offsets into the file text of what one scan for [section] key= found; -1 when not found. */
struct hit
{
    long secStart, secBodyEnd, secNext, keyStart, keyEnd, valStart, valEnd;
};

static char *readFile(const char *path, long *len)
{
    FILE *f = fopen(path, "rb");
    char *buf;
    if (!f)
        return NULL;
    fseek(f, 0, SEEK_END);
    *len = ftell(f);
    fseek(f, 0, SEEK_SET);
    buf = malloc(*len + 1);
    *len = (long)fread(buf, 1, *len, f);
    buf[*len] = 0;
    fclose(f);
    return buf;
}

static void trim(const char *buf, long *s, long *e)
{
    while (*s < *e && isspace((unsigned char)buf[*s]))
        (*s)++;
    while (*e > *s && isspace((unsigned char)buf[*e - 1]))
        (*e)--;
}

static int same(const char *buf, long s, long e, const char *name)
{
    return (long)strlen(name) == e - s && strncasecmp(buf + s, name, e - s) == 0;
}

/* Finds the first [section] and, when key is not NULL, its first key line. */
static void scan(const char *buf, long len, const char *section, const char *key, struct hit *h)
{
    long p = 0;
    int inSection = 0;
    h->secStart = h->secBodyEnd = h->secNext = h->keyStart = h->keyEnd = h->valStart = h->valEnd = -1;
    while (p < len)
    {
        long eol = p, next, s = p, e;
        while (eol < len && buf[eol] != '\n')
            eol++;
        next = eol < len ? eol + 1 : len;
        e = eol;
        trim(buf, &s, &e);
        if (s < e && buf[s] == '[')
        {
            long ns = s + 1, ne = ns;
            if (inSection)
            {
                h->secNext = p;
                return;
            }
            while (ne < e && buf[ne] != ']')
                ne++;
            trim(buf, &ns, &ne);
            if (same(buf, ns, ne, section))
            {
                inSection = 1;
                h->secStart = p;
                h->secBodyEnd = next;
            }
        }
        else if (inSection && s < e)
        {
            long eq = s;
            h->secBodyEnd = next;
            while (eq < e && buf[eq] != '=')
                eq++;
            if (key && h->keyStart < 0 && eq < e)
            {
                long ks = s, ke = eq;
                trim(buf, &ks, &ke);
                if (same(buf, ks, ke, key))
                {
                    h->keyStart = p;
                    h->keyEnd = next;
                    h->valStart = eq + 1;
                    h->valEnd = e;
                    trim(buf, &h->valStart, &h->valEnd);
                    if (h->valEnd - h->valStart >= 2 && (buf[h->valStart] == '"' || buf[h->valStart] == '\'')
                        && buf[h->valEnd - 1] == buf[h->valStart])
                    {
                        h->valStart++;
                        h->valEnd--;
                    }
                }
            }
        }
        p = next;
    }
    if (inSection)
        h->secNext = len;
}

static int copyOut(const char *src, long n, char *dst, int size)
{
    if (!dst || size <= 0)
        return 0;
    if (n > size - 1)
        n = size - 1;
    memcpy(dst, src, n);
    dst[n] = 0;
    return (int)n;
}

int GetPrivateProfileString(const char *section, const char *key, const char *def, char *ret, int size,
                            const char *path)
{
    long len = 0, n;
    char *buf;
    struct hit h;
    int r;
    pthread_mutex_lock(&lock);
    buf = section && key && path ? readFile(path, &len) : NULL;
    if (buf)
        scan(buf, len, section, key, &h);
    if (buf && h.keyStart >= 0)
        r = copyOut(buf + h.valStart, h.valEnd - h.valStart, ret, size);
    else
    {
        /* Windows cuts trailing blanks off the default. */
        if (!def)
            def = "";
        n = (long)strlen(def);
        while (n > 0 && isspace((unsigned char)def[n - 1]))
            n--;
        r = copyOut(def, n, ret, size);
    }
    free(buf);
    pthread_mutex_unlock(&lock);
    return r;
}

/* Writes head[0..cut) + insert + head[resume..len) to path. */
static int writeFile(const char *path, const char *buf, long cut, const char *insert, long resume, long len)
{
    FILE *f = fopen(path, "wb");
    int ok;
    if (!f)
        return 0;
    fwrite(buf, 1, cut, f);
    fputs(insert, f);
    fwrite(buf + resume, 1, len - resume, f);
    ok = ferror(f) == 0;
    return fclose(f) == 0 && ok;
}

/* key NULL deletes the section, value NULL deletes the key; otherwise the key is replaced in place or
 * appended after the last line of its section, and a missing section is appended to the file. */
int WritePrivateProfileString(const char *section, const char *key, const char *value, const char *path)
{
    long len = 0;
    char *buf, *line = NULL;
    const char *sep;
    struct hit h;
    int r = 1;
    if (!section || !path)
        return 0;
    pthread_mutex_lock(&lock);
    buf = readFile(path, &len);
    if (!buf)
        buf = calloc(1, 1);
    scan(buf, len, section, key, &h);
    if (key && value)
        line = malloc(strlen(section) + strlen(key) + strlen(value) + 10);
    if (!key)
    {
        if (h.secStart >= 0)
            r = writeFile(path, buf, h.secStart, "", h.secNext, len);
    }
    else if (!value)
    {
        if (h.keyStart >= 0)
            r = writeFile(path, buf, h.keyStart, "", h.keyEnd, len);
    }
    else if (h.keyStart >= 0)
    {
        sprintf(line, "%s=%s\r\n", key, value);
        r = writeFile(path, buf, h.keyStart, line, h.keyEnd, len);
    }
    else if (h.secStart >= 0)
    {
        sep = buf[h.secBodyEnd - 1] != '\n' ? "\r\n" : "";
        sprintf(line, "%s%s=%s\r\n", sep, key, value);
        r = writeFile(path, buf, h.secBodyEnd, line, h.secBodyEnd, len);
    }
    else
    {
        sep = len > 0 && buf[len - 1] != '\n' ? "\r\n" : "";
        sprintf(line, "%s[%s]\r\n%s=%s\r\n", sep, section, key, value);
        r = writeFile(path, buf, len, line, len, len);
    }
    free(line);
    free(buf);
    pthread_mutex_unlock(&lock);
    return r;
}

typedef struct
{
    uint16_t wYear, wMonth, wDayOfWeek, wDay, wHour, wMinute, wSecond, wMilliseconds;
} SYSTEMTIME;

/* Milliseconds between the time last set and the machine clock; process-wide. */
static int64_t offsetMs;

static int64_t nowMs(void)
{
    struct timespec ts;
    clock_gettime(CLOCK_REALTIME, &ts);
    return (int64_t)ts.tv_sec * 1000 + ts.tv_nsec / 1000000;
}

void GetLocalTime(SYSTEMTIME *st)
{
    int64_t ms = nowMs() + offsetMs;
    time_t t = (time_t)(ms / 1000);
    struct tm tm;
    localtime_r(&t, &tm);
    st->wYear = (uint16_t)(tm.tm_year + 1900);
    st->wMonth = (uint16_t)(tm.tm_mon + 1);
    st->wDayOfWeek = (uint16_t)tm.tm_wday;
    st->wDay = (uint16_t)tm.tm_mday;
    st->wHour = (uint16_t)tm.tm_hour;
    st->wMinute = (uint16_t)tm.tm_min;
    st->wSecond = (uint16_t)tm.tm_sec;
    st->wMilliseconds = (uint16_t)(ms % 1000);
}

int SetLocalTime(const SYSTEMTIME *st)
{
    struct tm tm;
    time_t t;
    if (!st || st->wMonth < 1 || st->wMonth > 12 || st->wDay < 1 || st->wDay > 31 || st->wHour > 23
        || st->wMinute > 59 || st->wSecond > 59 || st->wMilliseconds > 999)
        return 0;
    memset(&tm, 0, sizeof tm);
    tm.tm_year = st->wYear - 1900;
    tm.tm_mon = st->wMonth - 1;
    tm.tm_mday = st->wDay;
    tm.tm_hour = st->wHour;
    tm.tm_min = st->wMinute;
    tm.tm_sec = st->wSecond;
    tm.tm_isdst = -1;
    t = mktime(&tm);
    if (t == (time_t)-1 || tm.tm_mday != st->wDay)
        return 0;
    offsetMs = (int64_t)t * 1000 + st->wMilliseconds - nowMs();
    return 1;
}
