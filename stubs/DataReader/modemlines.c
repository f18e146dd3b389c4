/*
 * Stand-in for the modem lines of a real serial port: an LD_PRELOAD shim for the process that opens COMn.
 * A pseudo-terminal has no DTR/RTS lines, so the ioctls that Mono's SerialPort asks for them fail;
 * this answers them from one remembered value and passes every other ioctl on.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, void *);
    static int lines;
    va_list args;
    va_start(args, request);
    void *arg = va_arg(args, void *);
    va_end(args);

    if (request == TIOCMGET) { *(int *)arg = lines; return 0; }
    if (request == TIOCMSET) { lines = *(int *)arg; return 0; }
    if (request == TIOCMBIS) { lines |= *(int *)arg; return 0; }
    if (request == TIOCMBIC) { lines &= ~*(int *)arg; return 0; }
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    return real_ioctl(fd, request, arg);
}
