/*
 * Stand-in for a serial port's modem lines, loaded with LD_PRELOAD. Mono's SerialPort.Open
 * sets DTR and RTS through the TIOCM ioctls, which a real UART accepts and a pseudo-terminal
 * refuses with ENOTTY. Where the real call fails so, TIOCMGET, TIOCMSET, TIOCMBIS and TIOCMBIC
 * are answered from one kept value; every other call is left alone.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

static int lines;

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int result;
    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    result = real_ioctl(fd, request, arg);
    if (result != -1 || errno != ENOTTY)
        return result;
    switch (request) {
    case TIOCMGET: *(int *)arg = lines; break;
    case TIOCMSET: lines = *(int *)arg; break;
    case TIOCMBIS: lines |= *(int *)arg; break;
    case TIOCMBIC: lines &= ~*(int *)arg; break;
    default: return result;
    }
    errno = 0;
    return 0;
}
