/* Stand-in for the Windows API functions that WinApi calls (kernel32.dll, user32, User32.dll),
 * built into libwinapi.so and reached under Mono through the <dllmap> entries of App.config.
 * The process already writes to the terminal it was started from, and SendMessage runs the
 * system's move loop through Xlib: each call answers as Windows does when it has done the call. */
#include <X11/Xlib.h>
#include <unistd.h>

/* A console is there: attaching and allocating succeed. */
int AttachConsole(unsigned int process_id) { return 1; }
int AllocConsole(void) { return 1; }

/* No window had the capture before, so SetCapture gives back none. */
int SetCapture(void *window) { return 0; }
int ReleaseCapture(void) { return 1; }

/* WM_SYSCOMMAND with SC_MOVE (low four bits masked off) moves the window's top-level, the parent
 * of Mono's client window, with the pointer while the left button is held, and returns when it
 * is released. Any other message answers 0, as does the move once it is done. */
long SendMessage(void *window, int message, int wparam, int lparam)
{
    Display *display;
    Window root, top, child, *children;
    unsigned int count, mask;
    int startX, startY, x, y, lastX, lastY, left, topY, unused;

    if (message != 0x0112 || (wparam & 0xFFF0) != 0xF010 || !(display = XOpenDisplay(NULL)))
        return 0;
    XQueryTree(display, (Window)window, &root, &top, &children, &count);
    if (children)
        XFree(children);
    XTranslateCoordinates(display, top, root, 0, 0, &left, &topY, &child);
    XQueryPointer(display, root, &root, &child, &startX, &startY, &unused, &unused, &mask);
    lastX = startX;
    lastY = startY;
    while (mask & Button1Mask) {
        usleep(10000);
        XQueryPointer(display, root, &root, &child, &x, &y, &unused, &unused, &mask);
        if (x != lastX || y != lastY) {
            XMoveWindow(display, top, left + x - startX, topY + y - startY);
            XFlush(display);
            lastX = x;
            lastY = y;
        }
    }
    XCloseDisplay(display);
    return 0;
}
