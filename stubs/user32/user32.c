/* Stand-in for Windows' user32.dll, which Mono doesn't have: only the two calls that the
 * RP150Tool constructor makes to add its Version item to the system menu. Mono's windows have
 * no system menu to add to, so GetSystemMenu hands back the window's handle as the menu and
 * AppendMenu reports success without drawing anything. Built into libuser32.so beside
 * RP150Tool.exe, where Mono looks for user32.dll. */
#include <stdint.h>

void *GetSystemMenu(void *hWnd, uint32_t bRevert)
{
	(void)bRevert;
	return hWnd;
}

int32_t AppendMenu(void *hMenu, uint32_t uFlags, uint32_t uIDNewItem, const char *lpNewItem)
{
	(void)hMenu; (void)uFlags; (void)uIDNewItem; (void)lpNewItem;
	return 1;
}
