/* Stand-in for a serial line's modem lines on a pseudo-terminal. Mono's SerialPort reads and
 * sets the modem lines when it opens a port; a pty has none, so those ioctls fail with ENOTTY
 * and Open() throws. Loaded with LD_PRELOAD, this wraps ioctl: where one of the four modem-line
 * requests fails with ENOTTY it reports success (TIOCMGET: no lines set). Every other call passes
 * through unchanged. Build: gcc -shared -fPIC -o stubs/ptyshim.so stubs/ptyshim.c -ldl */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list args;
    va_start(args, request);
    void *arg = va_arg(args, void *);
    va_end(args);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    int result = real_ioctl(fd, request, arg);
    if (result == -1 && errno == ENOTTY
        && (request == TIOCMGET || request == TIOCMBIS || request == TIOCMBIC || request == TIOCMSET))
    {
        if (request == TIOCMGET)
            *(int *)arg = 0;
        errno = 0;
        return 0;
    }
    return result;
}
