/* Stand-in for the Windows API entry points (user32, gdi32, kernel32, shell32, oleaut32) that the
   project's code calls and Mono on Linux lacks. Built by winapi.targets into libwinapi.so next to each
   assembly that imports it, and mapped in by that assembly's .config (winapi.config, Mono's dllmap),
   so the call sites stay as they are. Only the functions called, answering as Windows would for a
   plain desktop. */
#include <stdint.h>
#include <string.h>

/* user32 GetParent (017 EmbeddableUserControl): the desktop's windows are top-level here, no parent known. */
void *GetParent(void *hwnd) { (void) hwnd; return 0; }

/* gdi32 GetDeviceCaps (017/018 GetScalingFactor, GetDPI): a plain unscaled 96-dpi desktop, so the
   logical and the physical screen height agree. */
int GetDeviceCaps(void *hdc, int index) {
  (void) hdc;
  switch (index) {
    case 88: case 90: return 96;      /* LOGPIXELSX, LOGPIXELSY */
    case 10: case 117: return 1080;   /* VERTRES, DESKTOPVERTRES */
    default: return 0;
  }
}

/* kernel32 GetCurrentThreadId (017 KeyboardBridge): the calling thread's id. */
#include <unistd.h>
#include <sys/syscall.h>
uint32_t GetCurrentThreadId(void) { return (uint32_t) syscall(SYS_gettid); }

/* user32 SetWindowsHookEx (017 KeyboardBridge): Mono's message loop has no hook chain, so no hook is
   installed: NULL, as Windows answers when it cannot set one. */
void *SetWindowsHookEx(int idHook, void *proc, void *hMod, uint32_t threadId) {
  (void) idHook; (void) proc; (void) hMod; (void) threadId; return 0;
}

/* user32 GetWindowLongW (017 EmbeddableUserControl): no style is known for a window of Mono's. */
int32_t GetWindowLongW(void *hwnd, int index) { (void) hwnd; (void) index; return 0; }

/* user32 RegisterHotKey (019 KeyboardHook, zSelectIconForm): Mono's windows get no WM_HOTKEY, so no
   hot key is registered: FALSE, as Windows answers when it cannot register one. */
int RegisterHotKey(void *hwnd, int id, unsigned modifiers, unsigned vk) {
  (void) hwnd; (void) id; (void) modifiers; (void) vk; return 0;
}

/* user32 SystemParametersInfo (019 zSelectIconForm SPI_SETDRAGFULLWINDOWS): the setting is taken: TRUE. */
int SystemParametersInfo(unsigned action, unsigned param, intptr_t pv, unsigned winIni) {
  (void) action; (void) param; (void) pv; (void) winIni; return 1;
}

/* user32 GetKeyboardLayoutName (019 zTextBox.zKeyboardName): the US English layout "00000409". */
int64_t GetKeyboardLayoutName(char *klid) { strcpy(klid, "00000409"); return 1; }
