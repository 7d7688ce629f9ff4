/* Stand-in for the Windows API entry points (user32, gdi32, kernel32, shell32, oleaut32) that the
   project's code calls and Mono on Linux lacks. Built by winapi.targets into libwinapi.so next to each
   assembly that imports it, and mapped in by that assembly's .config (winapi.config, Mono's dllmap),
   so the call sites stay as they are. Only the functions called, answering as Windows would for a
   plain desktop. */
#include <stdint.h>
#include <string.h>
