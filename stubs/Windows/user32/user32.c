/* Stand-in for the user32.dll functions DetailFrm/UserControl1 import (GetSystemMenu, InsertMenu): Mono's X11 windows have no Win32 system menu, so both do nothing. */
#include <stddef.h>

void *GetSystemMenu(void *hWnd, int bRevert)
{
    return NULL;
}

int InsertMenu(void *hMenu, int wPosition, int wFlags, int wIDNewItem, const char *lpNewItem)
{
    return 0;
}
