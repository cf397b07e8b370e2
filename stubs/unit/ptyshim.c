/* Stands in for the serial port hardware under the unit stand-in's pseudo-terminal: LD_PRELOAD'ed into
 * the process that opens the port (Mono's SerialPort), it lets a pty take what a serial port takes.
 * - Modem-control lines (TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC): a pty has none and refuses them, which
 *   makes SerialPort.Open() fail; here they succeed, the lines kept in memory.
 * - Custom baud rates such as 76800 (TIOCGSERIAL/TIOCSSERIAL): succeed on a pty, which has no clock.
 * - Character format (tcsetattr with parity or 7 data bits): a pty carries bytes only; some kernels
 *   refuse these flags with EINVAL, so they are dropped (8 bits, no parity) and the call repeated.
 * Everything else goes to libc unchanged. Build: gcc -shared -fPIC -o ptyshim.so ptyshim.c -ldl */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <string.h>
#include <sys/ioctl.h>
#include <termios.h>
#include <unistd.h>
#include <linux/serial.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real)(int, unsigned long, ...);
    static int lines = TIOCM_CTS | TIOCM_DSR | TIOCM_CAR;
    va_list ap;
    va_start(ap, request);
    void *arg = va_arg(ap, void *);
    va_end(ap);
    if (!real)
        real = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    int r = real(fd, request, arg);
    if (r == -1 && (errno == ENOTTY || errno == EINVAL) && isatty(fd)) {
        int *bits = arg;
        switch (request) {
        case TIOCMGET: *bits = lines; return 0;
        case TIOCMSET: lines = *bits; return 0;
        case TIOCMBIS: lines |= *bits; return 0;
        case TIOCMBIC: lines &= ~*bits; return 0;
        case TIOCGSERIAL: memset(arg, 0, sizeof(struct serial_struct)); return 0;
        case TIOCSSERIAL: return 0;
        }
    }
    return r;
}

int tcsetattr(int fd, int action, const struct termios *t)
{
    static int (*real)(int, int, const struct termios *);
    if (!real)
        real = (int (*)(int, int, const struct termios *))dlsym(RTLD_NEXT, "tcsetattr");
    int r = real(fd, action, t);
    if (r == -1 && errno == EINVAL) {
        struct termios bytes = *t;
        bytes.c_cflag = (bytes.c_cflag & ~(CSIZE | PARENB | PARODD)) | CS8;
        r = real(fd, action, &bytes);
    }
    return r;
}
