/* Stand-in for the Windows shell's shell32.dll and kernel32.dll: ShellExecuteEx and GetLastError,
   as OpenWithDialog declares them. Built into libshell32.so, with libkernel32.so a link to it, so that
   both names load one library and share its last error. A failure also leaves the error in errno,
   where Mono's SetLastError marshalling reads it for Marshal.GetLastWin32Error. */
#include <errno.h>
#include <stdio.h>
#include <unistd.h>

#define ERROR_FILE_NOT_FOUND 2

typedef struct {
    int cbSize;
    unsigned int fMask;
    void *hwnd;
    const char *lpVerb;
    const char *lpFile;
    const char *lpParameters;
    const char *lpDirectory;
    unsigned int nShow;
    void *hInstApp, *lpIDList, *lpClass, *hkeyClass;
    int dwHotKey;
    void *hIcon, *hProcess;
} SHELLEXECUTEINFO;

static unsigned int last_error;

int ShellExecuteEx(SHELLEXECUTEINFO *info)
{
    if (access(info->lpFile, F_OK) != 0) {
        errno = last_error = ERROR_FILE_NOT_FOUND;
        return 0;
    }
    printf("%s %s\n", info->lpVerb, info->lpFile);
    fflush(stdout);
    return 1;
}

unsigned int GetLastError(void)
{
    return last_error;
}
