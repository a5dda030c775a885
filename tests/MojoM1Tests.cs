/*
 * Drives MojoM1Interface on the mouse test device, whose memory lasts for the whole process, so
 * values set through one instance are read back by a new one made with Added. Each instance is
 * built, given Mouse through AddDevice, used, and disposed by using. mouse_input pushes input
 * reports into the device to trigger the interface's report handling, and Eventually polls for the
 * effect, which arrives after the call that caused it. Some checks send feature reports straight
 * to ProfileDevice to change or inspect stored blocks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using MojoM1;
using MojoM1.Pages.Programming.PMW3389;
using Saitek.Devices;
using Saitek.Devices.Sensors;
using Saitek.Devices.Sensors.PMW3389;
using Xunit;

/// <summary>
/// MojoM1Interface as the host calls it, on the mouse stand-in (whose memory lives in the process:
/// the tests share the "Mouse" collection with the others that use it).
/// </summary>
[Collection("Mouse")]
public class MojoM1Tests
{
    /// <summary>
    /// Interface 3 is accepted by IsDeviceValid where interface 1 is not, and Rev 0x14 is the value
    /// GetFirmwareVersion returns.
    /// </summary>
    static readonly Device Mouse = new Device
    {
        Vid = 0x0738, Pid = 0x0C13, Interface = 3, Rev = 0x14,
        LinkName = @"\\?\hid#vid_0738&pid_0c13&mi_03#7&2a0c5e1b&0&0000#{4d1e55b2-f16f-11cf-88cb-001111000030}"
    };

    /// <summary>
    /// Feeds an input report of the given length into the mouse library, so tests can make the
    /// device announce events.
    /// </summary>
    [DllImport("mouse")]
    static extern void mouse_input(byte[] report, int length);

    static T Added<T>(T plugin) where T : MojoM1Interface
    {
        plugin.AddDevice(Mouse);
        return plugin;
    }

    static MojoM1Interface Added()
    {
        return Added(new MojoM1Interface());
    }

    static byte[] Fill(byte value)
    {
        // 256 bytes, the size of the profile and macro data these tests write and read.
        return Enumerable.Repeat(value, 256).ToArray();
    }

    static bool Eventually(Func<bool> condition)
    {
        // Checks up to 30 times, 100 ms apart, giving the effect about three seconds to arrive.
        for (int i = 0; i < 30; i++, Thread.Sleep(100))
            if (condition())
                return true;
        return false;
    }

    [Fact]
    public void DeviceAddedTakesTheProfileInterfaceAndPreloadsTheSlots()
    {
        using (MojoM1Interface other = Added())
        {
            // The first instance writes 0x11 to slot 4 before the second is added.
            other.SetProfileData(4, Fill(0x11));
            using (MojoM1Interface plugin = Added())
            {
                Assert.True(plugin.IsDeviceValid(Mouse));
                Assert.False(plugin.IsDeviceValid(new Device { Vid = 0x0738, Pid = 0x0C13, Interface = 1 }));
                Assert.NotNull(plugin.ProfileDevice);

                // The second instance still reads 0x11 after this write, so GetProfileData answers
                // from the copy loaded at AddDevice and not from the device.
                other.SetProfileData(4, Fill(0x22));
                Assert.Equal(Fill(0x11), plugin.GetProfileData(4));
            }
        }
    }

    [Fact]
    public void FirmwareVersionComesFromTheMouseAndIsZeroWithoutOne()
    {
        using (MojoM1Interface plugin = Added())
            Assert.Equal(0x14, plugin.GetFirmwareVersion());
        // Without AddDevice there is no device to read, and the version is 0.
        using (MojoM1Interface plugin = new MojoM1Interface())
            Assert.Equal(0, plugin.GetFirmwareVersion());
    }

    [Fact]
    public void SelectedProfileIsSetAndReadBack()
    {
        using (MojoM1Interface plugin = Added())
        {
            Assert.True(plugin.SetSelectedProfile(4));
            byte slot;
            Assert.True(plugin.GetSelectedProfile(out slot));
            Assert.Equal(4, slot);
        }
        using (MojoM1Interface plugin = Added())
            Assert.Equal(4, plugin.SelectedProfile);
    }

    [Fact]
    public void ProfileNameIsStoredOnTheMouseAndInvalidNamesReadEmpty()
    {
        using (MojoM1Interface plugin = Added())
        {
            Assert.True(plugin.SetProfileName(3, "Sniper"));
            Assert.Equal("Sniper", plugin.GetProfileName(3));
        }
        using (MojoM1Interface plugin = Added())
        {
            Assert.Equal("Sniper", plugin.GetProfileName(3));
            Assert.NotEqual(Guid.Empty, plugin.GetProfileId(3));

            // Block 2 of device slot 2 (slot 3 here) erased: the length byte is over 126.
            plugin.ProfileDevice.SetFeature(new byte[] { 0x0C, 0xC7, 0x01, 2, 2 }.Concat(Enumerable.Repeat((byte)0xFF, 128)).ToArray());
        }
        using (MojoM1Interface plugin = Added())
        {
            // Slot 3 now reads as an empty name and an empty Guid because its stored block is
            // invalid.
            Assert.Equal("", plugin.GetProfileName(3));
            Assert.Equal(Guid.Empty, plugin.GetProfileId(3));
        }
    }

    [Fact]
    public void ProfileDataIsStoredOnTheMouseAndReloaded()
    {
        byte[] data = Enumerable.Range(0, 256).Select(i => (byte)i).ToArray();
        using (MojoM1Interface plugin = Added())
        {
            Assert.True(plugin.SetProfileData(2, data));
            Assert.Equal(data, plugin.GetProfileData(2));
            // A new instance still reads the written data afterwards, so the write reached the
            // mouse and not only this instance's copy.
            Assert.True(plugin.ReloadData());
        }
        using (MojoM1Interface plugin = Added())
            Assert.Equal(data, plugin.GetProfileData(2));
    }

    [Fact]
    public void MacroIsStoredInBothBlocks()
    {
        byte[] macro = Enumerable.Range(0, 256).Select(i => (byte)(255 - i)).ToArray();
        using (MojoM1Interface plugin = Added())
        {
            // The 256-byte macro is split over two 128-byte blocks on the device.
            Assert.True(plugin.SetMacroData(7, macro));
            for (byte block = 0; block < 2; block++)
            {
                plugin.ProfileDevice.SetFeature(new byte[] { 0x0C, 0xC6, 0x00, 7, block });
                // The feature report selects macro slot 7 and the block; the GetFeature reply
                // carries that block's 128 bytes after a 5-byte header.
                Assert.Equal(macro.Skip(block * 128).Take(128), plugin.ProfileDevice.GetFeature(0x0C).Skip(5).Take(128));
            }
        }
    }

    [Fact]
    public void CalibrationEventsFollowTheMouseReports()
    {
        using (MojoM1Interface plugin = Added())
        {
            int started = 0, succeeded = 0, failed = 0;
            plugin.CalibrateStarted += (sender, e) => started++;
            plugin.CalibrateSucceeded += (sender, e) => succeeded++;
            plugin.CalibrateFailed += (sender, e) => failed++;

            Assert.True(plugin.StartCalibrate());
            // The events are raised after StartCalibrate returns, so Eventually waits for both
            // started and succeeded.
            Assert.True(Eventually(() => started == 1 && succeeded == 1));

            // This input report alone raises CalibrateFailed, with no call on the interface.
            mouse_input(new byte[] { 0x03, 0xAB, 0x02 }, 3);
            Assert.True(Eventually(() => failed == 1));
        }
    }

    [Fact]
    public void LiftHeightAndRotaxGoToEverySlot()
    {
        using (MojoM1Interface plugin = Added())
        {
            // The values set on this settings object are what SetLiftHeight and SetRotax then
            // apply.
            SensorSettings settings = (SensorSettings)plugin.GetSensorSettings();
            settings.SensorData.LiftHeight.Value = LiftHeight.Distance.VeryHigh;
            settings.SensorData.Rotax.Angle = -10;
            plugin.SetSelectedProfile(5);
            plugin.SetLiftHeight();
            plugin.SetRotax();
            Assert.Equal(LiftHeight.Distance.VeryHigh, plugin.GetCurrentLiftHeight());
            Assert.Equal(-10, plugin.GetCurrentRotax());
        }
        using (MojoM1Interface plugin = Added())
        {
            // The values were set while slot 5 was selected, yet a new instance on slot 1 reads
            // them too, so they went to every slot.
            plugin.SetSelectedProfile(1);
            Assert.Equal(LiftHeight.Distance.VeryHigh, plugin.GetCurrentLiftHeight());
            Assert.Equal(-10, plugin.GetCurrentRotax());
        }
    }

    [Fact]
    public void FactoryResetWritesTheDefaultTable()
    {
        using (MojoM1Interface plugin = Added())
        {
            // Slot 3's data, name and selection are all changed, so the reset has something to
            // undo in each.
            plugin.SetProfileData(3, Fill(0x5A));
            plugin.SetProfileName(3, "Old");
            plugin.SetSelectedProfile(3);
            plugin.ResetToFactoryDefaults();
        }
        using (MojoM1Interface plugin = Added())
        {
            byte[] data = plugin.GetProfileData(3);
            Assert.Equal(new byte[] { 0x01, 0x01, 0x01, 0x75 }, data.Take(4));
            Assert.Equal(0x41, data[19]);
            // The reset writes the same default table to every slot, so slot 3 equals slot 1.
            Assert.Equal(plugin.GetProfileData(1), data);
            Assert.Equal("", plugin.GetProfileName(3));
            Assert.Equal(1, plugin.SelectedProfile);
        }
    }

    [Fact]
    public void ProfileChangedReportSelectsThatSlot()
    {
        using (MojoM1Interface plugin = Added())
        {
            plugin.SetSelectedProfile(1);
            // The byte after 0xA0 holds the device slot counted from 0, so 2 selects slot 3 here.
            mouse_input(new byte[] { 0x03, 0xA0, 0x02, 0x01 }, 4);
            Assert.True(Eventually(() => plugin.SelectedProfile == 3));

            // The same report after a zero byte; only the low nibble counts.
            mouse_input(new byte[] { 0x00, 0x03, 0xA0, 0x14, 0x00 }, 5);
            // 0x14 has a low nibble of 4, device slot 4, which is slot 5 here.
            Assert.True(Eventually(() => plugin.SelectedProfile == 5));
        }
    }
}
