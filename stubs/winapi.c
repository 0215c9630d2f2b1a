/* Stand-in for the Windows API functions that WinApi calls (kernel32.dll, user32, User32.dll),
 * built into libwinapi.so and reached under Mono through the <dllmap> entries of App.config.
 * The process already writes to the terminal it was started from, and Mono's Windows Forms
 * moves its own windows: each call answers as Windows does when it has done the call. */

/* A console is there: attaching and allocating succeed. */
int AttachConsole(unsigned int process_id) { return 1; }
int AllocConsole(void) { return 1; }

/* No window had the capture before, so SetCapture gives back none. */
int SetCapture(void *window) { return 0; }
int ReleaseCapture(void) { return 1; }

/* WM_SYSCOMMAND answers 0 once it is processed. */
long SendMessage(void *window, int message, long wparam, long lparam) { return 0; }
