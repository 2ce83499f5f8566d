/*
 * Declares Windows message numbers and native entry points for a USB phone handset, taken from two
 * native libraries. StartDeviceDetection receives a window handle and eight message numbers, in
 * the same order as the WM_HID_* constants below. The other imports take no handle, except
 * USBPhone_Open; HandleUsbDeviceChange takes a message's wParam and lParam as ints.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace TorreRel
{
    public class CM_HID
    {
        //Phone	
        public const int WM_USER = 0x0400;
        /// <summary>
        /// 0x1400 to 0x1407 lie above WM_USER (0x0400), where Windows leaves room for private
        /// window messages. They match StartDeviceDetection's eight message parameters in order.
        /// </summary>
        public const int WM_HID_DEV_ADDED = 0x1400;
        public const int WM_HID_DEV_REMOVED = 0x1401;
        public const int WM_HID_KEY_DOWN = 0x1402;
        public const int WM_HID_KEY_UP = 0x1403;
        public const int WM_HID_VOLUME_DOWN = 0x1404;
        public const int WM_HID_VOLUME_UP = 0x1405;
        public const int WM_HID_PLAYBACK_MUTE = 0x1406;
        public const int WM_HID_RECORD_MUTE = 0x1407;
        public const int WM_USB_PHONEKEYDOWN = 0x0463;
        public const int WM_USB_DEVICECHANGE = 0x0462;
        /// <summary>
        /// Values for USBPhone_Ring's nRingStatus; these are static fields, not constants, so they
        /// can be reassigned at run time.
        /// </summary>
        public static int USBPHONE_RING_OFF = 0;
        public static int USBPHONE_RING_ON = 1;
        [DllImport("USBPhone.dll")]
        public static extern Int32 StartDeviceDetection(IntPtr hWnd, Int32 DeviceAddedMsg, Int32 DeviceRemovedMsg, Int32 KeyDownMsg, Int32 KeyUpMsg, Int32 VolumeKeyDownMsg, Int32 VolumeKeyUpMsg, Int32 PlaybackMuteMsg, Int32 RecordMuteMsg);
        [DllImport("USBPhone.dll")]
        public static extern Int32 CloseDevice();
        [DllImport("USBPhone.dll")]
        public static extern void HandleUsbDeviceChange(int wParam, int lParam);
        [DllImport("USBPhone.dll")]
        public static extern int StartKeyScan();
        [DllImport("USBPhone.dll")]
        public static extern int StopKeyScan();
        [DllImport("USBPhone.dll")]
        public static extern void StartBuzzer();
        [DllImport("USBPhone.dll")]
        public static extern void StopBuzzer();
        /// <summary>
        /// EntryPoint names each export explicitly; these two come from BT_EX.dll rather than
        /// USBPhone.dll.
        /// </summary>
        [DllImport("BT_EX.dll", EntryPoint = "USBPhone_Open")]
        public static extern int USBPhone_Open(IntPtr hWnd);
        [DllImport("BT_EX.dll", EntryPoint = "USBPhone_Ring")]
        public static extern int USBPhone_Ring(int nRingStatus);
	}
}
