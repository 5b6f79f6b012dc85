/* Stand-in for Windows' user32.dll under Mono: built into libuser32.so beside StationGenius.exe.
   Each function that the Panel calls does nothing: FindWindowEx finds no window and SendMessage
   returns 0; the others return success. */
#include <stdint.h>

int SetWindowText(void *hWnd, const void *text) { return 1; }
void *FindWindowEx(void *parent, void *after, const void *cls, const void *window) { return 0; }
intptr_t SendMessage(void *hWnd, int msg, intptr_t wParam, intptr_t lParam) { return 0; }
int ReleaseCapture(void) { return 1; }
int RegisterHotKey(void *hWnd, int id, unsigned int modifiers, unsigned int vk) { return 1; }
int UnregisterHotKey(void *hWnd, int id) { return 1; }
