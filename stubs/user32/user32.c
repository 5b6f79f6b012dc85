/* Stand-in for Windows' user32.dll under Mono: built into libuser32.so beside StationGenius.exe.
   Hotkeys are kept in a table, and RegisterHotKey fails, as Windows does, for keys that another
   hotkey holds; none ever fires. The rest does nothing: FindWindowEx finds no window and
   SendMessage returns 0; SetWindowText and ReleaseCapture return success. */
#include <stdint.h>

int SetWindowText(void *hWnd, const void *text) { return 1; }
void *FindWindowEx(void *parent, void *after, const void *cls, const void *window) { return 0; }
intptr_t SendMessage(void *hWnd, int msg, intptr_t wParam, intptr_t lParam) { return 0; }
int ReleaseCapture(void) { return 1; }

static struct { void *hWnd; int id; unsigned int modifiers, vk; } hotkeys[256];
static int count;

int RegisterHotKey(void *hWnd, int id, unsigned int modifiers, unsigned int vk) {
    for (int i = 0; i < count; i++)
        if (hotkeys[i].modifiers == modifiers && hotkeys[i].vk == vk) return 0;
    if (count == 256) return 0;
    hotkeys[count].hWnd = hWnd; hotkeys[count].id = id;
    hotkeys[count].modifiers = modifiers; hotkeys[count].vk = vk;
    count++;
    return 1;
}

int UnregisterHotKey(void *hWnd, int id) {
    for (int i = 0; i < count; i++)
        if (hotkeys[i].hWnd == hWnd && hotkeys[i].id == id) { hotkeys[i] = hotkeys[--count]; return 1; }
    return 0;
}
