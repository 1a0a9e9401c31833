/* Stand-in for the Congatec board controller library (Cgos.dll) on these machines, built as
 * libCgos.so. One board: CgosBoardOpen gives its handle, and the backlight intensity (0..100) and
 * enable are kept in memory for the process. Functions return 1 on success, 0 on failure. */
#include <stdint.h>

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
