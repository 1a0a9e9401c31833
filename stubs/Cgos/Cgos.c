/* Stand-in for the Congatec board controller library (Cgos.dll) on these machines, built as
 * libCgos.so. One board: CgosBoardOpen gives its handle, and the backlight intensity (0..100) and
 * enable are kept in memory for the process. The running time meter is the machine's uptime in hours;
 * the temperature (millidegrees Celsius) comes from /sys/class/thermal/thermal_zone<unit>, or is a
 * fixed 40 degrees where the machine has no sensor. Functions return 1 on success, 0 on failure. */
#define _POSIX_C_SOURCE 200809L
#include <stdint.h>
#include <stdio.h>
#include <time.h>

#define BOARD_HANDLE 0x43470001u

static int initialized;
static int openCount;
static uint32_t backlight = 100;
static uint32_t backlightEnable = 1;

int CgosLibInitialize(void)
{
    initialized = 1;
    return 1;
}

int CgosLibInstall(uint32_t install)
{
    (void)install;
    return 1;
}

int CgosLibUninitialize(void)
{
    initialized = 0;
    openCount = 0;
    return 1;
}

int CgosBoardOpen(uint32_t dwClass, uint32_t dwNum, uint32_t flags, uint32_t *phCgos)
{
    (void)dwClass;
    (void)flags;
    if (!initialized || dwNum != 0 || !phCgos)
        return 0;
    openCount++;
    *phCgos = BOARD_HANDLE;
    return 1;
}

static int valid(uint32_t hCgos, uint32_t unit)
{
    return openCount > 0 && hCgos == BOARD_HANDLE && unit == 0;
}

int CgosBoardClose(uint32_t hCgos)
{
    if (!valid(hCgos, 0))
        return 0;
    openCount--;
    return 1;
}

int CgosVgaSetBacklight(uint32_t hCgos, uint32_t unit, uint32_t setting)
{
    if (!valid(hCgos, unit) || setting > 100)
        return 0;
    backlight = setting;
    return 1;
}

int CgosVgaGetBacklight(uint32_t hCgos, uint32_t unit, uint32_t *pdwSetting)
{
    if (!valid(hCgos, unit) || !pdwSetting)
        return 0;
    *pdwSetting = backlight;
    return 1;
}

int CgosVgaSetBacklightEnable(uint32_t hCgos, uint32_t unit, uint32_t setting)
{
    if (!valid(hCgos, unit))
        return 0;
    backlightEnable = setting;
    return 1;
}

int CgosVgaGetBacklightEnable(uint32_t hCgos, uint32_t unit, uint32_t *pdwSetting)
{
    if (!valid(hCgos, unit) || !pdwSetting)
        return 0;
    *pdwSetting = backlightEnable;
    return 1;
}

int CgosBoardGetRunningTimeMeter(uint32_t hCgos, uint32_t *pdwCount)
{
    struct timespec ts;
    if (!valid(hCgos, 0) || !pdwCount || clock_gettime(CLOCK_BOOTTIME, &ts) != 0)
        return 0;
    *pdwCount = (uint32_t)(ts.tv_sec / 3600);
    return 1;
}

int CgosTemperatureGetCurrent(uint32_t hCgos, uint32_t dwUnit, uint32_t *pdwSetting, uint32_t *pdwStatus)
{
    char path[64];
    long milli = 40000;
    FILE *f;
    if (openCount <= 0 || hCgos != BOARD_HANDLE || !pdwSetting || !pdwStatus)
        return 0;
    snprintf(path, sizeof path, "/sys/class/thermal/thermal_zone%u/temp", dwUnit);
    f = fopen(path, "r");
    if (f)
    {
        if (fscanf(f, "%ld", &milli) != 1)
            milli = 40000;
        fclose(f);
    }
    *pdwSetting = (uint32_t)milli;
    *pdwStatus = 1;
    return 1;
}
