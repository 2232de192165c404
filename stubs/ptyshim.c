/*
 * Stand-in for a serial line's modem signals: a pseudo-terminal has no modem lines, so the
 * TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC ioctls that Mono's SerialPort issues on Open fail there
 * (ENOTTY). Loaded with LD_PRELOAD, this lets those four succeed on a pty (reporting no lines
 * set) and passes every other ioctl, and every real serial port, through untouched.
 *
 *   gcc -shared -fPIC -o stubs/ptyshim.so stubs/ptyshim.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list args;
    void *arg;
    int result;

    va_start(args, request);
    arg = va_arg(args, void *);
    va_end(args);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");

    result = real_ioctl(fd, request, arg);
    if (result == -1 && (errno == ENOTTY || errno == EINVAL) &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET)
            *(int *)arg = 0;
        return 0;
    }
    return result;
}
