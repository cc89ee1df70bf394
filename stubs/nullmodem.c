/* Stand-in for the serial cable's modem-control lines: an LD_PRELOAD library for the program.
   A pseudo-terminal refuses TIOCMGET, TIOCMSET, TIOCMBIS and TIOCMBIC with ENOTTY, so Mono's
   SerialPort, which sets DTR and RTS through them, never opens it. Here those four succeed as
   on a cable whose other end is ready; every other call is passed on unchanged. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
 static int (*echt)(int, unsigned long, ...);
 va_list ap;
 void *arg;
 int r;
 va_start(ap, request);
 arg = va_arg(ap, void *);
 va_end(ap);
 if (!echt)
  echt = (int (*)(int, unsigned long, ...)) dlsym(RTLD_NEXT, "ioctl");
 r = echt(fd, request, arg);
 if (r == -1 && errno == ENOTTY && (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC))
 {
  if (request == TIOCMGET)
   *(int *) arg = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CD;
  return 0;
 }
 return r;
}
