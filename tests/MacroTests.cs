using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using SDK;
using Xunit;

/// <summary>
/// Macro as API and the window use it: recording raw input, macro files, the device packet and key
/// names by keyboard layout. In the "Mouse" collection, as API's tests share the macro folders.
/// </summary>
[Collection("Mouse")]
public class MacroTests
{
    static readonly string[] Steps = { "Key down,A,0,Key down,30,False", "Key up,A,300,Key up,30,False" };

    // Rows in the layout of Functions.GetRawData: [0] header, [1] mouse, [2] keyboard, [3] HID.
    static int[][] Keyboard(int flags, int scanCode, int vKey)
    {
        return new int[][] { new int[] { 0, 1, 0 }, new int[8], new int[] { 0, flags, scanCode, 0, 0, vKey }, new int[0] };
    }

    static int[][] Mouse(int flags, int x, int y)
    {
        return new int[][] { new int[] { 0, 0, 0 }, new int[] { 0, flags, 0, 0, 0, x, y, 0 }, new int[6], new int[0] };
    }

    [Fact]
    public void RecordMacroGivesNamedStepsWithDelays()
    {
        Macro.initKeyDatax();
        Macro.StartRecord(0);
        Macro.Macrox down = Macro.RecordMacro(Keyboard(0, 0x1E, 65))[0];
        Thread.Sleep(30);
        Macro.Macrox up = Macro.RecordMacro(Keyboard(1, 0x1E, 65))[0];
        Macro.Macrox click = Macro.RecordMacro(Mouse(1, 0, 0))[0];
        Assert.Equal(new[] { "A", "Key down", "0", "1E", "65", null }, new[] { down.Button, down.Action, down.No, down.Kcode, down.VisualKcode, down.Delay });
        Assert.Equal(new[] { "A", "Key up", "1" }, new[] { up.Button, up.Action, up.No });
        Assert.True(int.Parse(up.Delay) >= 30);
        Assert.Equal(new[] { "Left Click", "Key down", "2", "12D" }, new[] { click.Button, click.Action, click.No, click.Kcode });
    }

    [Fact]
    public void MoveAfterClickIsNoButtonStep()
    {
        Macro.initKeyDatax();
        Macro.StartRecord(0);
        Macro.RecordMacro(Mouse(1, 0, 0));
        Macro.Macrox[] move = Macro.RecordMacro(Mouse(0, 5, -3));
        Macro.Macrox up = Macro.RecordMacro(Mouse(2, 0, 0))[0];
        Assert.Null(move[0].No);
        Assert.Equal(new[] { "5&-3", "Move" }, new[] { move[1].Button, move[1].Action });
        Assert.Equal(new[] { "Left Click", "Key up", "1" }, new[] { up.Button, up.Action, up.No });
    }

    [Fact]
    public void MacroFilesSaveListLoadAndDelete()
    {
        string folder = API.MacroFolder, cache = API.MacroCacheFolder;
        string temp = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()) + Path.DirectorySeparatorChar;
        API.MacroFolder = temp + "Macro" + Path.DirectorySeparatorChar;
        API.MacroCacheFolder = temp + "Cache" + Path.DirectorySeparatorChar;
        try
        {
            API.MacroUIData.Clear();
            API.MacroUIData.Add(new API.Data { KeyOrDelay = "A", DownOrUp = "Key down", ms = "0", ScanCode = "30" });
            API.MacroUIData.Add(new API.Data { KeyOrDelay = ",", DownOrUp = "Key up", ms = "120", ScanCode = "51" });
            Assert.True(Macro.HDD_MacroSave("m1", API.Macro_Method.RUN_LOOP, API.Macro_DelayMode.SetDelay, 2, 50));
            Assert.Equal(new[] { "m1" }, Macro.LoadMacroFileList());
            API.MacroUIData.Clear();
            string method = "", mode = "";
            int count = 0, delay = 0;
            Assert.True(Macro.LoadMacroDataToUI("m1", ref method, ref mode, ref count, ref delay));
            Assert.Equal(new object[] { "RUN_LOOP", "Set_Delay", 2, 50 }, new object[] { method, mode, count, delay });
            Assert.Equal(new[] { "A", ",", "120", "Key upFALSE" }, new[] { API.MacroUIData[0].KeyOrDelay, API.MacroUIData[1].KeyOrDelay, API.MacroUIData[1].ms, API.MacroUIData[1].Action });
            Assert.True(Macro.HDD_MacroDelete("m1"));
            Assert.Empty(Macro.LoadMacroFileList());
        }
        finally
        {
            API.MacroFolder = folder;
            API.MacroCacheFolder = cache;
            Directory.Delete(temp, true);
        }
    }

    [Fact]
    public void LoadmacrofileBuildsTheDevicePacket()
    {
        // Mode, count, 0x01, length; then per step the code, 0x01 and the delay (0 raised to 1).
        Assert.Equal(new byte[] { 0x08, 3, 0x01, 8, 0, 4, 0x01, 1, 0, 132, 0x01, 44, 1 }, Macro.Loadmacrofile(Steps.Concat(new[] { "Repeat,3,With_Delay,0" }).ToArray()));
    }

    [Fact]
    public void LoadmacrofileTakesATwoFieldSettingsLineAsWithDelay()
    {
        Assert.Equal(Macro.Loadmacrofile(Steps.Concat(new[] { "Repeat,3,With_Delay,1" }).ToArray()), Macro.Loadmacrofile(Steps.Concat(new[] { "Repeat,3" }).ToArray()));
    }

    [Fact]
    public void KeyAndMouseNamesFollowTheKeyboardLayout()
    {
        Macro.LanguageSelect((IntPtr)1033);
        Assert.Equal("Y", Macro.RetuenKeyboardHScanCode(89, 0x15, 0, 0)[0]);
        Macro.LanguageSelect((IntPtr)1031);
        Assert.Equal("Z", Macro.RetuenKeyboardHScanCode(90, 0x15, 0, 0)[0]);
        Macro.Lan = 1031;
        Assert.Equal(new[] { "Y", "1D", "89", "2C" }, MainPage.Functions.RetuenKeyboardHScanCode(89, 0x2C, 0, 0));
        Macro.LanguageSelect((IntPtr)1041);
        Macro.Lan = 1041;
        Assert.Equal(new[] { "`", "B5" }, MainPage.Functions.RetuenKeyboardHScanCode(243, 0x29, 0, 0));
        Assert.Equal(new[] { "A", "Key up" }, Macro.GetKeyData(0x84));
        Assert.Equal(new[] { "Scroll Down", "Key up", "306", "132" }, Macro.GetMouseData(1024, -120));
    }

    [Fact]
    public void UnknownKeyCodeGivesNoKey()
    {
        Assert.Equal(0, Macro.GetKeyScanCode("A", "Key down", 0x7F));
        Assert.Equal(new string[4], Macro.RetuenKeyboardHScanCode(0, 0x7F, 0, 0));
    }
}
