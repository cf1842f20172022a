/*
 * STAND-IN for the one Windows kernel32 call the programs make, built with gcc into
 * libkernel32.so so that Mono loads it for [DllImport("kernel32.dll")].
 * GetModuleFileName(0, buf, size): the full path of the running program's .exe (the first
 * argument in /proc/self/cmdline ending in .exe, made absolute) with '\' as separator, as
 * Windows gives it; returns its length, 0 on failure.
 */
#include <limits.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

unsigned int GetModuleFileName(void *module, char *buf, int size)
{
    char args[8192], full[PATH_MAX];
    size_t n, at, len;
    FILE *f = fopen("/proc/self/cmdline", "rb");
    (void)module;
    if (!f)
        return 0;
    n = fread(args, 1, sizeof(args) - 1, f);
    fclose(f);
    args[n] = '\0';
    for (at = 0; at < n; at += strlen(args + at) + 1) {
        len = strlen(args + at);
        if (len > 4 && strcmp(args + at + len - 4, ".exe") == 0 && realpath(args + at, full)) {
            char *p;
            len = strlen(full);
            if (size <= 0 || len >= (size_t)size)
                return 0;
            for (p = full; *p; p++)
                if (*p == '/')
                    *p = '\\';
            memcpy(buf, full, len + 1);
            return (unsigned int)len;
        }
    }
    return 0;
}
