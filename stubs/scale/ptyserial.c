/* Stand-in for the modem-control lines (DTR/RTS, CTS/DSR/CD) of a real serial port, which the pseudo-terminal made by
 * stubs/scale/scale.sh lacks: Mono's SerialPort.Open sets DTR with ioctl TIOCMGET/TIOCMSET and fails with ENOTTY on a
 * pty. Preloaded (LD_PRELOAD=bin/libptyserial.so), it answers those requests for pty devices from the line state kept
 * here (the scale at the other end always ready) and passes every other ioctl to libc. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <sys/stat.h>
#include <sys/sysmacros.h>

static int lines = TIOCM_CTS | TIOCM_DSR | TIOCM_CD;

static int is_pty(int fd)
{
    struct stat st;
    return fstat(fd, &st) == 0 && S_ISCHR(st.st_mode) && major(st.st_rdev) >= 136 && major(st.st_rdev) <= 143;
}

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    va_start(ap, request);
    void *arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl) real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    int rc = real_ioctl(fd, request, arg);
    if (rc != -1 || errno != ENOTTY || !arg || !is_pty(fd)) return rc;
    int *value = (int *)arg;
    switch (request) {
    case TIOCMGET: *value = lines; return 0;
    case TIOCMSET: lines = (*value & (TIOCM_DTR | TIOCM_RTS)) | TIOCM_CTS | TIOCM_DSR | TIOCM_CD; return 0;
    case TIOCMBIS: lines |= *value & (TIOCM_DTR | TIOCM_RTS); return 0;
    case TIOCMBIC: lines &= ~(*value & (TIOCM_DTR | TIOCM_RTS)); return 0;
    }
    errno = ENOTTY;
    return rc;
}
