/* Stand-in for the Windows user32.dll: one display with a few modes, a current mode and an
   orientation; hotkeys, window messages and the mouse-wheel setting. Changes are printed on
   standard error. Built as libuser32.so and libUser32.so, the names Mono looks for. */
#include <stdio.h>
#include <string.h>

typedef struct {
    char dmDeviceName[32];
    short dmSpecVersion, dmDriverVersion, dmSize, dmDriverExtra;
    int dmFields, dmPositionX, dmPositionY, dmDisplayOrientation, dmDisplayFixedOutput;
    short dmColor, dmDuplex, dmYResolution, dmTTOption, dmCollate;
    char dmFormName[32];
    short dmLogPixels, dmBitsPerPel;
    int dmPelsWidth, dmPelsHeight, dmDisplayFlags, dmDisplayFrequency, dmICMMethod, dmICMIntent,
        dmMediaType, dmDitherType, dmReserved1, dmReserved2, dmPanningWidth, dmPanningHeight;
} DEVMODE;

#define ENUM_CURRENT_SETTINGS -1
#define CDS_TEST 2
#define DISP_CHANGE_SUCCESSFUL 0
#define DISP_CHANGE_BADMODE -2
#define SPI_GETWHEELSCROLLLINES 0x68
#define SPI_SETWHEELSCROLLLINES 0x69

static const int modes[][2] = { { 800, 600 }, { 1024, 600 }, { 1024, 768 }, { 1280, 720 } };
#define MODE_COUNT (int)(sizeof modes / sizeof modes[0])
static int width = 1024, height = 600, orientation = 0;
static unsigned int wheel_lines = 3;

static void fill(DEVMODE *mode, int w, int h, int o)
{
    memset(mode, 0, sizeof *mode);
    strcpy(mode->dmDeviceName, "DISPLAY1");
    mode->dmSize = sizeof *mode;
    mode->dmFields = 0x80 | 0x80000 | 0x100000; /* DM_DISPLAYORIENTATION | DM_PELSWIDTH | DM_PELSHEIGHT */
    mode->dmBitsPerPel = 32;
    mode->dmDisplayFrequency = 60;
    mode->dmPelsWidth = w;
    mode->dmPelsHeight = h;
    mode->dmDisplayOrientation = o;
}

static int listed(int w, int h)
{
    for (int i = 0; i < MODE_COUNT; i++)
        if ((modes[i][0] == w && modes[i][1] == h) || (modes[i][0] == h && modes[i][1] == w))
            return 1;
    return 0;
}

int EnumDisplaySettings(const char *device, int mode_number, DEVMODE *mode)
{
    if (mode_number == ENUM_CURRENT_SETTINGS) {
        fill(mode, width, height, orientation);
        return 1;
    }
    if (mode_number < 0 || mode_number >= MODE_COUNT)
        return 0;
    fill(mode, modes[mode_number][0], modes[mode_number][1], 0);
    return 1;
}

int ChangeDisplaySettings(DEVMODE *mode, int flags)
{
    if (!listed(mode->dmPelsWidth, mode->dmPelsHeight))
        return DISP_CHANGE_BADMODE;
    if (flags & CDS_TEST)
        return DISP_CHANGE_SUCCESSFUL;
    width = mode->dmPelsWidth;
    height = mode->dmPelsHeight;
    if (mode->dmFields & 0x80)
        orientation = mode->dmDisplayOrientation;
    fprintf(stderr, "user32: display %dx%d, orientation %d\n", width, height, orientation);
    return DISP_CHANGE_SUCCESSFUL;
}

int SendMessageA(void *window, int message, int wparam, int lparam)
{
    return 0;
}

int RegisterHotKey(void *window, int id, unsigned int modifiers, unsigned int key)
{
    fprintf(stderr, "user32: hotkey %d registered (modifiers %u, key %u)\n", id, modifiers, key);
    return 1;
}

int UnregisterHotKey(void *window, int id)
{
    return 1;
}

int SystemParametersInfo(unsigned int action, unsigned int param, void *pv_param, unsigned int win_ini)
{
    if (action == SPI_SETWHEELSCROLLLINES) {
        wheel_lines = param;
        fprintf(stderr, "user32: mouse wheel scrolls %u lines\n", wheel_lines);
        return 1;
    }
    if (action == SPI_GETWHEELSCROLLLINES && pv_param) {
        *(unsigned int *)pv_param = wheel_lines;
        return 1;
    }
    return 0;
}
