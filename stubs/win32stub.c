/*
 * Stand-in for the Windows API calls that Datasheet Navigator makes through DllImport, for Mono
 * on systems other than Windows (App.config maps kernel32, gdi32 and user32 here):
 * - kernel32 GetPrivateProfileString / WritePrivateProfileString (Unicode): key=value lines in
 *   [section]s, matched case-blind; files are UTF-8, or UTF-16LE when they start with its mark.
 * - gdi32 CreateRoundRectRgn / DeleteObject: a rounded region made with libgdiplus, which is what
 *   Mono's Region.FromHrgn copies.
 * - user32 SendMessage / ReleaseCapture: return as Windows does; no window is moved.
 */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

typedef uint16_t wchar16;

/* UTF-16 (null-terminated, or n units) to a new UTF-8 string. */
static char *to_utf8(const wchar16 *s, size_t n)
{
    size_t i, len = 0;
    char *out, *p;
    if (s == NULL) return NULL;
    if (n == (size_t)-1) for (n = 0; s[n]; n++) ;
    p = out = malloc(n * 3 + 1);
    for (i = 0; i < n; i++, len++) {
        uint32_t c = s[i];
        if (c >= 0xD800 && c < 0xDC00 && i + 1 < n && s[i + 1] >= 0xDC00 && s[i + 1] < 0xE000)
            c = 0x10000 + ((c - 0xD800) << 10) + (s[++i] - 0xDC00);
        if (c < 0x80) *p++ = (char)c;
        else if (c < 0x800) { *p++ = 0xC0 | (c >> 6); *p++ = 0x80 | (c & 0x3F); }
        else if (c < 0x10000) { *p++ = 0xE0 | (c >> 12); *p++ = 0x80 | ((c >> 6) & 0x3F); *p++ = 0x80 | (c & 0x3F); }
        else { *p++ = 0xF0 | (c >> 18); *p++ = 0x80 | ((c >> 12) & 0x3F); *p++ = 0x80 | ((c >> 6) & 0x3F); *p++ = 0x80 | (c & 0x3F); }
    }
    *p = 0;
    return out;
}

/* UTF-8 to at most max UTF-16 units; returns the units written. */
static size_t to_utf16(const char *s, wchar16 *out, size_t max)
{
    const unsigned char *p = (const unsigned char *)s;
    size_t n = 0;
    while (*p && n < max) {
        uint32_t c = *p++;
        int more = c >= 0xF0 ? 3 : c >= 0xE0 ? 2 : c >= 0xC0 ? 1 : 0;
        if (more) c &= 0x3F >> more;
        while (more-- && (*p & 0xC0) == 0x80) c = (c << 6) | (*p++ & 0x3F);
        if (c >= 0x10000) {
            if (n + 2 > max) break;
            c -= 0x10000;
            out[n++] = 0xD800 + (c >> 10);
            out[n++] = 0xDC00 + (c & 0x3FF);
        } else {
            out[n++] = (wchar16)c;
        }
    }
    return n;
}

/* A Windows path: backslashes become slashes. */
static char *file_path(const wchar16 *s)
{
    char *path = to_utf8(s, (size_t)-1), *p;
    for (p = path; p && *p; p++) if (*p == '\\') *p = '/';
    return path;
}

/* The whole file as UTF-8; *utf16 tells whether it was UTF-16LE. NULL when it can't be read. */
static char *read_file(const char *path, int *utf16)
{
    FILE *f = fopen(path, "rb");
    long size;
    unsigned char *data;
    char *text;
    *utf16 = 0;
    if (f == NULL) return NULL;
    fseek(f, 0, SEEK_END);
    size = ftell(f);
    fseek(f, 0, SEEK_SET);
    data = malloc(size + 2);
    size = (long)fread(data, 1, size, f);
    fclose(f);
    data[size] = data[size + 1] = 0;
    if (size >= 2 && data[0] == 0xFF && data[1] == 0xFE) {
        size_t i, n = (size - 2) / 2;
        wchar16 *w = malloc((n + 1) * sizeof(wchar16));
        for (i = 0; i < n; i++) w[i] = data[2 + 2 * i] | (data[3 + 2 * i] << 8);
        text = to_utf8(w, n);
        free(w);
        *utf16 = 1;
    } else {
        int bom = size >= 3 && data[0] == 0xEF && data[1] == 0xBB && data[2] == 0xBF;
        text = strdup((char *)data + (bom ? 3 : 0));
    }
    free(data);
    return text;
}

static int write_file(const char *path, const char *text, int utf16)
{
    FILE *f = fopen(path, "wb");
    if (f == NULL) return 0;
    if (utf16) {
        size_t i, n, len = strlen(text);
        wchar16 *w = malloc((len + 1) * sizeof(wchar16));
        n = to_utf16(text, w, len);
        fputc(0xFF, f);
        fputc(0xFE, f);
        for (i = 0; i < n; i++) { fputc(w[i] & 0xFF, f); fputc(w[i] >> 8, f); }
        free(w);
    } else {
        fputs(text, f);
    }
    return fclose(f) == 0;
}

/* Trimmed copy of s[0..n). */
static char *trimmed(const char *s, size_t n)
{
    char *t;
    while (n && (*s == ' ' || *s == '\t')) { s++; n--; }
    while (n && (s[n - 1] == ' ' || s[n - 1] == '\t' || s[n - 1] == '\r')) n--;
    t = malloc(n + 1);
    memcpy(t, s, n);
    t[n] = 0;
    return t;
}

static int same_name(const char *a, const char *b)
{
    for (; *a && *b; a++, b++) {
        char x = (*a >= 'A' && *a <= 'Z') ? *a + 32 : *a;
        char y = (*b >= 'A' && *b <= 'Z') ? *b + 32 : *b;
        if (x != y) return 0;
    }
    return *a == *b;
}

/* One line of a profile file, as found by scan(). */
struct line { const char *start; size_t len; };

/*
 * Walks the lines of text. Returns the line of key in section, or a line of start NULL when it
 * is missing; *section_end is where the section's last non-blank line ends (NULL when there is
 * no such section).
 */
static struct line scan(const char *text, const char *section, const char *key, const char **section_end)
{
    struct line found = { NULL, 0 };
    const char *p = text;
    int inside = 0;
    *section_end = NULL;
    while (*p) {
        const char *eol = strchr(p, '\n');
        size_t len = eol ? (size_t)(eol - p) : strlen(p);
        char *t = trimmed(p, len);
        if (t[0] == '[') {
            char *close = strchr(t, ']');
            char *name = trimmed(t + 1, close ? (size_t)(close - t - 1) : strlen(t + 1));
            if (inside) { free(name); free(t); break; }
            inside = same_name(name, section);
            if (inside) *section_end = p + len;
            free(name);
        } else if (inside && t[0]) {
            char *eq = strchr(t, '=');
            *section_end = p + len;
            if (eq && found.start == NULL) {
                char *name = trimmed(t, eq - t);
                if (same_name(name, key)) { found.start = p; found.len = len; }
                free(name);
            }
        }
        free(t);
        p = eol ? eol + 1 : p + len;
    }
    return found;
}

int GetPrivateProfileString(const wchar16 *section, const wchar16 *key, const wchar16 *def,
                            wchar16 *buffer, int size, const wchar16 *fileName)
{
    char *path, *sec, *k, *value = NULL, *text;
    const char *end;
    int utf16;
    size_t n;
    if (size <= 0) return 0;
    path = file_path(fileName);
    sec = to_utf8(section, (size_t)-1);
    k = to_utf8(key, (size_t)-1);
    text = path ? read_file(path, &utf16) : NULL;
    if (text && sec && k) {
        struct line l = scan(text, sec, k, &end);
        if (l.start) {
            const char *eq = memchr(l.start, '=', l.len);
            value = trimmed(eq + 1, l.len - (eq + 1 - l.start));
        }
    }
    if (value == NULL) {
        char *d = to_utf8(def, (size_t)-1);
        value = d ? trimmed(d, strlen(d)) : strdup("");
        free(d);
    }
    n = to_utf16(value, buffer, (size_t)size - 1);
    buffer[n] = 0;
    free(value); free(text); free(k); free(sec); free(path);
    return (int)n;
}

long WritePrivateProfileString(const wchar16 *section, const wchar16 *key, const wchar16 *value,
                               const wchar16 *fileName)
{
    char *path = file_path(fileName), *sec = to_utf8(section, (size_t)-1), *k = to_utf8(key, (size_t)-1);
    char *v = to_utf8(value, (size_t)-1), *text, *out, *entry;
    const char *end, *rest;
    struct line l;
    int utf16, ok = 0;
    if (path == NULL || sec == NULL || k == NULL) goto done;
    text = read_file(path, &utf16);
    if (text == NULL) text = strdup("");
    entry = malloc(strlen(sec) + strlen(k) + (v ? strlen(v) : 0) + 16);
    out = malloc(strlen(text) + strlen(sec) + strlen(k) + (v ? strlen(v) : 0) + 16);
    if (v) sprintf(entry, "%s=%s\r\n", k, v); else entry[0] = 0;
    l = scan(text, sec, k, &end);
    if (l.start) {
        /* replace (or, for a null value, remove) the key's line */
        rest = l.start + l.len;
        if (*rest == '\n') rest++;
        sprintf(out, "%.*s%s%s", (int)(l.start - text), text, entry, rest);
    } else if (v == NULL) {
        strcpy(out, text);
    } else if (end) {
        /* a new key after the section's last line */
        rest = *end == '\n' ? end + 1 : end;
        sprintf(out, "%.*s%s%s%s", (int)(end - text), text, *end ? "\n" : "\r\n", entry, rest);
    } else {
        size_t len = strlen(text);
        sprintf(out, "%s%s[%s]\r\n%s", text, len && text[len - 1] != '\n' ? "\r\n" : "", sec, entry);
    }
    ok = write_file(path, out, utf16);
    free(out); free(entry); free(text);
done:
    free(v); free(k); free(sec); free(path);
    return ok;
}

/* libgdiplus' flat API, the one Mono's System.Drawing stands on. */
extern int GdipCreatePath(int fillMode, void **path);
extern int GdipAddPathArc(void *path, float x, float y, float width, float height, float startAngle, float sweepAngle);
extern int GdipClosePathFigure(void *path);
extern int GdipCreateRegionPath(void *path, void **region);
extern int GdipDeletePath(void *path);
extern int GdipDeleteRegion(void *region);

void *CreateRoundRectRgn(int left, int top, int right, int bottom, int widthEllipse, int heightEllipse)
{
    void *path = NULL, *region = NULL;
    float w = (float)widthEllipse, h = (float)heightEllipse;
    if (GdipCreatePath(0, &path) != 0) return NULL;
    GdipAddPathArc(path, left, top, w, h, 180, 90);
    GdipAddPathArc(path, right - w, top, w, h, 270, 90);
    GdipAddPathArc(path, right - w, bottom - h, w, h, 0, 90);
    GdipAddPathArc(path, left, bottom - h, w, h, 90, 90);
    GdipClosePathFigure(path);
    GdipCreateRegionPath(path, &region);
    GdipDeletePath(path);
    return region;
}

int DeleteObject(void *handle)
{
    return handle != NULL && GdipDeleteRegion(handle) == 0;
}

int SendMessage(void *window, int message, int wParam, int lParam)
{
    return 0;
}

int ReleaseCapture(void)
{
    return 1;
}
