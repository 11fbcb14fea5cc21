/* Stand-in for Windows' user32.dll under Mono: the few calls that NativeMethods makes.
   GetForegroundWindow returns the window last passed to SetForegroundWindow; FindWindow finds no
   window (this host has none of Windows' windows) and PostMessage does nothing. */
#include <stddef.h>

static void *foreground;

void *GetForegroundWindow(void) { return foreground; }

int SetForegroundWindow(void *window) { foreground = window; return 1; }

void *FindWindow(const char *className, const char *windowName) { return NULL; }

int PostMessage(void *window, unsigned int message, void *wParam, void *lParam) { return 0; }
