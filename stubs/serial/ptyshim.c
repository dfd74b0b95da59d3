/* ptyshim: an LD_PRELOAD library for trying the configurator over a pseudo-terminal pair (socat).
 * Mono's SerialPort sets the modem lines (DTR, RTS) with ioctls that a pty refuses; this wrapper
 * answers TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC with success when the real call fails with ENOTTY
 * or EINVAL, and reports DSR, CTS and CD as set. Every other ioctl passes through unchanged.
 * Build: gcc -shared -fPIC -o stubs/serial/ptyshim.so stubs/serial/ptyshim.c -ldl
 * Use:   LD_PRELOAD=$PWD/stubs/serial/ptyshim.so mono Selreren.Alredor.exe */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int rc;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");

    rc = real_ioctl(fd, request, arg);
    if (rc == -1 && (errno == ENOTTY || errno == EINVAL) &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET && arg)
            *(int *)arg = TIOCM_DSR | TIOCM_CTS | TIOCM_CD | TIOCM_DTR | TIOCM_RTS;
        errno = 0;
        return 0;
    }
    return rc;
}
