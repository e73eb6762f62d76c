/* Stand-in for the modem-control lines of a real serial port, loaded with LD_PRELOAD.
 * Mono's SerialPort.Open() sets RTS/DTR with ioctl TIOCMBIS/TIOCMBIC, which a pseudo-terminal
 * refuses with ENOTTY; for those requests (and TIOCMSET/TIOCMGET) a refusal becomes a success,
 * so that the program can open the pty that leads to the stand-in barrier. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, void *);
    va_list ap;
    void *arg;
    int r;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    r = real_ioctl(fd, request, arg);
    if (r == -1 && errno == ENOTTY &&
        (request == TIOCMBIS || request == TIOCMBIC || request == TIOCMSET || request == TIOCMGET)) {
        if (request == TIOCMGET && arg)
            *(int *)arg = 0;
        errno = 0;
        return 0;
    }
    return r;
}
