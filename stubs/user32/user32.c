/* Stand-in for the Windows user32.dll: one display with a few modes, a current mode and an
   orientation; hotkeys, window messages and the mouse-wheel setting. Changes are printed on
   standard error. Built as libuser32.so and libUser32.so, the names Mono looks for.
   A hotkey is grabbed on the X root window, on an X connection and a thread of its own; a press is
   posted to the window as WM_HOTKEY in the ClientMessage that Mono's X11 driver takes as a posted
   message. */
#include <stdio.h>
#include <string.h>
#include <pthread.h>
#include <unistd.h>
#include <X11/Xlib.h>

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

#define WM_HOTKEY 0x0312
#define MOD_ALT 1
#define MOD_CONTROL 2
#define MOD_SHIFT 4
#define MAX_HOTKEYS 64

static struct { void *window; int id; unsigned int modifiers, key, state; KeyCode code; } hotkeys[MAX_HOTKEYS];
static int hotkey_count;
static Display *display;
static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;

static void post_hotkey(int index)
{
    XEvent event;
    memset(&event, 0, sizeof event);
    event.xclient.type = ClientMessage;
    event.xclient.window = (Window)hotkeys[index].window;
    event.xclient.message_type = XInternAtom(display, "_SWF_PostMessageAtom", False);
    event.xclient.format = 32;
    event.xclient.data.l[0] = (long)hotkeys[index].window;
    event.xclient.data.l[1] = WM_HOTKEY;
    event.xclient.data.l[2] = hotkeys[index].id;
    event.xclient.data.l[3] = hotkeys[index].modifiers | hotkeys[index].key << 16;
    XSendEvent(display, event.xclient.window, False, NoEventMask, &event);
    XFlush(display);
    fprintf(stderr, "user32: hotkey %d pressed\n", hotkeys[index].id);
}

static void *listen_hotkeys(void *unused)
{
    XEvent event;
    for (;;) {
        pthread_mutex_lock(&lock);
        while (XPending(display)) {
            XNextEvent(display, &event);
            unsigned int state = event.xkey.state & (ShiftMask | ControlMask | Mod1Mask);
            for (int i = 0; event.type == KeyPress && i < hotkey_count; i++)
                if (hotkeys[i].code == event.xkey.keycode && hotkeys[i].state == state)
                    post_hotkey(i);
        }
        pthread_mutex_unlock(&lock);
        usleep(20000);
    }
    return NULL;
}

int RegisterHotKey(void *window, int id, unsigned int modifiers, unsigned int key)
{
    pthread_t thread;
    int done = 0;
    pthread_mutex_lock(&lock);
    if (!display && (display = XOpenDisplay(NULL)))
        pthread_create(&thread, NULL, listen_hotkeys, NULL);
    if (display && hotkey_count < MAX_HOTKEYS) {
        hotkeys[hotkey_count].window = window;
        hotkeys[hotkey_count].id = id;
        hotkeys[hotkey_count].modifiers = modifiers;
        hotkeys[hotkey_count].key = key;
        hotkeys[hotkey_count].state = (modifiers & MOD_ALT ? Mod1Mask : 0) | (modifiers & MOD_CONTROL ? ControlMask : 0)
            | (modifiers & MOD_SHIFT ? ShiftMask : 0);
        hotkeys[hotkey_count].code = XKeysymToKeycode(display, key);
        XGrabKey(display, hotkeys[hotkey_count].code, hotkeys[hotkey_count].state, DefaultRootWindow(display), False,
            GrabModeAsync, GrabModeAsync);
        XFlush(display);
        hotkey_count++;
        done = 1;
        fprintf(stderr, "user32: hotkey %d registered (modifiers %u, key %u)\n", id, modifiers, key);
    }
    pthread_mutex_unlock(&lock);
    return done;
}

int UnregisterHotKey(void *window, int id)
{
    int done = 0;
    pthread_mutex_lock(&lock);
    for (int i = 0; i < hotkey_count; i++)
        if (hotkeys[i].window == window && hotkeys[i].id == id) {
            XUngrabKey(display, hotkeys[i].code, hotkeys[i].state, DefaultRootWindow(display));
            XFlush(display);
            hotkeys[i--] = hotkeys[--hotkey_count];
            done = 1;
        }
    pthread_mutex_unlock(&lock);
    return done;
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
