// Stand-in for the host framework's device layer: the devices it reports, the profile device a
// plug-in sends feature reports to and reads them from, the listener for a device's input
// reports, and the sensor and setting types the host shares with its plug-ins. It reaches a
// device through the Windows HID calls (hid.dll, kernel32.dll) on the device's link name.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;

namespace Saitek.Devices
{
    /// <summary>A HID interface the host found: ids, interface number, revision and its path.</summary>
    public class Device
    {
        public ushort Vid { get; set; }
        public ushort Pid { get; set; }
        public int Interface { get; set; }
        public int Rev { get; set; }
        public string LinkName { get; set; }
    }

    public class DeviceChangeEventArgs : EventArgs
    {
        public DeviceChangeEventArgs(Device device)
        {
            Device = device;
        }

        public Device Device { get; }
    }

    public class HidDataEventArgs : EventArgs
    {
        public HidDataEventArgs(byte[] data)
        {
            Data = data;
        }

        public byte[] Data { get; }
    }

    public enum DevicePageId : ushort
    {
        GenericDesktop = 0x01,
        Button = 0x09,
    }

    /// <summary>The interface a plug-in talks to: feature reports, padded to the device's feature report length.</summary>
    public class ProfileDevice : IDisposable
    {
        private readonly IntPtr handle;
        private readonly int featureLength;

        public ProfileDevice(Device device)
        {
            handle = Hid.Open(device.LinkName);
            featureLength = Hid.GetCaps(handle).FeatureReportByteLength;
        }

        /// <summary>Sends data (report id first); 0 when the device took it. The call returns when it is done, so no timeout is left to wait.</summary>
        public int SetFeature(byte[] data, int timeout = 0)
        {
            byte[] report = new byte[Math.Max(featureLength, data.Length)];
            Array.Copy(data, report, data.Length);
            return Hid.HidD_SetFeature(handle, report, (uint)report.Length) ? 0 : -1;
        }

        /// <summary>The whole report with this id, id first.</summary>
        public byte[] GetFeature(byte reportId)
        {
            byte[] report = new byte[featureLength];
            report[0] = reportId;
            Hid.HidD_GetFeature(handle, report, (uint)report.Length);
            return report;
        }

        public void Dispose()
        {
            Hid.CloseHandle(handle);
        }
    }

    /// <summary>Reads a device's input reports on a thread of its own and hands each to HidDataReceived.</summary>
    public class RawInputDevice : IDisposable
    {
        private readonly string linkName;
        private IntPtr handle;
        private volatile bool listening;

        public RawInputDevice(string linkName)
        {
            this.linkName = linkName;
        }

        public event EventHandler<HidDataEventArgs> HidDataReceived;

        public void StartListenInput()
        {
            handle = Hid.Open(linkName);
            listening = true;
            new Thread(Listen) { IsBackground = true }.Start();
        }

        private void Listen()
        {
            byte[] report = new byte[Hid.GetCaps(handle).InputReportByteLength];
            while (listening)
            {
                uint read = 0;
                if (Hid.ReadFile(handle, report, (uint)report.Length, ref read, IntPtr.Zero) && read > 0)
                    HidDataReceived?.Invoke(this, new HidDataEventArgs(report.Take((int)read).ToArray()));
                else
                    Thread.Sleep(10);
            }
            Hid.CloseHandle(handle);
        }

        public void Dispose()
        {
            listening = false;
        }
    }

    internal static class Hid
    {
        [StructLayout(LayoutKind.Sequential)]
        public struct Caps
        {
            public ushort Usage;
            public ushort UsagePage;
            public ushort InputReportByteLength;
            public ushort OutputReportByteLength;
            public ushort FeatureReportByteLength;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 27)]
            public ushort[] Reserved;
        }

        public static IntPtr Open(string linkName)
        {
            IntPtr handle = CreateFile(linkName, 0xC0000000, 3, IntPtr.Zero, 3, 0, IntPtr.Zero);
            if (handle == new IntPtr(-1))
                throw new InvalidOperationException("Cannot open " + linkName);
            return handle;
        }

        public static Caps GetCaps(IntPtr handle)
        {
            IntPtr data = IntPtr.Zero;
            Caps caps = new Caps();
            HidD_GetPreparsedData(handle, ref data);
            HidP_GetCaps(data, ref caps);
            HidD_FreePreparsedData(data);
            return caps;
        }

        [DllImport("kernel32.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern IntPtr CreateFile(string FileName, uint DesiredAccess, uint ShareMode, IntPtr SecurityAttributes, uint CreationDisposition, uint FlagsAndAttributes, IntPtr TemplateFile);

        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern bool ReadFile(IntPtr File, byte[] Buffer, uint NumberOfBytesToRead, ref uint NumberOfBytesRead, IntPtr Overlapped);

        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern bool CloseHandle(IntPtr Handle);

        [DllImport("hid.dll", SetLastError = true)]
        public static extern bool HidD_GetPreparsedData(IntPtr HidDeviceObject, ref IntPtr PreparsedData);

        [DllImport("hid.dll", SetLastError = true)]
        public static extern int HidP_GetCaps(IntPtr PreparsedData, ref Caps Capabilities);

        [DllImport("hid.dll", SetLastError = true)]
        public static extern bool HidD_FreePreparsedData(IntPtr PreparsedData);

        [DllImport("hid.dll", SetLastError = true)]
        public static extern bool HidD_SetFeature(IntPtr HidDeviceObject, byte[] ReportBuffer, uint ReportBufferLength);

        [DllImport("hid.dll", SetLastError = true)]
        public static extern bool HidD_GetFeature(IntPtr HidDeviceObject, byte[] ReportBuffer, uint ReportBufferLength);
    }
}

namespace Saitek.Devices.Sensors
{
    public enum SupportedSensors
    {
        PMW3389,
    }

    public class PollRate
    {
        public enum Hz { Hz125, Hz250, Hz500, Hz1000 }

        public Hz Value { get; set; }
    }

    /// <summary>A DPI setting per axis.</summary>
    public class DpiValue
    {
        public DpiValue(ushort xAxis, ushort yAxis)
        {
            XAxis = xAxis;
            YAxis = yAxis;
        }

        public ushort XAxis { get; set; }
        public ushort YAxis { get; set; }
    }
}

namespace Saitek.Devices.Sensors.PMW3389
{
    /// <summary>The sensor's lift-off distance.</summary>
    public class LiftHeight
    {
        public enum Distance { Unknown, Low, Medium, High, VeryHigh }

        public Distance Value { get; set; }

        /// <summary>The distance stored at data[index]: 0 Low, 1 Medium, 2 High, 3 VeryHigh, anything else Unknown.</summary>
        public static Distance Deserialize(byte[] data, int index)
        {
            return data[index] < 4 ? (Distance)(data[index] + 1) : Distance.Unknown;
        }
    }
}

namespace Saitek.Devices.Settings
{
    /// <summary>A plug-in's settings for one sensor.</summary>
    public interface ISensorSettings
    {
    }
}

namespace Saitek.Branding.Mainstream
{
    public class LedEffect
    {
        public enum EffectType { Off, Static, ColourShift, BreathingWhole }

        public EffectType CurrentEffectType { get; set; }
        /// <summary>Period of the effect in ms.</summary>
        public int Speed { get; set; }
        public int Brightness { get; set; }
    }

    /// <summary>Which button (by index) runs each device feature; 0xFF when none.</summary>
    public class FeatureMapping
    {
        public enum Id { DpiCycle, ReportRateCycle, LedEffectOff, PrecisionAim }

        private readonly Dictionary<Id, byte> assignments = new Dictionary<Id, byte>();

        public byte GetFeatureAssignment(Id id)
        {
            byte button;
            return assignments.TryGetValue(id, out button) ? button : (byte)0xFF;
        }

        public void SetFeatureAssignment(Id id, byte button)
        {
            assignments[id] = button;
        }
    }
}
