using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Microsoft.Win32;
using SDK;
using Xunit;

/// <summary>API's callbacks, raw input, profile settings, files and registry, against the mouse stand-in.</summary>
[Collection("Mouse")]
public class ApiTests
{
    /// <summary>
    /// The chosen mouse's link name; its VID 0738 and PID 0C13 match the ids passed to
    /// Set_Device_ID.
    /// </summary>
    const string Mouse = @"\\?\HID#VID_0738&PID_0C13&MI_03#7&2A0C5E1B&0&0000#{4d1e55b2-f16f-11cf-88cb-001111000030}";
    /// <summary>
    /// A link name with other ids, for checking what the API does with input that does not come
    /// from the chosen mouse.
    /// </summary>
    const string Other = @"\\?\HID#VID_046D&PID_C077#6&1&0000#{378de44c-56ef-11d1-bc8c-00a0c91405dd}";
    public ApiTests()
    {
        // With no synchronization context, BackgroundWorker raises its completion events on a
        // thread-pool thread, not through a context tied to the test's thread.
        SynchronizationContext.SetSynchronizationContext(null);
        API.SetDevicePercentageCallBack(p => { });
        API.SetWriteDevicePercentageCallBack(p => { });
        // Lists devices with VID 0738 and PID 0C13 and chooses index 0 without checking the count.
        API.Set_Device_ID(new[] { "0738" }, new[] { "0C13" });
        int count = 0;
        API.ListDevice(ref count);
        API.SetUseDevice(0);
        // A fresh profile image, as the mouse holds it, with profile 0 of 1 current.
        API.UseProfile = 1;
        API.SensorID = 0;
        // Both images get the data of a freshly built ProfileStData, so bytes written by an
        // earlier test do not carry over.
        API.ProfileData.FullData = new API.ProfileStData().FullData;
        API.ProfileTempData.FullData = new API.ProfileStData().FullData;
        // The high nibble is the profile count and the low nibble the current profile, as the 0x30
        // and 0x32 values in the link test show.
        API.ProfileData.Profilelevels = API.ProfileTempData.Profilelevels = 0x10;
        // Off, so setting a property changes only the local image and starts no write to the
        // mouse.
        API.ProfileData.PropertyChangedWrite = false;
    }

    /// <summary>
    /// Builds a raw input record as four int arrays: index 1 holds the mouse fields (eight zeros
    /// when none are given) and index 3 the vendor bytes.
    /// </summary>
    static int[][] Raw(int[] mouse, params int[] vendor)
    {
        return new int[][] { new int[3], mouse ?? new int[8], new int[6], vendor };
    }

    /// <summary>
    /// One byte of mouse memory; the test fails if the read does not succeed.
    /// </summary>
    static byte Read(int address)
    {
        byte value = 0;
        Assert.True(API.ReadMemData(address, ref value));
        return value;
    }

    /// <summary>
    /// The first row of the local profile image, where the tests find each setting at its API
    /// offset.
    /// </summary>
    static byte[] Row { get { return API.ProfileData.FullData[0]; } }

    [Fact]
    public void RawInputEventsReachTheRegisteredCallbacksOfTheChosenMouseOnly()
    {
        int[] dpi = null, launch = null;
        bool[] buttons = null;
        string[] hid = null;
        API.SetProfile_DPICallBack(d => dpi = d);
        API.SetButtonTesModeCallBack(b => buttons = b);
        API.SetLaunchAPCallBack(d => launch = d);
        API.SetRawHIDInput_CallBack(d => hid = d);

        // Vendor report 160 goes to the DPI callback; as the expected array shows, 0x31 and 0x25
        // come back as their nibbles 3, 1 and 2, 5.
        Assert.True(API.RawinputData(Raw(null, 3, 160, 0x31, 0x25, 3, 0, 5, 0), Mouse));
        Assert.Equal(new[] { 3, 1, 2, 5, 400, 600 }, dpi);
        // The same report through RawInput_Vendor_Data, with 0x10, 4, stores 4 at the DPI offset
        // of the local image.
        Assert.True(API.RawInput_Vendor_Data(Raw(null, 3, 160, 0x10, 4, 3, 0, 5, 0), Mouse));
        Assert.Equal(4, Row[API.DPI]);
        // Report 165 reaches the launch callback: 0x23 splits into 2, 3, followed by the next
        // byte, 1.
        Assert.True(API.RawInput_Vendor_Data(Raw(null, 3, 165, 0x23, 1), Mouse));
        Assert.Equal(new[] { 2, 3, 1 }, launch);
        // Report 166 sets button states; 0x80 is the top bit of the first byte and so marks button
        // 0.
        Assert.True(API.RawinputData(Raw(null, 3, 166, 0x80, 0, 0), Mouse));
        Assert.True(buttons[0]);
        // The two bytes are read little-endian: 0x34, 0x12 make 0x1234, passed on as the decimal
        // string 4660.
        API.RawHIDinputData(Raw(null, 0x34, 0x12), Mouse, true);
        Assert.Equal(new[] { "4660" }, hid);

        dpi = null;
        Assert.False(API.RawinputData(Raw(null, 3, 160, 0x31, 0x25, 3, 0, 5, 0), Other));
        Assert.Null(dpi);
        // Of the mouse fields, indexes 0 and 1 are what RawInput_Wheel_Data returns, and indexes 5
        // and 6 what RawInput_Mouse_Move returns.
        int[] wheel = { 120, 0x400, 0, 0, 0, -3, 7, 0 };
        Assert.Equal(new[] { 120, 0x400 }, API.RawInput_Wheel_Data(Raw(wheel), Mouse));
        Assert.Equal(new[] { 0, 0 }, API.RawInput_Wheel_Data(Raw(wheel), Other));
        // Movement is returned even for the other device; the third value is 1 unless the last
        // argument is true.
        Assert.Equal(new[] { -3, 7, 1 }, API.RawInput_Mouse_Move(Raw(wheel), Other));
        Assert.Equal(new[] { -3, 7, 0 }, API.RawInput_Mouse_Move(Raw(wheel), Other, true));
    }

    [Fact]
    public void ButtonBitsCountFromTheTopAndMouseFlagsComeAsDownUpPairs()
    {
        // Within each byte the top bit is the lowest button: 0x01 in byte 0 is 0*8+7 = 7, 0x80 in
        // byte 1 is 8, and 0x01 in byte 2 is 16+7 = 23.
        API.RawInput_Vendor_Data(Raw(null, 3, 166, 0x01, 0x80, 0x01), Mouse);
        Assert.Equal(new[] { 7, 8, 23 }, Enumerable.Range(0, 24).Where(i => API.ButtonState[i]));

        // usButtonFlags: 0x0004 right down, 0x0008 right up, 0x0040 fourth button down.
        API.RawinputMouseButtonData(Raw(new[] { 0, 0x0044, 0, 0, 0, 0, 0, 0 }), Mouse);
        // 0x0044 is right down plus fourth button down, so right is index 1 and the fourth button
        // index 3.
        Assert.True(API.ButtonState[1] && API.ButtonState[3]);
        // Right up clears index 1 only; the fourth button stays down because no up flag came for
        // it.
        API.RawinputMouseButtonData(Raw(new[] { 0, 0x0008, 0, 0, 0, 0, 0, 0 }), Mouse);
        Assert.False(API.ButtonState[1]);
        Assert.True(API.ButtonState[3]);
    }

    [Fact]
    public void ProfileSettingsLandAtTheirOffsetsAndAreAnnounced()
    {
        List<string> changed = new List<string>();
        PropertyChangedEventHandler h = (s, e) => changed.Add(e.PropertyName);
        API.ProfileData.PropertyChanged += h;
        try
        {
            // Button 2 gets the five-byte entry 1, 2, 0, 0, 0, the same bytes Get_Key_Name reads
            // as RIGHT CLICK.
            Assert.True(API.WriteButtonFunction(2, "RIGHT CLICK", 0, 0));
            // 0x0320 is written little-endian for X and then Y: 0x20, 3, 0x20, 3.
            API.ProfileData.DPI1XY = 0x0320;
            // The value set is not the byte stored: report rate 3 lands as 1 at offset 0.
            API.ProfileData.ReportRate = 3;
            API.ProfileData.LEDZONE6ColorGroup1 = new byte[] { 1, 2, 3 };
        }
        finally
        {
            // ProfileData is shared, so the handler is removed in finally to keep later tests from
            // adding to this list.
            API.ProfileData.PropertyChanged -= h;
        }
        Assert.Equal(new byte[] { 1, 2, 0, 0, 0 }, Row.Skip(API.B2Function).Take(5));
        Assert.Equal(new byte[] { 0x20, 3, 0x20, 3 }, Row.Skip(API.DPI1X_Low).Take(4));
        Assert.Equal(1, Row[0]);
        Assert.Equal(new byte[] { 1, 2, 3 }, Row.Skip(API.LEDZONE6_Color_1_R).Take(3));
        // Every listed name must be among those announced; further announcements do not fail the
        // test.
        Assert.Subset(new HashSet<string>(changed), new HashSet<string> { "B2", "B2_Key_Name", "DPI1XY", "ReportRate", "ReportRate1000", "LEDZONE6ColorGroup1" });
    }

    [Fact]
    public void LightingModesAndStepTimesAreAnnouncedUnderTheirOwnNames()
    {
        // Method and step-time property names for zones 3, 4 and 7, built as strings; a name with
        // no such property makes GetProperty return null and the test fail.
        string[] names = new[] { 3, 4, 7 }.SelectMany(z => new[] { "LEDZONE" + z + "METHOD", "LEDZONE" + z + "TimeforStep" }).ToArray();
        List<string> changed = new List<string>();
        PropertyChangedEventHandler h = (s, e) => changed.Add(e.PropertyName);
        API.ProfileData.PropertyChanged += h;
        try
        {
            foreach (string name in names)
            {
                var property = typeof(API.ProfileStData).GetProperty(name);
                property.SetValue(API.ProfileData, Convert.ChangeType(2, property.PropertyType));
            }
        }
        finally
        {
            API.ProfileData.PropertyChanged -= h;
        }
        Assert.Subset(new HashSet<string>(changed), new HashSet<string>(names));
    }

    [Fact]
    public void DpiLevelCountKeepsTheLevelAndSniperSpeedsReadBackInUserUnits()
    {
        // Four levels, the third current; then six levels, then two.
        API.ProfileData.DPILevels = new byte[] { 4, 3 };
        API.ProfileData.DPI_Max_Level = 6;
        Assert.Equal(new byte[] { 6, 3 }, API.ProfileData.DPILevels);
        // Two levels pull the current level down to 2, since it can no longer be 3.
        API.ProfileData.DPI_Max_Level = 2;
        Assert.Equal(new byte[] { 2, 2 }, API.ProfileData.DPILevels);

        // Sensor 66, as a profile read leaves it, counts one step less than the window shows.
        int step = API.DPIStep;
        API.SensorID = 66;
        API.DPIStep = 100;
        try
        {
            // With step 100 and sensor 66, 400 is stored as 400/100 - 1 = 3 and 300 as 2, each as
            // a little-endian 16-bit value; reading back gives 400 and 300 again.
            API.ProfileData.SniperDPIX_User = 400;
            API.ProfileData.SniperDPIY_User = 300;
            Assert.Equal(new byte[] { 3, 0, 2, 0 }, Row.Skip(API.SniperX_Low).Take(4));
            Assert.Equal(400, API.ProfileData.SniperDPIX_User);
            Assert.Equal(300, API.ProfileData.SniperDPIY_User);
        }
        finally
        {
            API.SensorID = 0;
            API.DPIStep = step;
        }
    }

    [Fact]
    public void WithPropertyChangedWriteOnAChangeReachesTheMouse()
    {
        // Profile 0 sits at mouse address 512; the zone-6 red byte there is zeroed first so that 9
        // can only come from this write.
        API.WriteMemData(512 + API.LEDZONE6_Color_1_R, 0);
        API.ProfileData.PropertyChangedWrite = true;
        API.ProfileData.LEDZONE6Color_1_Red = 9;
        API.ProfileData.PropertyChangedWrite = false;
        // The mouse is read only after the one-byte write worker has finished.
        DeviceTests.Done(API.WriteOnebyteProfile_Thread);
        Assert.Equal(9, Read(512 + API.LEDZONE6_Color_1_R));
    }

    [Fact]
    public void ProfileFileRoundTripsThroughTheProfileFolder()
    {
        // A unique folder under the temp path; the trailing slash matters because file paths are
        // built by appending the name to the folder.
        string folder = Path.Combine(Path.GetTempPath(), "ApiTests" + Guid.NewGuid().ToString("N")) + "/", old = API.ProfileFolder;
        API.ProfileFolder = folder;
        try
        {
            API.ProfileData.ProfileName = "Round";
            API.ProfileData.ReportRate = 1;
            API.ProfileData.LEDZONE6Color_1_Blue = 0x77;
            byte[] saved = Row.ToArray();
            // The file takes its name from ProfileName, which is why it is loaded below as folder
            // + "Round".
            Assert.True(API.ProfileData.SaveProfileToFile());

            // A blank row, so that matching bytes after the load can only come from the file.
            API.ProfileData.FullData[0] = new byte[saved.Length];
            Assert.True(API.ProfileData.LoadProfileToMouse(folder + "Round"));
            Assert.Equal(saved, Row);
            Assert.Equal("Round", API.ProfileData.ProfileName);
            Assert.False(API.ProfileData.LoadProfileToMouse(folder + "Missing"));
        }
        finally
        {
            API.ProfileFolder = old;
            Directory.Delete(folder, true);
        }
    }

    /// <summary>One 128-byte half of a macro slot, as the mouse holds it.</summary>
    static byte[] MacroHalf(byte slot, byte half)
    {
        // Asks the mouse for one half of a macro slot; the reply's first five bytes are skipped
        // and the next 128 are that half.
        Assert.True(API.SendCommand(new byte[] { 0x0C, 0xC6, 0x00, slot, half }));
        Assert.True(API.GetCommand(out byte[] reply));
        return reply.Skip(5).Take(128).ToArray();
    }

    [Fact]
    public void AMacroFileGoesToTheMouseAndItsButton()
    {
        string folder = Path.Combine(Path.GetTempPath(), "ApiTests" + Guid.NewGuid().ToString("N")) + "/";
        string[] old = { API.MacroFolder, API.MacroCacheFolder };
        API.MacroFolder = folder;
        API.MacroCacheFolder = folder + "Cache/";
        try
        {
            // The profiles come from the mouse first, profile 0 of 1 current.
            API.WriteMemData(0x94, 0x10);
            // Reads profile 1 from the mouse and waits for the read worker before the macro work
            // starts.
            API.ReadProfile(1);
            DeviceTests.Done(API.ReadLowEndProfileBlock_Thread);

            Assert.True(API.CreateNewMacroFile("Fire"));
            // Assigning the file to macro 1 names it and sets button 1 to function 6 with macro
            // slot 0 as its parameter; macro 3 appears later as 6, 2.
            API.ProfileData.Macro1DataFile = "Fire";
            Assert.Equal("Fire", API.ProfileData.Macro1Name);
            Assert.Equal(new byte[] { 6, 0, 0, 0, 0 }, API.ProfileData.B1);
            Assert.Equal("Fire", API.ProfileData.B1_Key_Name);

            // The mouse holds macro slot 0: repeat once, one step-less packet.
            Assert.Equal(new byte[] { 8, 1, 1, 0, 0 }, MacroHalf(0, 0).Take(5));

            // A file with a long name to button 7: slot 6 gets the packet padded with zeros, and
            // the name keeps the 15 characters its field holds.
            Assert.True(API.CreateNewMacroFile("Fire at will then reload"));
            API.ProfileData.Macro7DataFile = "Fire at will then reload";
            Assert.Equal("Fire at will th", API.ProfileData.Macro7Name);
            Assert.Equal(new byte[] { 8, 1, 1, 0, 0, 0 }, MacroHalf(6, 0).Take(6));

            // 60 steps make a 245-byte packet: slot 1 gets both 128-byte halves.
            string[] lines = Enumerable.Repeat("Key down,A,0,Key down,30,False", 60).Concat(new[] { "Repeat,1,With_Delay,1" }).ToArray();
            File.WriteAllLines(folder + "Combo" + API.MacroExt, lines);
            API.ProfileData.Macro2DataFile = "Combo";
            // The second half completes the packet: 128 + 117 = 245 bytes, compared against
            // Loadmacrofile's packet for the same lines.
            Assert.Equal(API.Loadmacrofile(lines), MacroHalf(1, 0).Concat(MacroHalf(1, 1)).Take(245));
        }
        finally
        {
            API.MacroFolder = old[0];
            API.MacroCacheFolder = old[1];
            Directory.Delete(folder, true);
        }
    }

    [Fact]
    public void LaunchAndLinkSettingsStayInTheRegistryAndTheLinkSwitchesProfile()
    {
        // ModelName names the key under Software\GAMING MOUSE that holds these settings; a
        // leftover key is removed first, and false keeps a missing key from raising an exception.
        API.ModelName = "ApiTests";
        Registry.CurrentUser.CreateSubKey(@"Software\GAMING MOUSE").DeleteSubKeyTree("ApiTests", false);
        string me = Process.GetCurrentProcess().ProcessName;
        try
        {
            // Profile 0, button 3 is stored as the values Profile0Button3App and
            // Profile0Button3AppName.
            Assert.True(API.writeLaunchAPRegister(0, 3, new[] { "/bin/true", "true" }));
            Assert.Equal("/bin/true", API.openModelRegistry().GetValue("Profile0Button3App"));
            Assert.Equal("true", API.openModelRegistry().GetValue("Profile0Button3AppName"));

            Assert.True(API.writeLinkProgramRegister(2, true, "/x/" + me, me));
            // Linking the same program name to a second profile is refused, and profile 1 stays
            // unlinked.
            Assert.False(API.writeLinkProgramRegister(1, true, "/y/" + me, me));
            Assert.True(API.IsLinkProgramEnabled(2));
            Assert.False(API.IsLinkProgramEnabled(1));

            // The mouse keeps 3 profiles, the first current; the foreground program is this one.
            API.WriteMemData(0x94, 0x30);
            API.ProfileData.Profilelevels = 0x30;
            // An empty current program, so the watcher sees this process as a change.
            API.CurrentApp = "";
            Assert.True(API.Enable_API_LinkProgram(true));
            // Switching to profile 2 sets ProfileNum, and the mouse's byte at 0x94 becomes 0x32;
            // both are polled for up to 10 seconds.
            Assert.True(SpinWait.SpinUntil(() => API.ProfileData.ProfileNum == 2, 10000));
            byte current = 0;
            Assert.True(SpinWait.SpinUntil(() => API.ReadMemData(0x94, ref current) && current == 0x32, 10000));

            // Enabled again, the first watcher stops and the new one goes on.
            BackgroundWorker first = API.LinkProgram;
            Assert.True(API.Enable_API_LinkProgram(true));
            // The first watcher must stop within 10 seconds while the new one is still busy.
            Assert.True(SpinWait.SpinUntil(() => !first.IsBusy, 10000));
            Assert.True(API.LinkProgram.IsBusy);
            API.Enable_API_LinkProgram(false);
        }
        finally
        {
            API.Enable_API_LinkProgram(false);
            Registry.CurrentUser.CreateSubKey(@"Software\GAMING MOUSE").DeleteSubKeyTree("ApiTests", false);
            API.ModelName = "";
        }
    }

    [Fact]
    public void KeyNamesComeFromTheKeyTableTheMacroNameOrTheSniperFunction()
    {
        // Function 1 with parameter 2 is RIGHT CLICK, all 0xFF is DISABLE, and a combination the
        // table lacks gives an empty string.
        Assert.Equal("RIGHT CLICK", API.Get_Key_Name(1, new byte[] { 1, 2, 0, 0, 0 }));
        Assert.Equal("DISABLE", API.Get_Key_Name(1, new byte[] { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF }));
        Assert.Equal("", API.Get_Key_Name(1, new byte[] { 0x02, 0x00, 0xEE, 0, 0 }));
        API.ProfileData.Macro3Name = "Jump";
        // Function 6 reads its parameter as the macro slot: 2 is macro 3, so the name is
        // Macro3Name.
        Assert.Equal("Jump", API.Get_Key_Name(3, new byte[] { 6, 2, 0, 0, 0 }));

        // A sniper button keeps the sniper speeds in its parameters, in DPIStep units.
        Assert.True(API.WriteButtonFunction(4, "Sniper", 400 * API.DPIStep, 300 * API.DPIStep));
        // 400 and 300 are stored as 0x0190 and 0x012C, little-endian, after function 0x10.
        Assert.Equal(new byte[] { 0x10, 0x90, 1, 0x2C, 1 }, API.ProfileData.B4);
        API.ProfileData.SniperDPIXY = 5;
        Assert.Equal(new byte[] { 0x10, 5, 0, 5, 0 }, API.ProfileData.B4);
        Assert.Equal("Sniper", API.ProfileData.B4_Key_Name);
    }

    [Fact]
    public void NamesAreStoredAsZeroPaddedUtf16AndReadBack()
    {
        API.ProfileData.ProfileName = "Fire";
        // UTF-16LE, each character's low byte first, followed by a zero character.
        Assert.Equal(new byte[] { 0x46, 0, 0x69, 0, 0x72, 0, 0x65, 0, 0, 0 }, Row.Skip(API.ProfileNameAdd).Take(10));
        Assert.Equal("Fire", API.ProfileData.ProfileName);
        API.ProfileData.ProfileName = "Eisbär";
        // A non-ASCII letter survives the round trip; the 30 bytes read are the field's 15
        // characters.
        Assert.Equal("Eisbär", API.GettheNameString(Row.Skip(API.ProfileNameAdd).Take(30).ToArray()));
        API.ProfileData.ProfileName = "Sixteen letters!";
        Assert.Equal("Sixteen letters", API.ProfileData.ProfileName);
    }

    [Fact]
    public void ButtonFunctionsNeedAButtonFrom1To26AndAChosenMouse()
    {
        Assert.False(API.WriteButtonFunction(0, "RIGHT CLICK", 0, 0));
        Assert.False(API.WriteButtonFunction(27, "RIGHT CLICK", 0, 0));
        // With no chosen mouse, the write is refused even for a valid button.
        API.UseDevice = "";
        Assert.False(API.WriteButtonFunction(1, "RIGHT CLICK", 0, 0));
        // None of the refused calls wrote anything: all 26 five-byte button entries are still
        // zero.
        Assert.All(Row.Skip(API.B1Function).Take(26 * 5), b => Assert.Equal(0, b));
    }
}
