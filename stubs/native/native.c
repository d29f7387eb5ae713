/*
 * Native stand-in for what the program's native glue and the designer call in Windows itself
 * (user32, kernel32, MFC, the C runtime, ...) and in the modules' own native code. Each called
 * name is exported with the plainest body; memory and string functions of the C runtime hand on
 * to libc. Mono reaches it through the dllmap of each assembly's .config.
 */
#include <stdint.h>

/* user32 */
int64_t LockWindowUpdate(void *hwnd) { return 1; }
