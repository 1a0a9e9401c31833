/* Stand-in for the Windows user32 functions the program calls, on these machines, built as
 * libuser32.so. AnimateWindow shows no animation (the callers set Visible themselves) and reports
 * success. SystemParametersInfo keeps the desktop wallpaper path in memory for the process:
 * SPI_SETDESKWALLPAPER stores a copy, SPI_GETDESKWALLPAPER copies it back, cut to the buffer size. */
#include <stdlib.h>
#include <string.h>

#define SPI_SETDESKWALLPAPER 0x14
#define SPI_GETDESKWALLPAPER 0x73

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
    if (uAction == SPI_GETDESKWALLPAPER && lpvParam && uParam > 0)
    {
        n = wallpaper ? strlen(wallpaper) : 0;
        if (n > (size_t)uParam - 1)
            n = (size_t)uParam - 1;
        memcpy(lpvParam, wallpaper ? wallpaper : "", n);
        lpvParam[n] = 0;
        return 1;
    }
    return 0;
}
