/* Stand-in for the Windows kernel32 GetShortPathName, for Mono on Linux (NAnt.ActelTasks.dll.config
   maps kernel32.dll to this library). Linux has no short names: the short path of an existing file
   is its own path. Mono passes the strings as UTF-8. Returns the length copied, the size needed
   where the buffer is too small, or 0 where the file does not exist. */
#include <string.h>
#include <unistd.h>

int GetShortPathName(const char *path, char *shortPath, int shortPathLength)
{
    size_t length;

    if (path == NULL || access(path, F_OK) != 0)
        return 0;
    length = strlen(path);
    if ((int)length >= shortPathLength)
        return (int)length + 1;
    memcpy(shortPath, path, length + 1);
    return (int)length;
}
