/*
 * Stand-in for a serial line's modem-control lines (LD_PRELOAD library).
 *
 * Mono's SerialPort.Open sets DTR/RTS with TIOCMGET/TIOCMSET, which a pseudo-terminal does not have
 * ("Inappropriate ioctl for device"). On such a terminal these modem-control ioctls succeed here with
 * no line set; every other ioctl, and every real serial port, goes to the C library unchanged.
 * Build: gcc -shared -fPIC -o serial_shim.so serial_shim.c -ldl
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
    if (result == -1 && errno == ENOTTY &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET)
            *(int *)arg = 0;
        return 0;
    }
    return result;
}
