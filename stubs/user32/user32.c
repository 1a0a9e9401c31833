/* Stand-in for the Windows user32 functions the program calls, on these machines, built as
 * libuser32.so. AnimateWindow shows no animation (the callers set Visible themselves) and reports
 * success. SystemParametersInfo keeps the desktop wallpaper path in memory for the process:
 * SPI_SETDESKWALLPAPER stores a copy. */
#include <stdlib.h>
#include <string.h>

#define SPI_SETDESKWALLPAPER 0x14

static char *wallpaper;

int AnimateWindow(void *hwnd, int time, int flags)
{
    (void)hwnd;
    (void)time;
    (void)flags;
    return 1;
}

int SystemParametersInfo(int uAction, int uParam, char *lpvParam, int fuWinIni)
{
    size_t n;
    (void)uParam;
    (void)fuWinIni;
    if (uAction == SPI_SETDESKWALLPAPER)
    {
        n = lpvParam ? strlen(lpvParam) : 0;
        free(wallpaper);
        wallpaper = malloc(n + 1);
        memcpy(wallpaper, lpvParam ? lpvParam : "", n);
        wallpaper[n] = 0;
        return 1;
    }
    return 0;
}
