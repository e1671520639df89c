/* Stand-in support for the tests and for trying the program here: an LD_PRELOAD library that lets Mono
 * open a pty (the stand-in board's socat link) as a serial port. A pty has no modem lines, so the
 * ioctls TIOCMGET, TIOCMSET, TIOCMBIS and TIOCMBIC fail there with ENOTTY and SerialPort.Open() fails;
 * here they succeed instead, TIOCMGET reporting DTR, RTS, CTS, DSR and CD on. Every other call, and
 * these on a real serial port, go to the real ioctl unchanged.
 * Build: gcc -shared -fPIC -o libptyserial.so ptyserial.c -ldl
 * Give it to the program's process only: LD_PRELOAD=.../libptyserial.so mono ElektrickePohony.exe */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*skutecny)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int vysledek;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);

    if (!skutecny)
        skutecny = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    vysledek = skutecny(fd, request, arg);
    if (vysledek == -1 && errno == ENOTTY
        && (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC))
    {
        if (request == TIOCMGET && arg)
            *(int *)arg = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CD;
        return 0;
    }
    return vysledek;
}
