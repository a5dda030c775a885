/*
 * Checks macro recording, macro files, the device packet and key naming through API's recorder and
 * Macro's static methods. For recording, raw-input rows built by Keyboard and Mouse are fed to
 * API.RawInput_Record_Mouse_Keyboard, which adds steps to API.MacroUIData only while
 * API.Enable_Macro_Record is true. The 30 ms sleep between events makes the recorded delays
 * measurable. Tests that change the record flag or the macro folders restore them in finally
 * blocks.
 */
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
    /// <summary>
    /// Two saved steps in the line form Loadmacrofile reads: A down with delay 0 and A up with
    /// delay 300; each test appends its own settings line.
    /// </summary>
    static readonly string[] Steps = { "Key down,A,0,Key down,30,False", "Key up,A,300,Key up,30,False" };

    // Rows in the layout of Functions.GetRawData: [0] header, [1] mouse, [2] keyboard, [3] HID.
    static int[][] Keyboard(int flags, int scanCode, int vKey)
    {
        // A header whose second field is 1 marks a keyboard event; keyboard row fields 1, 2 and 5
        // carry the flags, scan code and virtual key, and flags 0 and 1 record as Key down and Key
        // up.
        return new int[][] { new int[] { 0, 1, 0 }, new int[8], new int[] { 0, flags, scanCode, 0, 0, vKey }, new int[0] };
    }

    static int[][] Mouse(int flags, int x, int y)
    {
        // A header of all zeros marks a mouse event; mouse row field 1 holds the button flags and
        // fields 5 and 6 the x and y movement, so flags 1 and 2 press and release the left button.
        return new int[][] { new int[] { 0, 0, 0 }, new int[] { 0, flags, 0, 0, 0, x, y, 0 }, new int[6], new int[0] };
    }

    /// <summary>One raw-input event for API's recorder, with delays and no moves; events come 30 ms apart.</summary>
    static bool Record(int[][] rows)
    {
        // Returns whether the event became a step; the sleep after it sets the gap that the step's
        // delay measures.
        bool step = API.RawInput_Record_Mouse_Keyboard(rows, true, false, "0", false);
        Thread.Sleep(30);
        return step;
    }

    [Fact]
    public void RecordingThroughAPIGivesNamedStepsWithTheDelaysBetweenThem()
    {
        // Clearing first makes step indexes start at 0, and with recording still off the first key
        // gives no step.
        API.MacroUIData.Clear();
        Assert.False(Record(Keyboard(0, 0x30, 66)));
        API.Enable_Macro_Record = true;
        try
        {
            // A move before the first key is no step, and the first key then has no delay before it.
            Assert.False(Record(Mouse(0, 5, -3)));
            // & is used rather than && so all four events are recorded even if one returns false.
            Assert.True(Record(Keyboard(0, 0x30, 66)) & Record(Keyboard(1, 0x30, 66)) & Record(Keyboard(0, 0x2E, 67)) & Record(Keyboard(1, 0x2E, 67)));
            Assert.Equal(new[] { "B", "B", "C", "C" }, API.MacroUIData.Select(d => d.KeyOrDelay));
            Assert.Equal(new[] { "Key down", "Key up", "Key down", "Key up" }, API.MacroUIData.Select(d => d.DownOrUp));
            // Scan code 0x30 is 48 in decimal, the form ScanCode stores.
            Assert.Equal("48", API.MacroUIData[0].ScanCode);
            // Each delay is the time to the next event, about 30 ms here; the last step has no
            // event after it, so its delay is 0.
            Assert.All(API.MacroUIData.Take(3), d => Assert.InRange(int.Parse(d.ms), 30, 1000));
            Assert.Equal("0", API.MacroUIData[3].ms);

            // Off and on again: the next steps are added after those in the list.
            API.Enable_Macro_Record = false;
            // While recording is off, events give no step and add nothing to the list.
            Assert.False(Record(Mouse(0, 5, -3)));
            API.Enable_Macro_Record = true;
            Assert.True(Record(Mouse(1, 0, 0)) & Record(Mouse(2, 0, 0)));
            // The button steps are appended after the four key steps.
            Assert.Equal(new[] { "Left Click", "Left Click" }, API.MacroUIData.Skip(4).Select(d => d.KeyOrDelay));
            Assert.Equal("301", API.MacroUIData[5].ScanCode);
            Assert.InRange(int.Parse(API.MacroUIData[4].ms), 30, 1000);
        }
        finally
        {
            API.Enable_Macro_Record = false;
            API.MacroUIData.Clear();
        }
    }

    [Fact]
    public void MoveAfterClickIsNoButtonStep()
    {
        // initKeyDatax and StartRecord(0) set Macro's recording state before RecordMacro is fed
        // rows directly, without API.
        Macro.initKeyDatax();
        Macro.StartRecord(0);
        Macro.RecordMacro(Mouse(1, 0, 0));
        // RecordMacro returns an array: a move leaves element 0 with a null No and puts the move
        // in element 1 as "x&y" with the action Move.
        Macro.Macrox[] move = Macro.RecordMacro(Mouse(0, 5, -3));
        Macro.Macrox up = Macro.RecordMacro(Mouse(2, 0, 0))[0];
        Assert.Null(move[0].No);
        Assert.Equal(new[] { "5&-3", "Move" }, new[] { move[1].Button, move[1].Action });
        // The release is still a Left Click step numbered 1, so the move in between did not count
        // as a step.
        Assert.Equal(new[] { "Left Click", "Key up", "1" }, new[] { up.Button, up.Action, up.No });
    }

    [Fact]
    public void MacroFilesSaveListLoadAndDelete()
    {
        string folder = API.MacroFolder, cache = API.MacroCacheFolder;
        // A fresh random folder under temp keeps this test away from the macros in the configured
        // folders.
        string temp = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()) + Path.DirectorySeparatorChar;
        API.MacroFolder = temp + "Macro" + Path.DirectorySeparatorChar;
        API.MacroCacheFolder = temp + "Cache" + Path.DirectorySeparatorChar;
        try
        {
            API.MacroUIData.Clear();
            API.MacroUIData.Add(new API.Data { KeyOrDelay = "A", DownOrUp = "Key down", ms = "0", ScanCode = "30" });
            API.MacroUIData.Add(new API.Data { KeyOrDelay = ",", DownOrUp = "Key up", ms = "120", ScanCode = "51" });
            // The file takes its steps from MacroUIData, so the list is filled first and cleared
            // after saving, to show that loading refills it.
            Assert.True(Macro.HDD_MacroSave("m1", API.Macro_Method.RUN_LOOP, API.Macro_DelayMode.SetDelay, 2, 50));
            Assert.Equal(new[] { "m1" }, Macro.LoadMacroFileList());
            API.MacroUIData.Clear();
            string method = "", mode = "";
            int count = 0, delay = 0;
            Assert.True(Macro.LoadMacroDataToUI("m1", ref method, ref mode, ref count, ref delay));
            // The enums come back as strings, and SetDelay comes back as Set_Delay, so the stored
            // names differ from the enum names.
            Assert.Equal(new object[] { "RUN_LOOP", "Set_Delay", 2, 50 }, new object[] { method, mode, count, delay });
            // A comma key survives the comma-separated file, and Action joins the direction with
            // an upper-case FALSE flag.
            Assert.Equal(new[] { "A", ",", "120", "Key upFALSE" }, new[] { API.MacroUIData[0].KeyOrDelay, API.MacroUIData[1].KeyOrDelay, API.MacroUIData[1].ms, API.MacroUIData[1].Action });
            Assert.True(Macro.HDD_MacroDelete("m1"));
            Assert.Empty(Macro.LoadMacroFileList());
        }
        finally
        {
            API.MacroFolder = folder;
            API.MacroCacheFolder = cache;
            // The temporary folder is deleted after the shared folder paths are restored, whether
            // or not the asserts passed.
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
        // A settings line with only mode and count must give the same packet as one that spells
        // out With_Delay with 1.
        Assert.Equal(Macro.Loadmacrofile(Steps.Concat(new[] { "Repeat,3,With_Delay,1" }).ToArray()), Macro.Loadmacrofile(Steps.Concat(new[] { "Repeat,3" }).ToArray()));
    }

    [Fact]
    public void KeyAndMouseNamesFollowTheKeyboardLayout()
    {
        Macro.LanguageSelect((IntPtr)1033);
        // Virtual key 89 names Y under layout 1033, while under 1031 virtual key 90 does, on the
        // same scan code 0x15, so names follow the layout and not the code.
        Assert.Equal("Y", Macro.ReturnKeyboardHScanCode(89, 0x15, 0, 0)[0]);
        Macro.LanguageSelect((IntPtr)1031);
        Assert.Equal("Z", Macro.ReturnKeyboardHScanCode(90, 0x15, 0, 0)[0]);
        // Macro.Lan is set as well before calling MainPage.Functions, which returns four fields
        // with the name first.
        Macro.Lan = 1031;
        Assert.Equal(new[] { "Y", "1D", "89", "2C" }, MainPage.Functions.ReturnKeyboardHScanCode(89, 0x2C, 0, 0));
        Macro.LanguageSelect((IntPtr)1041);
        Macro.Lan = 1041;
        Assert.Equal(new[] { "`", "B5" }, MainPage.Functions.ReturnKeyboardHScanCode(243, 0x29, 0, 0));
        // GetKeyData turns a packet code back into name and direction, the same codes
        // Loadmacrofile writes.
        Assert.Equal(new[] { "A", "Key up" }, Macro.GetKeyData(0x84));
        // A wheel value of -120 is read as Scroll Down.
        Assert.Equal(new[] { "Scroll Down", "Key up", "306", "132" }, Macro.GetMouseData(1024, -120));
        Macro.LanguageSelect((IntPtr)2070);
        Assert.Equal(new[] { "´", "30", "186", "1B" }, Macro.ReturnKeyboardHScanCode(186, 0x1B, 0, 0));
    }

    [Fact]
    public void UnknownKeyCodeGivesNoKey()
    {
        // An unknown code gives scan code 0 and four null names rather than throwing.
        Assert.Equal(0, Macro.GetKeyScanCode("A", "Key down", 0x7F));
        Assert.Equal(new string[4], Macro.ReturnKeyboardHScanCode(0, 0x7F, 0, 0));
    }
}
