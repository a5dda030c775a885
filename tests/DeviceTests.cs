/*
 * Drives API's device calls against the mouse test device and checks each result by reading device
 * memory back through ReadMemData. Each test first runs Choose, which sets the id filter, lists
 * devices and selects index 0, so API's static selected device, report length and DeviceInfo are
 * set before any command. Profile and image transfers run on API's BackgroundWorker fields and
 * return at once, and Done blocks until that worker's completion handlers have run. Tests that
 * change the selected device, report length or environment call Choose again, so later tests start
 * from the same state.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using SDK;
using Xunit;

/// <summary>The device layer through API, against the mouse stand-in (stubs/Mouse).</summary>
[Collection("Mouse")]
public class DeviceTests
{
    /// <summary>
    /// xUnit builds a new instance for every test, so this runs before each one; the progress
    /// callbacks are set to handlers that do nothing, so progress reports during transfers have no
    /// effect on the test.
    /// </summary>
    public DeviceTests()
    {
        // Progress and completions then come on pool threads, not on the runner's context the test blocks.
        SynchronizationContext.SetSynchronizationContext(null);
        API.SetDevicePercentageCallBack(p => { });
        API.SetWriteDevicePercentageCallBack(p => { });
        API.SetResetDevicePercentageCallBack(p => { });
    }

    /// <summary>
    /// Waits until the worker that the last call started has run its completion handlers: this one
    /// is added after API's own, and handlers run in the order they were added.
    /// </summary>
    internal static void Done(BackgroundWorker worker)
    {
        // The wait is bounded: after 60 seconds Wait returns false and the assert fails instead of
        // hanging the run.
        ManualResetEventSlim completed = new ManualResetEventSlim();
        worker.RunWorkerCompleted += (s, e) => completed.Set();
        Assert.True(completed.Wait(60000));
    }

    static void Choose()
    {
        // One VID and one PID are passed, and the update-mode ids are added after them, but
        // listing is still expected to find only the mouse.
        API.Set_Device_ID(new[] { "0738" }, new[] { "0C13" });
        int count = 0;
        // The count is filled by reference; SetUseDevice(0) then picks the first listed entry,
        // which sets UseDevice, UseReportLength and DeviceInfo.
        API.ListDevice(ref count);
        API.SetUseDevice(0);
    }

    static byte Read(int address)
    {
        // A failed read fails the assert here, so a caller only gets a value that the device
        // returned.
        byte value = 0;
        Assert.True(API.ReadMemData(address, ref value));
        return value;
    }

    [Fact]
    public void ListsTheMouseThroughTheFilterAndChoosesIt()
    {
        // Each device's ids in update mode come after the caller's own.
        Assert.True(API.Set_Device_ID(new[] { "0C45", "12CF" }, new[] { "7045", "0475" }));
        // Two pairs in give four out: one update-mode pair is added for each caller pair, and with
        // one pair in, below, only one is added.
        Assert.Equal(new[] { "0C45", "12CF", "12CF", "12CF" }, API.Get_Device_VID());
        Assert.Equal(new[] { "7045", "0475", "F00D", "F010" }, API.Get_Device_PID());
        Assert.True(API.Set_Device_ID(new[] { "0738" }, new[] { "0C13" }));
        Assert.Equal(new[] { "0738", "12CF" }, API.Get_Device_VID());
        Assert.Equal(new[] { "0C13", "F00C" }, API.Get_Device_PID());
        int count = 0;
        // ListDevice returns columns, not rows: list[0] holds names, list[1] makers, list[2] and
        // list[3] the numeric VID and PID, and list[4] the value later copied into DeviceInfo[6],
        // with one entry per device found in each.
        ArrayList[] list = API.ListDevice(ref count);
        Assert.Equal(1, count);
        Assert.Equal("Gaming Mouse", list[0][0]);
        Assert.Equal("Mouse Maker", list[1][0]);
        // The VID and PID columns hold numbers, so they are formatted as four hex digits to
        // compare with the filter strings.
        Assert.Equal("0738 0C13", string.Format("{0:X4} {1:X4}", list[2][0], list[3][0]));

        API.SetUseDevice(0);
        // UseDevice is the chosen device's path, and it must contain this lowercase vid, pid and
        // interface part.
        Assert.Contains("vid_0738&pid_0c13&mi_03", API.UseDevice);
        Assert.Equal(134u, API.UseReportLength);
        Assert.Equal("0738", API.DeviceInfo[4]);
        Assert.Equal("0C13", API.DeviceInfo[5]);
        Assert.Equal(list[4][0], API.DeviceInfo[6]);

        // A filter that no device matches gives an empty name column and a count of zero.
        API.Set_Device_VID(new[] { "046D" });
        Assert.Empty(API.ListDevice(ref count)[0]);
        Assert.Equal(0, count);
    }

    [Fact]
    public void SendsAndReadsRawCommandsOnlyOnAChosenDevice()
    {
        Choose();
        Assert.True(API.SendCommand(new byte[] { 0x0C, 0xDF, 0x94, 0, 0 }));
        // Clearing UseDevice after Choose makes every command fail without reaching a device.
        API.UseDevice = "";
        Assert.False(API.SendCommand(new byte[] { 0x0C, 0xC4, 0x11 }));
        // Even with no device, GetCommand gives out a one-element array rather than null.
        Assert.False(API.GetCommand(out byte[] none));
        Assert.Single(none);

        Choose();
        Assert.True(API.GetCommand(out byte[] reply));
        // The expected reply echoes the first command, not the one sent without a device: its
        // first byte, then 0xB0, then its remaining bytes.
        Assert.Equal(new byte[] { 0x0C, 0xB0, 0xDF, 0x94, 0, 0 }, reply.Take(6));
        // Naming the report id explicitly gives the same reply as the default read.
        Assert.True(API.GetCommandWithReportID(0x0C, out byte[] again));
        Assert.Equal(reply, again);
    }

    [Fact]
    public void WritesAndReadsOneByteAndSensorRegisters()
    {
        Choose();
        // 70000 is above 0xFFFF, so this checks that an address wider than 16 bits still
        // round-trips.
        Assert.True(API.WriteMemData(70000, 0x5A));
        Assert.Equal(0x5A, Read(70000));

        byte value = 0;
        Assert.True(API.WriteSenMemData(0x10, 0x33));
        Assert.True(API.ReadSenMemData(0x10, ref value));
        Assert.Equal(0x33, value);
        // Register 0 is not written by the test and reads back 71 from the device.
        Assert.True(API.ReadSenMemData(0, ref value));
        Assert.Equal(71, value);

        // A device that does not answer: reads and writes give false.
        API.UseDevice = @"\\?\HID#VID_046D&PID_C077#6&1&0000#{378de44c-56ef-11d1-bc8c-00a0c91405dd}";
        Assert.False(API.ReadMemData(5, ref value));
        Assert.False(API.WriteMemData(5, 1));
    }

    [Fact]
    public void WritesOneByteWithTwoAddressBytesOnVersions4000To4099()
    {
        // 4010 lies in the 4000 to 4099 range that the test name gives; Choose runs after it is
        // set, so the chosen device is listed with it.
        Environment.SetEnvironmentVariable("MOUSE_VERSION", "4010");
        try
        {
            Choose();
            Assert.True(API.WriteMemData(0x123, 9));
            Assert.Equal(9, Read(0x123));
        }
        finally
        {
            // The variable is cleared and the device chosen again in finally, so later tests in
            // the shared collection see the default version even when an assert fails.
            Environment.SetEnvironmentVariable("MOUSE_VERSION", null);
            Choose();
        }
    }

    [Fact]
    public void ReadsProfilesInBlocksAndByteByByte()
    {
        Choose();
        // Profile p starts at 512 + p * ProfileMemSize in device memory, so these writes land at
        // byte 5 of profile 0 and byte 1500 of profile 1.
        API.WriteMemData(512 + 5, 0x11);
        API.WriteMemData(512 + API.ProfileMemSize + 1500, 0x22);

        // ReadProfile returns before the data arrive; with 2, both FullData[0] and FullData[1] are
        // filled once Done has waited for the worker.
        Assert.True(API.ReadProfile(2));
        Done(API.ReadLowEndProfileBlock_Thread);
        Assert.Equal(0x11, API.ProfileData.FullData[0][5]);
        Assert.Equal(0x22, API.ProfileData.FullData[1][1500]);

        // The byte-by-byte read runs on its own worker, and its result for profile 1 is checked in
        // ProfileTempData rather than ProfileData.
        Assert.True(API.ReadOnebyteProfile(2));
        Done(API.ReadOnebyteProfile_Thread);
        Assert.Equal(0x11, API.ProfileData.FullData[0][5]);
        Assert.Equal(0x22, API.ProfileTempData.FullData[1][1500]);
    }

    [Fact]
    public void ReadProfileNeedsAKnownReportLength()
    {
        Choose();
        // 65 is not a length ReadProfile accepts, so it fails at once with no worker to wait for;
        // Choose then restores the real length of 134.
        API.UseReportLength = 65;
        Assert.False(API.ReadProfile(1));
        Choose();
    }

    [Fact]
    public void WritesProfilesInChunksWholeAndByChangedBytes()
    {
        Choose();
        // Reading first fills ProfileData from the device, so the writes below send back the bytes
        // that were read, with only the changed ones different.
        API.ReadProfile(1);
        Done(API.ReadLowEndProfileBlock_Thread);

        API.ProfileData.FullData[0][10] = 0x44;
        API.ProfileData.FullData[0][2000] = 0x45;
        // Bytes 10 and 2000 are far apart, so the chunked write must deliver more than one chunk
        // for both to arrive.
        Assert.True(API.WriteLowEndProfileBlock(0));
        Done(API.WriteLowEndProfileBlock_Thread);
        Assert.Equal(0x44, Read(512 + 10));
        Assert.Equal(0x45, Read(512 + 2000));

        API.ProfileData.FullData[0][11] = 0x46;
        // Only byte 11 differs from what the device now holds, so the changed-byte write has
        // exactly one byte to send.
        Assert.True(API.WriteOnebyteProfile());
        Done(API.WriteOnebyteProfile_Thread);
        Assert.Equal(0x46, Read(512 + 11));

        // A device with 2054-byte reports takes the whole profile in one.
        API.UseReportLength = 2054;
        API.ProfileData.FullData[0][12] = 0x47;
        API.ProfileData.FullData[0][1999] = 0x48;
        // WriteProfileBlock sends the whole profile because UseReportLength is now 2054; Choose
        // afterwards restores 134 before the read-back.
        Assert.True(API.WriteProfileBlock(0));
        Done(API.WriteProfileBlock_Thread);
        Choose();
        Assert.Equal(0x47, Read(512 + 12));
        Assert.Equal(0x48, Read(512 + 1999));
    }

    [Fact]
    public void WritesTheMemoryImageAndResetsDpi()
    {
        Choose();
        // ProfileDefaultData.FullData[0] maps onto device memory from address 0, so index 30000
        // lands at address 30000, past the 512 where profile 0 begins.
        API.ProfileDefaultData.FullData[0][100] = 0x61;
        API.ProfileDefaultData.FullData[0][30000] = 0x62;
        Assert.True(API.Write_MEM_BLOCK(1));
        Done(API.Write_MEM_BLOCK_Thread);
        Assert.Equal(0x61, Read(100));
        Assert.Equal(0x62, Read(30000));

        // With 2 and two values, one value goes into each profile at offset API.DPI: 3 into
        // profile 0 and 4 into profile 1.
        Assert.True(API.MP467_Reset_DPI(2, new byte[] { 3, 4 }));
        Assert.Equal(3, Read(512 + API.DPI));
        Assert.Equal(4, Read(512 + API.ProfileMemSize + API.DPI));
    }

    [Fact]
    public void ResetsAllProfilesToTheDefaults()
    {
        Choose();
        API.ProfileDefaultData.FullData[4][7] = 0x71;
        Assert.True(API.ResetLowEndAllProfiles(new byte[] { 5, 1 }));
        Done(API.ResetLowEndAllProfiles_Thread);
        // Byte 7 of default profile 4 must reach 512 + 4 * ProfileMemSize + 7 after the reset.
        Assert.Equal(0x71, Read(512 + 4 * API.ProfileMemSize + 7));
        Assert.Equal(0x50, Read(0x94));
    }

    [Fact]
    public void AnswersQueriesAndTestModes()
    {
        Choose();
        byte firmware = 0;
        Assert.True(API.Quasatia_Get_FW_Ver(ref firmware));
        // The firmware byte equals the low byte of DeviceInfo[6], the value carried by
        // ListDevice's fifth column.
        Assert.Equal(Convert.ToInt32(API.DeviceInfo[6]) & 0xFF, firmware);

        int[] battery = new int[2];
        // The array is passed by reference, and only its first element is checked, which reads
        // 100.
        Assert.True(API.Quasatia_Wired_Get_BatteryCap(ref battery));
        Assert.Equal(100, battery[0]);

        byte id = 0;
        // The id is written and then read back, so 7 must round-trip.
        Assert.True(API.SetEEPROM_ID_AP(7));
        Assert.True(API.GetEEPROM_ID_AP(ref id));
        Assert.Equal(7, id);

        Assert.True(API.SetButtonTestMode());
        API.GetCommand(out byte[] reply);
        // Going by the reply layout shown earlier, the command that was sent is the report id
        // followed by 0xC4, 0x06, 0x01.
        Assert.Equal(new byte[] { 0xB0, 0xC4, 0x06, 0x01 }, reply.Skip(1).Take(4));

        Assert.True(API.SetLEDTestMode(1, new byte[] { 10, 20, 30 }));
        API.GetCommand(out reply);
        // Skipping the report id and 0xB0 leaves the bytes that were sent: after 0xC4, 0x03, 0x02,
        // 0x03 come the mode 1 and the three values as passed.
        Assert.Equal(new byte[] { 0xC4, 0x03, 0x02, 0x03, 1, 10, 20, 30 }, reply.Skip(2).Take(8));
    }
}
