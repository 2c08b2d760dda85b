/* Stand-in for Windows' user32.dll GetLastInputInfo, which Mono loads as libuser32.so.
   It takes the idle time from the X server's MIT-SCREEN-SAVER extension and gives the moment of
   the last input in milliseconds of the monotonic clock, the clock of Mono's Environment.TickCount.
   Build: gcc -shared -fPIC -o stubs/libuser32.so stubs/user32.c -lXss -lX11 */
#include <stdint.h>
#include <time.h>
#include <X11/Xlib.h>
#include <X11/extensions/scrnsaver.h>

typedef struct
{
    uint32_t cbSize;
    uint32_t dwTime;
} LASTINPUTINFO;

int GetLastInputInfo(LASTINPUTINFO *info)
{
    static Display *display;
    XScreenSaverInfo *saver;
    struct timespec now;

    if (display == NULL && (display = XOpenDisplay(NULL)) == NULL)
        return 0;
    saver = XScreenSaverAllocInfo();
    if (!XScreenSaverQueryInfo(display, DefaultRootWindow(display), saver))
    {
        XFree(saver);
        return 0;
    }
    clock_gettime(CLOCK_MONOTONIC, &now);
    info->dwTime = (uint32_t)(now.tv_sec * 1000 + now.tv_nsec / 1000000 - saver->idle);
    XFree(saver);
    return 1;
}
