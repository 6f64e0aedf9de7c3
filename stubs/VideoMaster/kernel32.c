/*
 * A stand-in for the kernel32 calls 012's VideoMasterDll makes to load the board's SDK library
 * at run time (LoadLibraryW, GetProcAddress, FreeLibrary), on dlopen: "Name.dll" loads
 * "Name.so" from this library's own folder, where the stand-ins are built.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdint.h>
#include <stdio.h>
#include <string.h>

#define EXPORT __attribute__((visibility("default")))

EXPORT void *LoadLibraryW(const uint16_t *FileName)
{
    char name[1024], path[2048];
    size_t n = 0;
    Dl_info self;
    char *slash, *dot;
    while (FileName[n] != 0 && n < sizeof(name) - 1)
    {
        name[n] = (char)FileName[n];
        n++;
    }
    name[n] = 0;
    dot = strrchr(name, '.');
    if (dot != NULL && strcasecmp(dot, ".dll") == 0)
        *dot = 0;
    if (!dladdr((void *)LoadLibraryW, &self) || self.dli_fname == NULL)
        return NULL;
    snprintf(path, sizeof(path), "%s", self.dli_fname);
    slash = strrchr(path, '/');
    snprintf(slash != NULL ? slash + 1 : path, sizeof(path) - (slash != NULL ? (size_t)(slash + 1 - path) : 0), "%s.so", name);
    return dlopen(path, RTLD_NOW | RTLD_LOCAL);
}

EXPORT void *GetProcAddress(void *Module, const char *ProcName)
{
    return Module != NULL ? dlsym(Module, ProcName) : NULL;
}

EXPORT int FreeLibrary(void *Module)
{
    return Module != NULL && dlclose(Module) == 0;
}
