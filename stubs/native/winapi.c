/*
 * Stand-in for the Windows DLLs the programs call through P/Invoke (user32.dll and the others
 * mapped to this library by the <dllmap> lines in each program's .config).  There is no window
 * manager behind Mono's Windows Forms here, so the window calls return without effect.
 */
#include <stdint.h>

/* user32: ReleaseCapture() before dragging a borderless window. */
int ReleaseCapture(void)
{
	return 1;
}

/* user32: SendMessage(hwnd, msg, wParam, lParam); WM_NCLBUTTONDOWN drags a window on Windows. */
intptr_t SendMessage(intptr_t hwnd, int msg, intptr_t wParam, intptr_t lParam)
{
	return 0;
}
