/*
 * Stand-in for Windows' kernel32 profile-string calls, which Mono on Linux does not have.
 * Only the two that Form1 imports: GetPrivateProfileStringA and WritePrivateProfileStringA,
 * working on a plain INI file. Section and key names match without regard to case; the
 * path may use '\' for '/'. Built as libkernel32.so beside the program.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <ctype.h>

static char *unix_path(const char *path)
{
    char *p = strdup(path), *c;
    for (c = p; *c; c++)
        if (*c == '\\')
            *c = '/';
    return p;
}

static char *trim(char *s)
{
    char *end;
    while (isspace((unsigned char)*s))
        s++;
    end = s + strlen(s);
    while (end > s && isspace((unsigned char)end[-1]))
        *--end = '\0';
    return s;
}

/* Reads the whole file into memory; returns NULL when it does not exist. */
static char *read_file(const char *path)
{
    FILE *f = fopen(path, "rb");
    char *buf;
    long n;
    if (!f)
        return NULL;
    fseek(f, 0, SEEK_END);
    n = ftell(f);
    rewind(f);
    buf = malloc(n + 1);
    n = (long)fread(buf, 1, n, f);
    buf[n] = '\0';
    fclose(f);
    return buf;
}

/* Walks the lines of text; on a line "key=value" inside [section] calls back with its parts. */
typedef int (*line_fn)(const char *line, const char *section, const char *key, void *ctx);

static void each_line(char *text, line_fn fn, void *ctx)
{
    char section[256] = "", *line, *next, *eq;
    for (line = text; line && *line; line = next) {
        char copy[1024], *s;
        size_t len;
        next = strchr(line, '\n');
        len = next ? (size_t)(next - line) : strlen(line);
        if (next)
            next++;
        if (len >= sizeof copy)
            len = sizeof copy - 1;
        memcpy(copy, line, len);
        copy[len] = '\0';
        s = trim(copy);
        if (*s == '[' && strchr(s, ']')) {
            *strchr(s, ']') = '\0';
            snprintf(section, sizeof section, "%s", trim(s + 1));
            if (fn(line, section, NULL, ctx))
                return;
        } else if ((eq = strchr(s, '=')) != NULL) {
            *eq = '\0';
            if (fn(line, section, trim(s), ctx))
                return;
        }
    }
}

/* Start of the line after this one, or the end of the text. */
static const char *next_line(const char *line)
{
    const char *eol = strchr(line, '\n');
    return eol ? eol + 1 : line + strlen(line);
}

struct lookup {
    const char *section, *key;
    const char *found; /* start of the matching line */
    const char *section_end; /* start of the line after the section's last line */
    int in_section;
};

static int find_key(const char *line, const char *section, const char *key, void *ctx)
{
    struct lookup *l = ctx;
    int here = strcasecmp(section, l->section) == 0;
    if (key == NULL) { /* a section header */
        if (l->in_section && !here)
            return 1;
        l->in_section = here;
        if (here)
            l->section_end = next_line(line);
        return 0;
    }
    if (!here)
        return 0;
    l->section_end = next_line(line);
    if (strcasecmp(key, l->key) == 0) {
        l->found = line;
        return 1;
    }
    return 0;
}

unsigned int GetPrivateProfileStringA(const char *app, const char *key, const char *def,
                                      char *ret, unsigned int size, const char *file)
{
    char *path = unix_path(file), *text = read_file(path);
    const char *value = def ? def : "";
    char found[1024];
    size_t len;
    free(path);
    if (text) {
        struct lookup l = { app, key, NULL, NULL, 0 };
        each_line(text, find_key, &l);
        if (l.found) {
            const char *eol = strchr(l.found, '\n');
            size_t n = eol ? (size_t)(eol - l.found) : strlen(l.found);
            if (n >= sizeof found)
                n = sizeof found - 1;
            memcpy(found, l.found, n);
            found[n] = '\0';
            value = trim(strchr(found, '=') + 1);
        }
        free(text);
    }
    if (size == 0)
        return 0;
    len = strlen(value);
    if (len > size - 1)
        len = size - 1;
    memcpy(ret, value, len);
    ret[len] = '\0';
    return (unsigned int)len;
}

unsigned int WritePrivateProfileStringA(const char *app, const char *key, const char *value,
                                        const char *file)
{
    char *path = unix_path(file), *text = read_file(path);
    struct lookup l = { app, key, NULL, NULL, 0 };
    FILE *f;
    if (!text)
        text = strdup("");
    each_line(text, find_key, &l);
    f = fopen(path, "wb");
    free(path);
    if (!f) {
        free(text);
        return 0;
    }
    if (l.found) { /* replace the value on the key's line */
        const char *eol = strchr(l.found, '\n');
        fwrite(text, 1, strchr(l.found, '=') + 1 - text, f);
        fputs(value, f);
        fputs(eol ? eol : "\n", f);
    } else if (l.section_end) { /* add the key at the end of its section */
        fwrite(text, 1, l.section_end - text, f);
        if (l.section_end > text && l.section_end[-1] != '\n')
            fputc('\n', f);
        fprintf(f, "%s=%s\n", key, value);
        fputs(l.section_end, f);
    } else { /* add the section and the key at the end of the file */
        fputs(text, f);
        if (*text && text[strlen(text) - 1] != '\n')
            fputc('\n', f);
        fprintf(f, "[%s]\n%s=%s\n", app, key, value);
    }
    fclose(f);
    free(text);
    return 1;
}
