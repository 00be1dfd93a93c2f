/* Stand-in for the six user32 and kernel32 functions that Win32.cs and NativeMethods.cs import,
 * which only Windows has. Atoms and registered messages share one table of names, as on Windows;
 * hotkeys are kept by id. There are no windows of other programs here, so PostMessage only
 * answers that the message was posted. */
#include <stdlib.h>
#include <string.h>

#define MAX_NAMES 256
#define MAX_HOTKEYS 64
#define FIRST_ATOM 0xC000

static char *names[MAX_NAMES];
static int hotkeys[MAX_HOTKEYS];
static int hotkeyCount;

unsigned short GlobalAddAtom(const char *name)
{
    int free = -1;
    for (int i = 0; i < MAX_NAMES; i++)
    {
        if (names[i] && strcmp(names[i], name) == 0)
            return FIRST_ATOM + i;
        if (!names[i] && free < 0)
            free = i;
    }
    if (free < 0)
        return 0;
    names[free] = strdup(name);
    return FIRST_ATOM + free;
}

unsigned short GlobalDeleteAtom(int atom)
{
    int i = atom - FIRST_ATOM;
    if (i < 0 || i >= MAX_NAMES || !names[i])
        return atom;
    free(names[i]);
    names[i] = NULL;
    return 0;
}

int RegisterWindowMessage(const char *name)
{
    return GlobalAddAtom(name);
}

int PostMessage(void *hwnd, int msg, void *wparam, void *lparam)
{
    return 1;
}

int RegisterHotKey(void *hwnd, int id, int modifiers, int vk)
{
    for (int i = 0; i < hotkeyCount; i++)
        if (hotkeys[i] == id)
            return 0;
    if (hotkeyCount == MAX_HOTKEYS)
        return 0;
    hotkeys[hotkeyCount++] = id;
    return 1;
}

int UnregisterHotKey(void *hwnd, int id)
{
    for (int i = 0; i < hotkeyCount; i++)
    {
        if (hotkeys[i] == id)
        {
            hotkeys[i] = hotkeys[--hotkeyCount];
            return 1;
        }
    }
    return 0;
}
