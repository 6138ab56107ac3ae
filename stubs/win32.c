/*
 * Stand-in for the Windows DLLs that Form1 calls, for Mono on X11 (built as
 * libuser32.so for user32.dll and as libwinmm.so for winmm.dll).
 *   user32: RegisterHotKey, UnregisterHotKey (XGrabKey; a listener thread posts
 *           WM_HOTKEY to the window through Mono's _SWF_PostMessageAtom),
 *           GetDC, GetWindowDC, ReleaseDC (libgdiplus Graphics on an X drawable,
 *           which Mono's BitBlt in libgdiplus copies from),
 *           GetForegroundWindow, GetWindowRect.
 *   winmm:  mciSendString, a plain stand-in for the sound device: it plays
 *           nothing, writes each command to standard error and returns 0.
 */
#include <X11/Xlib.h>
#include <X11/keysym.h>
#include <pthread.h>
#include <stdio.h>
#include <unistd.h>

#define WM_HOTKEY 0x0312
#define MAX_HOTKEYS 64

typedef struct { int left, top, right, bottom; } RECT;

extern int GdipCreateFromXDrawable_linux(Drawable d, Display *dpy, void **graphics);
extern int GdipDeleteGraphics(void *graphics);

static Display *hotkey_dpy; /* the listener's own connection */
static Display *dc_dpy;     /* for DCs and window queries */
static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;
static struct { Window hwnd; int id; KeyCode code; unsigned int mods; } hotkeys[MAX_HOTKEYS];
static int hotkey_count;
/* each key is grabbed also with Caps Lock and Num Lock on */
static const unsigned int locks[] = { 0, LockMask, Mod2Mask, LockMask | Mod2Mask };
static int x_error;

static int on_x_error(Display *dpy, XErrorEvent *e) { x_error = e->error_code; return 0; }

static Display *open_display(Display **dpy)
{
    if (!*dpy) *dpy = XOpenDisplay(NULL);
    return *dpy;
}

/* Waits for grabbed keys and posts WM_HOTKEY (hwnd, msg, wParam = id, lParam) to the window. */
static void *listen_hotkeys(void *unused)
{
    for (;;) {
        pthread_mutex_lock(&lock);
        while (XPending(hotkey_dpy)) {
            XEvent ev;
            XNextEvent(hotkey_dpy, &ev);
            if (ev.type != KeyPress) continue;
            for (int i = 0; i < hotkey_count; i++) {
                if (hotkeys[i].code != ev.xkey.keycode || hotkeys[i].mods != (ev.xkey.state & (ShiftMask | ControlMask | Mod1Mask))) continue;
                XEvent msg = { 0 };
                msg.xclient.type = ClientMessage;
                msg.xclient.window = hotkeys[i].hwnd;
                msg.xclient.message_type = XInternAtom(hotkey_dpy, "_SWF_PostMessageAtom", False);
                msg.xclient.format = 32;
                msg.xclient.data.l[0] = hotkeys[i].hwnd;
                msg.xclient.data.l[1] = WM_HOTKEY;
                msg.xclient.data.l[2] = hotkeys[i].id;
                XSendEvent(hotkey_dpy, hotkeys[i].hwnd, False, NoEventMask, &msg);
                XFlush(hotkey_dpy);
            }
        }
        pthread_mutex_unlock(&lock);
        usleep(10000);
    }
    return NULL;
}

/* Virtual-key codes with an X keysym; 0 for the others. */
static KeySym vk_to_keysym(int vk)
{
    static const struct { int vk; KeySym sym; } keys[] = {
        { 0x08, XK_BackSpace }, { 0x09, XK_Tab }, { 0x0C, XK_Clear }, { 0x0D, XK_Return },
        { 0x13, XK_Pause }, { 0x14, XK_Caps_Lock }, { 0x1B, XK_Escape }, { 0x20, XK_space },
        { 0x21, XK_Prior }, { 0x22, XK_Next }, { 0x23, XK_End }, { 0x24, XK_Home },
        { 0x25, XK_Left }, { 0x26, XK_Up }, { 0x27, XK_Right }, { 0x28, XK_Down },
        { 0x29, XK_Select }, { 0x2B, XK_Execute }, { 0x2C, XK_Print }, { 0x2D, XK_Insert },
        { 0x2E, XK_Delete }, { 0x2F, XK_Help }, { 0x5B, XK_Super_L }, { 0x5C, XK_Super_R },
        { 0x5D, XK_Menu }, { 0x6A, XK_KP_Multiply }, { 0x6B, XK_KP_Add }, { 0x6C, XK_KP_Separator },
        { 0x6D, XK_KP_Subtract }, { 0x6E, XK_KP_Decimal }, { 0x6F, XK_KP_Divide },
        { 0x90, XK_Num_Lock }, { 0x91, XK_Scroll_Lock },
        { 0xBA, XK_semicolon }, { 0xBB, XK_equal }, { 0xBC, XK_comma }, { 0xBD, XK_minus },
        { 0xBE, XK_period }, { 0xBF, XK_slash }, { 0xC0, XK_grave }, { 0xDB, XK_bracketleft },
        { 0xDC, XK_backslash }, { 0xDD, XK_bracketright }, { 0xDE, XK_apostrophe },
    };
    if (vk >= 0x70 && vk <= 0x87) return XK_F1 + (vk - 0x70);
    if (vk >= 0x30 && vk <= 0x39) return XK_0 + (vk - 0x30);
    if (vk >= 0x41 && vk <= 0x5A) return XK_a + (vk - 0x41);
    if (vk >= 0x60 && vk <= 0x69) return XK_KP_0 + (vk - 0x60);
    for (size_t i = 0; i < sizeof keys / sizeof keys[0]; i++)
        if (keys[i].vk == vk) return keys[i].sym;
    return 0;
}

/* Ungrabs the key of hotkeys[i] and takes it from the table; the lock is held. */
static void drop_hotkey(int i)
{
    for (int j = 0; j < 4; j++)
        XUngrabKey(hotkey_dpy, hotkeys[i].code, hotkeys[i].mods | locks[j], DefaultRootWindow(hotkey_dpy));
    XSync(hotkey_dpy, False);
    hotkeys[i] = hotkeys[--hotkey_count];
}

int RegisterHotKey(void *hwnd, int id, unsigned int mod, unsigned int vk)
{
    static pthread_t listener;
    if (!open_display(&hotkey_dpy) || hotkey_count == MAX_HOTKEYS) return 0;
    KeySym sym = vk_to_keysym(vk);
    KeyCode code = sym ? XKeysymToKeycode(hotkey_dpy, sym) : 0;
    if (!code) return 0;
    /* MOD_ALT 1, MOD_CONTROL 2, MOD_SHIFT 4 */
    unsigned int mods = (mod & 1 ? Mod1Mask : 0) | (mod & 2 ? ControlMask : 0) | (mod & 4 ? ShiftMask : 0);

    pthread_mutex_lock(&lock);
    XErrorHandler old_handler = XSetErrorHandler(on_x_error);
    /* like user32, a destroyed window's keys are freed, and a key and modifiers that an id holds are refused */
    for (int i = 0; i < hotkey_count; i++) {
        XWindowAttributes attr;
        if (!XGetWindowAttributes(hotkey_dpy, hotkeys[i].hwnd, &attr)) drop_hotkey(i--);
        else if (hotkeys[i].code == code && hotkeys[i].mods == mods) {
            XSetErrorHandler(old_handler);
            pthread_mutex_unlock(&lock);
            return 0;
        }
    }
    x_error = 0;
    Window root = DefaultRootWindow(hotkey_dpy);
    for (int i = 0; i < 4; i++)
        XGrabKey(hotkey_dpy, code, mods | locks[i], root, False, GrabModeAsync, GrabModeAsync);
    XSync(hotkey_dpy, False);
    XSetErrorHandler(old_handler);
    int ok = x_error == 0;
    if (ok) {
        hotkeys[hotkey_count].hwnd = (Window)hwnd;
        hotkeys[hotkey_count].id = id;
        hotkeys[hotkey_count].code = code;
        hotkeys[hotkey_count].mods = mods;
        hotkey_count++;
        if (!listener) pthread_create(&listener, NULL, listen_hotkeys, NULL);
    }
    pthread_mutex_unlock(&lock);
    return ok;
}

int UnregisterHotKey(void *hwnd, int id)
{
    int found = 0;
    if (!hotkey_dpy) return 0;
    pthread_mutex_lock(&lock);
    for (int i = 0; i < hotkey_count; i++) {
        if (hotkeys[i].hwnd != (Window)hwnd || hotkeys[i].id != id) continue;
        drop_hotkey(i);
        found = 1;
        break;
    }
    pthread_mutex_unlock(&lock);
    return found;
}

void *GetWindowDC(void *hwnd)
{
    void *graphics = NULL;
    if (!open_display(&dc_dpy)) return NULL;
    GdipCreateFromXDrawable_linux(hwnd ? (Window)hwnd : DefaultRootWindow(dc_dpy), dc_dpy, &graphics);
    return graphics;
}

void *GetDC(void *hwnd) { return GetWindowDC(hwnd); }

int ReleaseDC(void *hwnd, void *hdc) { return hdc && GdipDeleteGraphics(hdc) == 0; }

/* The focused window's top-level window; with PointerRoot (no window manager) the
   top-level window under the pointer; the root when there is none. */
void *GetForegroundWindow(void)
{
    Window focus, root, parent, *children;
    unsigned int n, mask;
    int revert, x, y;
    if (!open_display(&dc_dpy)) return NULL;
    root = DefaultRootWindow(dc_dpy);
    XGetInputFocus(dc_dpy, &focus, &revert);
    if (focus == PointerRoot && XQueryPointer(dc_dpy, root, &root, &focus, &x, &y, &x, &y, &mask) && focus)
        return (void *)focus;
    if (focus == None || focus == PointerRoot) return (void *)root;
    while (focus != root && XQueryTree(dc_dpy, focus, &root, &parent, &children, &n)) {
        if (children) XFree(children);
        if (parent == root) break;
        focus = parent;
    }
    return (void *)focus;
}

int GetWindowRect(void *hwnd, RECT *rect)
{
    XWindowAttributes attr;
    Window child;
    int x, y;
    if (!open_display(&dc_dpy) || !XGetWindowAttributes(dc_dpy, (Window)hwnd, &attr)) return 0;
    XTranslateCoordinates(dc_dpy, (Window)hwnd, attr.root, 0, 0, &x, &y, &child);
    rect->left = x;
    rect->top = y;
    rect->right = x + attr.width;
    rect->bottom = y + attr.height;
    return 1;
}

int mciSendString(const char *command, char *ret, int size, int callback)
{
    fprintf(stderr, "mciSendString: %s\n", command);
    return 0;
}
