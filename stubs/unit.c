/*
 * Stand-in for the four-channel LED light unit on a serial port. It opens a pseudo-terminal,
 * links its device at the path given (default /dev/ttyUSB0) and answers the program's commands
 * from its own state. Each command received is printed as one line of hex bytes.
 * Lines read on standard input play the unit's own panel and sensors:
 *   temp N V    temperature N (1-2) is V degrees C
 *   hours N V   run hours of channel N (1-4) are V
 *   error S     error status S (0 none, 1 temp 1 over, 2 temp 2 over)
 *   knob N V    channel N's knob turned to V: sends 56 N V
 *   lamp V      the lamp switched (0 off): sends 57 00 V
 * Options: --main VERSION, --panel VERSION (14 characters). It ends, removing the link, at the
 * end of its input or on SIGINT or SIGTERM.
 */
#define _XOPEN_SOURCE 600
#define _DEFAULT_SOURCE
#include <fcntl.h>
#include <poll.h>
#include <signal.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <termios.h>
#include <unistd.h>

static int lamp, enabled[5], intensity[5], temperature[3] = { 0, 25, 25 }, status;
static unsigned hours[5];
static char main_version[15], panel_version[15];
static const char *link_path = "/dev/ttyUSB0";
static volatile sig_atomic_t stop;

static void on_signal(int sig)
{
    (void)sig;
    stop = 1;
}

static void send(int fd, const unsigned char *bytes, size_t n)
{
    if (write(fd, bytes, n) != (ssize_t)n)
        perror("write");
}

static void version(char *dest, const char *text)
{
    snprintf(dest, 15, "%-14s", text);
}

/* Length of the command that starts with byte c, 0 for a byte that starts none. */
static size_t command_length(unsigned char c)
{
    switch (c) {
    case 'p': case 'P': case 'Q': case 'R': case '0': case 'u': return 1;
    case 0x53: case 0x55: case 0x57: return 2;
    case 0x60: case 0x61: return 3;
    default: return 0;
    }
}

static void answer(int fd, const unsigned char *c, size_t n)
{
    unsigned char reply[16] = { c[0] };
    size_t i;
    for (i = 0; i < n; i++)
        printf(i ? " %02X" : "%02X", c[i]);
    printf("\n");
    fflush(stdout);
    switch (c[0]) {
    case 'p': send(fd, reply, 1); break;
    case '0':
        memset(hours, 0, sizeof hours);
        send(fd, reply, 1);
        break;
    case 'P': case 'Q':
        memcpy(reply + 1, c[0] == 'P' ? main_version : panel_version, 14);
        send(fd, reply, 15);
        break;
    case 'R': reply[1] = (unsigned char)status; send(fd, reply, 2); break;
    case 0x53:
        if (c[1] >= 1 && c[1] <= 4) {
            reply[1] = c[1];
            reply[2] = (unsigned char)(hours[c[1]] >> 8);
            reply[3] = (unsigned char)hours[c[1]];
            send(fd, reply, 4);
        }
        break;
    case 0x55:
        if (c[1] >= 1 && c[1] <= 2) {
            reply[1] = c[1];
            reply[2] = (unsigned char)(signed char)temperature[c[1]];
            send(fd, reply, 3);
        }
        break;
    case 0x57: reply[1] = 0; reply[2] = (unsigned char)lamp; send(fd, reply, 3); break;
    case 0x60: case 0x61:
        if (c[0] == 0x60 && c[1] == 0)
            lamp = c[2];
        else if (c[1] >= 1 && c[1] <= 4)
            (c[0] == 0x60 ? enabled : intensity)[c[1]] = c[2];
        send(fd, c, 3);
        break;
    }
}

static void panel(int fd, const char *line)
{
    char word[16];
    int a, b = 0, n = sscanf(line, "%15s %d %d", word, &a, &b);
    unsigned char frame[3];
    if (n >= 3 && strcmp(word, "temp") == 0 && a >= 1 && a <= 2)
        temperature[a] = b;
    else if (n >= 3 && strcmp(word, "hours") == 0 && a >= 1 && a <= 4)
        hours[a] = (unsigned)b;
    else if (n >= 2 && strcmp(word, "error") == 0)
        status = a;
    else if (n >= 3 && strcmp(word, "knob") == 0 && a >= 1 && a <= 4) {
        intensity[a] = b;
        frame[0] = 0x56, frame[1] = (unsigned char)a, frame[2] = (unsigned char)b;
        send(fd, frame, 3);
    } else if (n >= 2 && strcmp(word, "lamp") == 0) {
        lamp = a;
        frame[0] = 0x57, frame[1] = 0, frame[2] = (unsigned char)a;
        send(fd, frame, 3);
    } else if (n > 0)
        fprintf(stderr, "unknown: %s\n", line);
}

int main(int argc, char **argv)
{
    unsigned char pending[16];
    size_t have = 0;
    char input[256], *eol;
    size_t typed = 0;
    int master, slave, i;
    struct termios raw;
    version(main_version, "MAIN-VER-01.00");
    version(panel_version, "PANEL-VER-1.00");
    for (i = 1; i < argc; i++) {
        if (strcmp(argv[i], "--main") == 0 && i + 1 < argc)
            version(main_version, argv[++i]);
        else if (strcmp(argv[i], "--panel") == 0 && i + 1 < argc)
            version(panel_version, argv[++i]);
        else
            link_path = argv[i];
    }
    master = posix_openpt(O_RDWR | O_NOCTTY);
    if (master < 0 || grantpt(master) || unlockpt(master)) {
        perror("pseudo-terminal");
        return 1;
    }
    /* Kept open, so the device stays in place while the program closes and opens it. */
    slave = open(ptsname(master), O_RDWR | O_NOCTTY);
    tcgetattr(slave, &raw);
    cfmakeraw(&raw);
    tcsetattr(slave, TCSANOW, &raw);
    unlink(link_path);
    if (symlink(ptsname(master), link_path)) {
        perror(link_path);
        return 1;
    }
    signal(SIGINT, on_signal);
    signal(SIGTERM, on_signal);
    fprintf(stderr, "unit on %s (%s)\n", link_path, ptsname(master));
    while (!stop) {
        struct pollfd fds[2] = { { master, POLLIN, 0 }, { 0, POLLIN, 0 } };
        if (poll(fds, 2, -1) < 0)
            continue;
        if (fds[0].revents & POLLIN) {
            ssize_t got = read(master, pending + have, sizeof pending - have);
            size_t used = 0, len;
            if (got > 0)
                have += (size_t)got;
            while (used < have) {
                len = command_length(pending[used]);
                if (len == 0) {
                    used++;
                    continue;
                }
                if (used + len > have)
                    break;
                answer(master, pending + used, len);
                used += len;
            }
            memmove(pending, pending + used, have - used);
            have -= used;
        }
        if (fds[1].revents & (POLLIN | POLLHUP)) {
            ssize_t got = read(0, input + typed, sizeof input - 1 - typed);
            if (got <= 0)
                break;
            typed += (size_t)got;
            input[typed] = '\0';
            while ((eol = strchr(input, '\n')) != NULL) {
                *eol = '\0';
                panel(master, input);
                typed -= (size_t)(eol + 1 - input);
                memmove(input, eol + 1, typed + 1);
            }
            if (typed == sizeof input - 1)
                typed = 0;
        }
    }
    unlink(link_path);
    close(slave);
    return 0;
}
