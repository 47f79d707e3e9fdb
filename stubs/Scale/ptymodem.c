/* Part of the scale stand-in (stubs/Scale): lets Mono's SerialPort open a pseudo-terminal.
 *
 * Mono 6.8's SerialPort.Open sets the DTR/RTS lines with ioctl(TIOCMGET/TIOCMSET) and fails when
 * the port has no modem lines, which is the case for every pseudo-terminal ("Inappropriate ioctl
 * for device"). Loaded with LD_PRELOAD into the Mono process, this answers those four requests on
 * such a terminal as "no lines raised, setting done"; every other ioctl, and every real serial
 * port, goes to the C library unchanged.
 *
 * Build: gcc -shared -fPIC -O2 -o ptymodem.so ptymodem.c -ldl
 * Use:   LD_PRELOAD=/path/to/ptymodem.so MONO_IOMAP=all mono Telbelio.exe
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long req, ...)
{
    static int (*real)(int, unsigned long, ...);
    va_list ap;
    va_start(ap, req);
    void *arg = va_arg(ap, void *);
    va_end(ap);
    if (!real)
        real = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    int saved = errno;
    int r = real(fd, req, arg);
    if (r == -1 && (errno == ENOTTY || errno == EINVAL)
        && (req == TIOCMGET || req == TIOCMSET || req == TIOCMBIS || req == TIOCMBIC)) {
        if (req == TIOCMGET)
            *(int *)arg = 0;
        errno = saved;
        return 0;
    }
    return r;
}
