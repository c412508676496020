/* Stand-in for the kernel32.dll calls of the program (Mono finds it as libkernel32.so), above all the PPJoy driver's:
   joystick n, "\\.\PPJoyIOCTL<n>", is the file PPJoyIOCTL<n> in the folder named by the variable PPJOY_DIR (made on
   open; no variable: nothing opens), and IOCTL_PPORTJOY_SET_STATE writes the joystick state at its start. */
#include <fcntl.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <unistd.h>

#define INVALID_HANDLE_VALUE ((intptr_t)-1)
#define IOCTL_PPORTJOY_SET_STATE 0x00220000u

intptr_t CreateFileW(const uint16_t *name, uint32_t access, uint32_t share, void *security, uint32_t disposition,
		     uint32_t flags, void *template_file)
{
	const char *dir = getenv("PPJOY_DIR");
	char device[64], path[4096];
	size_t i;
	int fd;
	for (i = 0; name[i] && i < sizeof device - 1; i++)
		device[i] = name[i] < 128 ? (char)name[i] : '?';
	device[i] = 0;
	if (!dir || strncmp(device, "\\\\.\\PPJoyIOCTL", 14) != 0)
		return INVALID_HANDLE_VALUE;
	snprintf(path, sizeof path, "%s/%s", dir, device + 4);
	fd = open(path, O_RDWR | O_CREAT, 0644);
	return fd < 0 ? INVALID_HANDLE_VALUE : fd;
}

int DeviceIoControl(intptr_t handle, uint32_t code, const void *in, uint32_t in_size, void *out, uint32_t out_size,
		    uint32_t *returned, void *overlapped)
{
	if (code != IOCTL_PPORTJOY_SET_STATE || pwrite((int)handle, in, in_size, 0) != (ssize_t)in_size)
		return 0;
	if (returned)
		*returned = 0;
	return 1;
}

int CloseHandle(intptr_t handle)
{
	return close((int)handle) == 0;
}

/* The current folder, its bytes widened to UTF-16; the size needed, terminator in, when the buffer is too small. */
uint32_t GetCurrentDirectoryW(uint32_t size, uint16_t *buffer)
{
	char cwd[4096];
	uint32_t i, length;
	if (!getcwd(cwd, sizeof cwd))
		return 0;
	length = (uint32_t)strlen(cwd);
	if (size < length + 1)
		return length + 1;
	for (i = 0; i <= length; i++)
		buffer[i] = (unsigned char)cwd[i];
	return length;
}
