/* NodeMCU 板子替身的"串口线"：不是真的驱动。
 * 伪终端不支持 TIOCMGET/TIOCMSET（Mono 的 SerialPort.Open 用它们设 DTR、RTS），
 * 本库用 LD_PRELOAD 载入程序，替伪终端记住这些调制解调器线的状态，其余 ioctl 照常交给系统。 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdarg.h>
#include <sys/ioctl.h>

static int lines = TIOCM_DSR | TIOCM_CTS | TIOCM_CD;

int ioctl(int fd, unsigned long request, ...)
{
    va_list ap;
    va_start(ap, request);
    void *arg = va_arg(ap, void *);
    va_end(ap);
    switch (request)
    {
    case TIOCMGET:
        *(int *)arg = lines;
        return 0;
    case TIOCMSET:
        lines = *(int *)arg;
        return 0;
    }
    static int (*real)(int, unsigned long, ...);
    if (!real)
        real = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    return real(fd, request, arg);
}
