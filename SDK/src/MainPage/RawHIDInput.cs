using System;
using System.Runtime.InteropServices;

namespace MainPage
{
    /// <summary>
    /// Raw input messages, the device registration record and the device-name query that the
    /// window's message hook uses.
    /// </summary>
    public static class RawHIDInput
    {
        public const int WM_DEVICECHANGE = 0x0219;
        public const int DBT_DEVNODES_CHANGED = 7;
        public const int WM_INPUT = 0x00FF;

        [StructLayout(LayoutKind.Sequential)]
        public struct RAWINPUTDEV
        {
            public ushort usUsagePage;
            public ushort usUsage;
            public uint dwFlags;
            public IntPtr hwndTarget;
        }

        public enum RawInputDeviceFlags
        {
            RIDEV_INPUTSINK = 0x100
        }

        [DllImport("user32.dll", SetLastError = true)]
        public static extern uint GetRawInputDeviceInfo(IntPtr hDevice, uint uiCommand, IntPtr pData, ref uint pcbSize);
    }

    public static class HIDUsagePage
    {
        public const ushort GENERIC = 1;
    }

    public static class HIDUsage
    {
        public const ushort MOUSE = 2;
    }
}
