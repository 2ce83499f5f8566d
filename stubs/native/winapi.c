/*
 * Stand-in for the Windows DLLs the programs call through P/Invoke: user32, winmm, wininet and
 * kernel32, and the USB handset's USBPhone.dll and BT_EX.dll. The <dllmap> lines in each
 * program's .config map them to this library.
 *  - There is no window manager behind Mono's Windows Forms here, so the window calls return
 *    without effect.
 *  - PlaySound has no sound device: it reports the file it was asked to play on standard error.
 *  - InternetGetConnectedState reports connected when http_proxy is set (through the proxy) or a
 *    non-loopback interface is up (on the LAN).
 *  - The USB handset is a device that is not attached: detection and open report failure.
 */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <unistd.h>
#include <ifaddrs.h>
#include <net/if.h>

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

/* user32: ShowWindow(hwnd, nCmdShow); returns whether the window was visible before. */
int ShowWindow(intptr_t hwnd, int nCmdShow)
{
	return 0;
}

/* winmm: PlaySound(name, module, flags); a null name stops the sound playing. */
int PlaySound(const char *name, void *module, uint32_t flags)
{
	if (name)
		fprintf(stderr, "PlaySound: %s\n", name);
	else
		fprintf(stderr, "PlaySound: stop\n");
	fflush(stderr);
	return 1;
}

/* wininet: INTERNET_CONNECTION_LAN 0x02, INTERNET_CONNECTION_PROXY 0x04. */
int InternetGetConnectedState(int *flags, int reserved)
{
	const char *proxy = getenv("http_proxy");
	struct ifaddrs *list, *a;
	int lan = 0;

	if (proxy == NULL || *proxy == 0)
		proxy = getenv("HTTP_PROXY");
	if (getifaddrs(&list) == 0) {
		for (a = list; a; a = a->ifa_next)
			if (a->ifa_addr && (a->ifa_flags & IFF_UP) && !(a->ifa_flags & IFF_LOOPBACK))
				lan = 1;
		freeifaddrs(list);
	}
	if (flags)
		*flags = (proxy && *proxy ? 0x04 : 0) | (lan ? 0x02 : 0);
	return (proxy && *proxy) || lan;
}

/* kernel32: Sleep(milliseconds). */
int64_t Sleep(int64_t ms)
{
	usleep((useconds_t)ms * 1000);
	return 0;
}

/* USBPhone.dll: the handset is not attached. */
int32_t StartDeviceDetection(intptr_t hwnd, int32_t added, int32_t removed, int32_t keyDown, int32_t keyUp,
	int32_t volumeDown, int32_t volumeUp, int32_t playbackMute, int32_t recordMute)
{
	return 0;
}

int32_t CloseDevice(void)
{
	return 0;
}

void HandleUsbDeviceChange(int wParam, int lParam)
{
}

int StartKeyScan(void)
{
	return 0;
}

int StopKeyScan(void)
{
	return 0;
}

void StartBuzzer(void)
{
}

void StopBuzzer(void)
{
}

/* BT_EX.dll: the handset is not attached. */
int USBPhone_Open(intptr_t hwnd)
{
	return 0;
}

int USBPhone_Ring(int status)
{
	return 0;
}
