/* Stands in for the Windows kernel32 functions the module declares (lstrlenW, lstrcpyW, LoadLibraryW,
 * GetProcAddress, FreeLibrary). Strings are UTF-16. LoadLibraryW maps NAME.dll to libNAME.so and looks in
 * this library's own folder (the application folder) first, as Windows does. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdint.h>
#include <stdio.h>
#include <string.h>
#include <strings.h>

typedef uint16_t WCHAR;

int lstrlenW(const WCHAR *s)
{
	int n = 0;
	if (s == NULL)
		return 0;
	while (s[n] != 0)
		n++;
	return n;
}

WCHAR *lstrcpyW(WCHAR *dst, const WCHAR *src)
{
	int i = 0;
	do
		dst[i] = src[i];
	while (src[i++] != 0);
	return dst;
}

void *LoadLibraryW(const WCHAR *name)
{
	char file[1024], path[2048];
	int i, n = lstrlenW(name);
	Dl_info self;
	void *h;

	if (n >= (int)sizeof(file))
		return NULL;
	for (i = 0; i <= n; i++)
		file[i] = name[i] < 0x80 ? (char)name[i] : '?';
	if (strchr(file, '/') != NULL)
		return dlopen(file, RTLD_NOW);
	if (n > 4 && strcasecmp(file + n - 4, ".dll") == 0)
		file[n - 4] = 0;
	if (dladdr((void *)LoadLibraryW, &self) && self.dli_fname && strrchr(self.dli_fname, '/')) {
		snprintf(path, sizeof(path), "%.*s/lib%s.so", (int)(strrchr(self.dli_fname, '/') - self.dli_fname),
			self.dli_fname, file);
		if ((h = dlopen(path, RTLD_NOW)) != NULL)
			return h;
	}
	snprintf(path, sizeof(path), "lib%s.so", file);
	return dlopen(path, RTLD_NOW);
}

void *GetProcAddress(void *module, const char *name)
{
	return dlsym(module, name);
}

int FreeLibrary(void *module)
{
	return dlclose(module) == 0;
}
