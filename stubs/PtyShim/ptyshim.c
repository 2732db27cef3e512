/*
 * Stand-in for the modem-control lines of a real serial port, for Mono's System.IO.Ports on a pty (socat).
 * Mono's SerialPort.Open sets DTR/RTS with ioctl(TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC), which a pty refuses
 * (ENOTTY), so the port cannot open. Preloaded (LD_PRELOAD=stubs/PtyShim/libptyshim.so), this library lets those
 * four requests succeed on a pty: the lines read as DSR, CTS and CD on, and setting them does nothing. Every
 * other ioctl, and these on real serial ports, go to the C library unchanged.
 * Build: gcc -shared -fPIC -O2 -o libptyshim.so ptyshim.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...) = 0;
    va_list ap;
    void *arg;
    int r;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    r = real_ioctl(fd, request, arg);
    if (r == -1 && (errno == ENOTTY || errno == EINVAL) &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC))
    {
        if (request == TIOCMGET && arg)
            *(int *)arg = TIOCM_DSR | TIOCM_CTS | TIOCM_CD;
        errno = 0;
        return 0;
    }
    return r;
}
