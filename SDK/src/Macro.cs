/*
 * Turns raw keyboard and mouse input into timed macro steps, keeps macros as text files, and packs
 * a macro file into a byte buffer. StartRecord resets the stopwatch and step count, RecordMacro is
 * then called once per input event and compares it with the previous event held in KeyboardDatax,
 * which initKeyDatax must create first, and StopRecord clears the timing. A saved file has one
 * line per step (first field, key, delay in ms, first field again, scan code, mouse flag) and a
 * last settings line of method, count, delay mode and delay. LoadMacroDataToUI and Loadmacrofile
 * both read that layout back.
 */
using System;
using SDK;
using System.Windows;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.IO;
using Microsoft.Win32;
using System.Windows.Threading;
using System.Threading;
using System.Collections;



partial class Macro
{
    /// <summary>
    /// Command value for GetRawInputData that asks for the RAWINPUT data itself rather than only
    /// its header.
    /// </summary>
    internal const int RID_INPUT = 0x10000003;

    /// <summary>
    /// Called with a null pData it writes the needed size to pcbSize; cbSizeHeader must be the size
    /// of RAWINPUTHEADER.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("User32.Dll", SetLastError = true, CharSet = CharSet.Ansi)]
    [return: MarshalAs(UnmanagedType.I4)]
    internal static extern unsafe int GetRawInputData(void* hRawInput, uint uiCommand, byte* pData, uint* pcbSize, uint cbSizeHeader);

    /// <summary>
    /// Returns the system default language identifier.
    /// </summary>
    [DllImport("kernel32.dll")]
    private static extern ushort GetSystemDefaultLangID();

    static string MouseFlagBits = "";

    /// <summary>
    /// Packs the lines of a macro file into a 5-byte header followed by one record per step. The
    /// header is the method code, the repeat count, a 0x01 byte and a 16-bit little-endian length.
    /// A key step is the value from GetKeyScanCode, 0x01 and a 2-byte delay (4 bytes). A Move step
    /// is 0x80, two 2-byte offsets, 0x01 and a 2-byte delay (8 bytes). The last line must be the
    /// settings line; every earlier line is a step.
    /// </summary>
    internal static byte[] Loadmacrofile(string[] MacroTxtData)
    {
        // Entries are boxed ints plus the count text at index 1, and all of them go through
        // Convert.ToByte at the end, so each value must lie in 0 to 255 or the conversion throws.
        System.Collections.ArrayList DataSendList = new System.Collections.ArrayList();
        string[] Offsets;
        // Fields is reused as the split of each step line inside the loop, so the settings line
        // is split a second time into Settings, which keeps its values for the per-step delay
        // choice.
        string[] Fields = MacroTxtData[MacroTxtData.Length - 1].Split(',');
        string[] Settings = MacroTxtData[MacroTxtData.Length - 1].Split(',');
        // A settings line with only the method and count gets WithDelay, as in LoadMacroDataToUI.
        if (Settings.Length < 4)
        {
            Settings = new string[] { Settings[0], Settings[1], API.Macro_DelayMode.WithDelay, "1" };
        }

        // Method codes are 0x08 for Repeat, 0x07 for RUN_PRESSED and 0x04 for RUN_LOOP, each
        // followed by the count text; any other method writes 0x01, 0x01.
        if (Fields[0] == API.Macro_Method.Repeat)
        {
            DataSendList.Add(0x08);
            DataSendList.Add(Fields[1]);
        }
        else if (Fields[0] == API.Macro_Method.RUN_PRESSED)
        {
            DataSendList.Add(0x07);
            DataSendList.Add(Fields[1]);
        }
        else if (Fields[0] == API.Macro_Method.RUN_LOOP)
        {
            DataSendList.Add(0x04);
            DataSendList.Add(Fields[1]);
        }
        else
        {
            DataSendList.Add(0x01);
            DataSendList.Add(0x01);
        }

        // Index 2 is fixed at 0x01; indices 3 and 4 are placeholders that receive the length once
        // all steps are packed.
        DataSendList.Add(0x01);
        DataSendList.Add(0x00);
        DataSendList.Add(0x00);

        // The loop stops before the last line because that line holds the settings.
        for (int i = 0; MacroTxtData.Length - 1 > i; i++)
        {
            Fields = MacroTxtData[i].Split(',');
            // A step whose key is a comma splits into seven fields, such as
            // "Down,,,120,Down,51,False" giving two empty fields; setting the key back to "," and
            // shifting the rest down one place restores the six-field layout.
            if (Fields.Length == 7)
            {
                Fields[1] = ",";
                Fields[2] = Fields[3];
                Fields[3] = Fields[4];
                Fields[4] = Fields[5];
                Fields[5] = Fields[6];
            }

            // Mouse
            if (Fields[0] == "Move")
            {
                DataSendList.Add(0x80);
                Offsets = Fields[1].Split('&');
                // The offsets come from the "x&y" key text that RecordMacro writes for a move,
                // such as "5&-3".
                int PosX = Convert.ToInt32(Offsets[0]), PosY = Convert.ToInt32(Offsets[1]);

                // Each offset is stored as a 16-bit two's-complement value, low byte first: 300
                // gives 44, 1, and -3 becomes 65533, giving 253, 255.
                if (PosX >= 0)
                {
                    DataSendList.Add(PosX % 256);
                    DataSendList.Add(PosX / 256);
                }
                else
                {
                    DataSendList.Add((65536 + PosX) % 256);
                    DataSendList.Add((65536 + PosX) / 256);
                }

                if (PosY >= 0)
                {
                    DataSendList.Add(PosY % 256);
                    DataSendList.Add(PosY / 256);
                }
                else
                {
                    DataSendList.Add((65536 + PosY) % 256);
                    DataSendList.Add((65536 + PosY) / 256);
                }
            }
            else
            {
                // Any other step is one value from GetKeyScanCode, given the key text, the
                // repeated first field and the scan code.
                DataSendList.Add(GetKeyScanCode(Fields[1], Fields[3], Convert.ToInt32(Fields[4])));
            }

            DataSendList.Add(0x01);

            // A zero delay is raised to 1, so a step's own delay is never written as 0 in
            // WithDelay mode; SetDelay ignores this field.
            if (Convert.ToInt32(Fields[2]) == 0)
            {
                Fields[2] = "1";
            }

            // WithDelay writes the step's own ms, SetDelay writes the one delay from the settings
            // line for every step, and NoDelay writes a fixed 1; all are little-endian, so 300 ms
            // gives 44, 1.
            if (Settings[2] == API.Macro_DelayMode.WithDelay)
            {                
                DataSendList.Add(Convert.ToInt32(Fields[2]) % 256);
                DataSendList.Add(Convert.ToInt32(Fields[2]) / 256);
            }
            else if (Settings[2] == API.Macro_DelayMode.SetDelay)
            {
                DataSendList.Add(Convert.ToInt32(Settings[3]) % 256);
                DataSendList.Add(Convert.ToInt32(Settings[3]) / 256);
            }
            else if (Settings[2] == API.Macro_DelayMode.NoDelay)
            {
                DataSendList.Add(0x01);
                DataSendList.Add(0x00);
            }
        }

        // The length counts everything after the 5-byte header: with two key steps the list holds
        // 13 entries, so bytes 3 and 4 become 8 and 0.
        int Length = DataSendList.Count - 5;
        DataSendList[3] = Length % 256;
        DataSendList[4] = Length / 256;

        byte[] SendByte = new byte[DataSendList.Count];

        for (int i = 0; DataSendList.Count > i; i++)
        {
            SendByte[i] = Convert.ToByte(DataSendList[i]);
        }

        return SendByte;
    }

    /// <summary>
    /// Count is the number of steps already in the list. When steps exist, the stopwatch starts
    /// now, so the first new step gets a delay measured from this call. With no steps it starts on
    /// the first recorded event instead.
    /// </summary>
    internal static void StartRecord(int Count)
    {
        // MacroCount numbers the next step and tells RecordMacro whether an earlier step exists to
        // measure a delay from.
        MacroCount = Count;
        System.Windows.Forms.InputLanguageCollection Buffer = System.Windows.Forms.InputLanguage.InstalledInputLanguages;
        // The current keyboard layout is applied before recording, and its handle is kept in Lan.
        // Only the low 16 bits, the language id, are kept.
        LanguageSelect(System.Windows.Forms.InputLanguage.CurrentInputLanguage.Handle);
        Lan = (short)System.Windows.Forms.InputLanguage.CurrentInputLanguage.Handle;
        // Time1 holds the elapsed time of the last step; clearing it makes the first measured
        // delay count from the stopwatch start.
        Time1 = 0;
        Time2 = 0;
        Time3 = 0;
        // Reset stops and zeroes the stopwatch, so it stays stopped here unless steps already
        // exist.
        Watchtime.Reset();
        if (MacroCount > 0)
        {
            Watchtime.Start();
        }
    }

    /// <summary>
    /// Clears the step timing and leaves the stopwatch stopped at zero; MacroCount keeps its value
    /// until the next StartRecord.
    /// </summary>
    internal static void StopRecord()
    {
        Time1 = 0;
        Time2 = 0;
        Time3 = 0;
        Watchtime.Reset();
        Watchtime.Stop();
    }

    /// <summary>
    /// Turns one input event into steps: slot 0 holds a key or button step, slot 1 a mouse move,
    /// and slots left null or holding an empty Macrox carry no step data. Row 0 index 1 picks the
    /// device (1 keyboard, 0 mouse), row 1 is the mouse data, and row 2 indices 1, 2, 3 and 5 are
    /// passed to ReturnKeyboardHScanCode as flags, scan code, message and virtual key. initKeyDatax
    /// must run first, and rows 0 to 2 must be no longer than its lists of 3, 8 and 6 entries, or
    /// the copy into them throws.
    /// </summary>
    internal static Macrox[] RecordMacro(int[][] KeyboardData)
    {
        Macrox[] Returndata = new Macrox[2];
        // A null event returns both slots null.
        if (KeyboardData == null)
        {
            return Returndata;
        }
        if (Convert.ToInt32(KeyboardData[0][1]) == 1)
        {
            Macrox Macrodata = new Macrox();
            // Virtual key 255 with scan code 46 is dropped with an empty step and without updating
            // the stored previous event.
            if (Convert.ToInt32(KeyboardData[2][5]) == 255 && Convert.ToInt32(KeyboardData[2][2]) == 46)
            {
                Returndata[0] = Macrodata;
                return Returndata;
            }
            // A step is made only when indices 1 to 5 of row 2 differ from the previous keyboard
            // event, so a repeated identical event adds nothing. After initKeyDatax the previous
            // event is all zeros.
            if (Convert.ToInt32(KeyboardData[2][1]) != Convert.ToInt32(KeyboardDatax[2][1]) || Convert.ToInt32(KeyboardData[2][2]) != Convert.ToInt32(KeyboardDatax[2][2]) || Convert.ToInt32(KeyboardData[2][3]) != Convert.ToInt32(KeyboardDatax[2][3]) || Convert.ToInt32(KeyboardData[2][4]) != Convert.ToInt32(KeyboardDatax[2][4]) || Convert.ToInt32(KeyboardData[2][5]) != Convert.ToInt32(KeyboardDatax[2][5]))
            {
                string[] KeyEntry = ReturnKeyboardHScanCode(Convert.ToInt32(KeyboardData[2][5]), Convert.ToInt32(KeyboardData[2][2]), Convert.ToInt32(KeyboardData[2][1]), Convert.ToInt32(KeyboardData[2][3]));

                // The visual code defaults to the virtual key number; Button and Kcode come from
                // the scan-code entry, whose slots are name, hex code, visual code and Kcode.
                Macrodata.VisualKcode = KeyboardData[2][5].ToString();
                Macrodata.Kcode = KeyEntry[3];
                Macrodata.Button = KeyEntry[0];

                // For the shared Ctrl (17), Shift (16) and Alt (18) virtual keys the visual code
                // is taken from the entry instead, which ReturnKeyboardHScanCode picks by scan
                // code and flags rather than by the shared virtual key.
                if (Convert.ToInt32(KeyboardData[2][5]) == 17)
                {
                    if (Macrodata.Button == "L-Ctrl")
                    {
                        Macrodata.VisualKcode = KeyEntry[2];
                    }
                    else
                    {
                        Macrodata.VisualKcode = KeyEntry[2];
                    }
                }
                if (Convert.ToInt32(KeyboardData[2][5]) == 16)
                {
                    if (Macrodata.Button == "L-Shift")
                    {
                        Macrodata.VisualKcode = KeyEntry[2];
                    }
                    else
                    {
                        Macrodata.VisualKcode = KeyEntry[2];
                    }
                }
                if (Convert.ToInt32(KeyboardData[2][5]) == 18)
                {
                    if (Macrodata.Button == "L-Alt")
                    {
                        Macrodata.VisualKcode = KeyEntry[2];
                    }
                    else
                    {
                        Macrodata.VisualKcode = KeyEntry[2];
                    }
                }

                // GetKeyData is given the entry's hex code, plus 0x80 when bit 0 of the raw-input
                // flags marks a release (flags 1, 3 and 5); virtual keys 243 and 244 always get
                // the plain code. For example, code "10" released with flags 1 gives 0x10 + 0x80 =
                // 0x90 (144). Flags above 5 keep the entry from ReturnKeyboardHScanCode.
                if (Convert.ToInt32(KeyboardData[2][5]) == 243 || Convert.ToInt32(KeyboardData[2][5]) == 244)
                {
                    KeyEntry = GetKeyData(Convert.ToByte(KeyEntry[1], 16));
                }

                else if (Convert.ToInt32(KeyboardData[2][1]) == 0 || Convert.ToInt32(KeyboardData[2][1]) == 4)
                {
                    KeyEntry = GetKeyData(Convert.ToByte(KeyEntry[1], 16));
                }

                else if (Convert.ToInt32(KeyboardData[2][1]) == 1 || Convert.ToInt32(KeyboardData[2][1]) == 5)
                {
                    KeyEntry = GetKeyData(Convert.ToByte(Convert.ToInt32(KeyEntry[1], 16) + 0x80));
                }

                else if (Convert.ToInt32(KeyboardData[2][1]) == 2)
                {
                    KeyEntry = GetKeyData(Convert.ToByte(KeyEntry[1], 16));
                }

                else if (Convert.ToInt32(KeyboardData[2][1]) == 3)
                {
                    KeyEntry = GetKeyData(Convert.ToByte(Convert.ToInt32(KeyEntry[1], 16) + 0x80));
                }

                // A code that GetKeyData cannot name gives an empty step; MacroCount and the
                // stored previous event stay as they were, so the same event counts as new again
                // next time.
                if (KeyEntry[0] == null || KeyEntry[0] == "")
                {
                    Returndata[0] = new Macrox();
                    return Returndata;
                }
                
                Macrodata.Action = KeyEntry[1];
                Macrodata.No = MacroCount.ToString();
                Macrodata.IsMouse = false;

                // The first step starts the stopwatch and gets no delay; each later step's delay
                // is the time since the previous step, so steps at 0, 120 and 450 ms get no delay,
                // then 120, then 330.
                if (MacroCount == 0)
                {
                    Watchtime.Start();
                }
                else
                {
                    Time2 = Watchtime.ElapsedMilliseconds;
                    Macrodata.Delay = (Time2 - Time1).ToString();
                    Time1 = Time2;
                }
                MacroCount++;
            }
            // The event becomes the previous one for the next comparison even when it made no
            // step.
            for (int i = 0; 3 > i; i++)
            {
                for (int j = 0; KeyboardData[i].Length > j; j++)
                {
                    KeyboardDatax[i][j] = KeyboardData[i][j];
                }
            }
            Returndata[0] = Macrodata;
            return Returndata;
        }
        // Mouse event: row 1 indices 5 and 6 are the x and y movement, and indices 0, 1 and 2
        // decide whether a button step is made.
        if (Convert.ToInt32(KeyboardData[0][1]) == 0)
        {
            Macrox Macrodata = new Macrox();
            Macrox MoveData = new Macrox();
            string[] ButtonEntry;

            // Any movement makes a Move step whose key is "x&y", such as "5&-3". Its delay runs
            // from the last step, but Time1 and MacroCount are not advanced, so a move takes the
            // current number and does not shift the next step's delay. Before the first step, with
            // the stopwatch stopped at zero, a move's delay is 0.
            if (Convert.ToInt32(KeyboardData[1][5]) != 0 || Convert.ToInt32(KeyboardData[1][6]) != 0)
            {
                MoveData.VisualKcode = "0";
                MoveData.Kcode = "0";
                MoveData.Button = Convert.ToInt32(KeyboardData[1][5]).ToString() + "&" + Convert.ToInt32(KeyboardData[1][6]).ToString();
                MoveData.Action = "Move";
                MoveData.No = MacroCount.ToString();
                MoveData.IsMouse = true;
                Time2 = Watchtime.ElapsedMilliseconds;
                MoveData.Delay = (Time2 - Time1).ToString();
            }
            
            // A button step is tried when index 1 or 2 differs from the previous mouse event or
            // index 0 is not zero; GetMouseData maps indices 1 and 0 to an entry of name, action,
            // visual code and Kcode.
            if (Convert.ToInt32(KeyboardData[1][1]) != Convert.ToInt32(KeyboardDatax[1][1]) || Convert.ToInt32(KeyboardData[1][2]) != Convert.ToInt32(KeyboardDatax[1][2]) || Convert.ToInt32(KeyboardData[1][0]) != 0)
            {
                ButtonEntry = GetMouseData(Convert.ToInt32(KeyboardData[1][1]), Convert.ToInt32(KeyboardData[1][0]));

                // A button that GetMouseData cannot name (null, such as the flags of 0 in the first
                // move after a click) ends the call with an empty button slot and the move, and
                // KeyboardDatax is not updated.
                if (ButtonEntry[1] == null)
                {
                    Returndata[0] = Macrodata;
                    Returndata[1] = MoveData;
                    return Returndata;
                }
                
                Macrodata.VisualKcode = ButtonEntry[2];
                Macrodata.Kcode = ButtonEntry[3];
                Macrodata.Button = ButtonEntry[0];
                Macrodata.Action = ButtonEntry[1];
                Macrodata.No = MacroCount.ToString();
                Macrodata.IsMouse = true;

                // Button steps share the keyboard timing, so a key followed by a click 80 ms later
                // gives the click a delay of 80.
                if (MacroCount == 0)
                {
                    Watchtime.Start();
                }
                else
                {
                    Time2 = Watchtime.ElapsedMilliseconds;
                    Macrodata.Delay = (Time2 - Time1).ToString();
                    Time1 = Time2;
                }
                MacroCount++;
            }
            // As with the keyboard, the event is stored for the next comparison whether or not it
            // made a step.
            for (int i = 0; 3 > i; i++)
            {
                for (int j = 0; KeyboardData[i].Length > j; j++)
                {
                    KeyboardDatax[i][j] = KeyboardData[i][j];
                }
            }
            // When one event gives both a button step and a move, both delays cover the same
            // interval, so the move's is set to 0 and only the button step carries it.
            if (Macrodata.Button != null)
            {
                MoveData.Delay = "0";
            }
            Returndata[0] = Macrodata;
            Returndata[1] = MoveData;
            return Returndata;
        }
        return Returndata;
    }

    /// <summary>
    /// Writes API.MacroUIData as a macro file of one step line per entry plus the settings line,
    /// under the same name in both the macro folder and the cache folder. An unknown method or
    /// delay mode returns false before anything is written. Folder and file names are joined by
    /// plain concatenation, so the folder strings must already end with a separator.
    /// </summary>
    internal static bool HDD_MacroSave(string MacroName, string Method, string DelayMode, int RepeatCount, int CommandDelay)
    {
        string[] MacroSaveData = new string[API.MacroUIData.Count + 1];
        string SavePath, Keys, DownOrUp;

        for (int i = 0; MacroSaveData.Length - 1 > i; i++)
        {
            Keys = API.MacroUIData[i].KeyOrDelay;
            DownOrUp = API.MacroUIData[i].DownOrUp;
            // The first field is written twice; the loaders read the key at index 1, the delay at
            // 2, the repeated field at 3, the scan code at 4 and the mouse flag at 5. A comma key
            // produces seven fields, which both loaders rejoin.
            MacroSaveData[i] = DownOrUp + "," + Keys + "," + API.MacroUIData[i].ms + "," + DownOrUp + "," + API.MacroUIData[i].ScanCode + "," + API.MacroUIData[i].IsMouse;
        }
        // RepeatCount follows the method name; the delay mode and CommandDelay are appended below
        // to finish the settings line.
        if (Method == API.Macro_Method.Repeat)
        {
            MacroSaveData[MacroSaveData.Length - 1] = API.Macro_Method.Repeat + "," + RepeatCount.ToString();
        }
        else if (Method == API.Macro_Method.RUN_PRESSED)
        {
            MacroSaveData[MacroSaveData.Length - 1] = API.Macro_Method.RUN_PRESSED + "," + RepeatCount.ToString();
        }
        else if (Method == API.Macro_Method.RUN_LOOP)
        {
            MacroSaveData[MacroSaveData.Length - 1] = API.Macro_Method.RUN_LOOP + "," + RepeatCount.ToString();
        }
        else
        {
            return false;
        }

        if (DelayMode == API.Macro_DelayMode.WithDelay)
        {
            MacroSaveData[MacroSaveData.Length - 1] += "," + API.Macro_DelayMode.WithDelay + "," + CommandDelay.ToString();
        }
        else if (DelayMode == API.Macro_DelayMode.SetDelay)
        {
            MacroSaveData[MacroSaveData.Length - 1] += "," + API.Macro_DelayMode.SetDelay + "," + CommandDelay.ToString();
        }
        else if (DelayMode == API.Macro_DelayMode.NoDelay)
        {
            MacroSaveData[MacroSaveData.Length - 1] += "," + API.Macro_DelayMode.NoDelay + "," + CommandDelay.ToString();
        }
        else
        {
            return false;
        }
                

        // The file name is the macro name plus API.MacroExt, and WriteAllLines replaces any file
        // of that name in either folder.
        SavePath = MacroName + API.MacroExt;

        if (!Directory.Exists(API.MacroFolder))
        {
            Directory.CreateDirectory(API.MacroFolder);
        }

        if (!Directory.Exists(API.MacroCacheFolder))
        {
            Directory.CreateDirectory(API.MacroCacheFolder);
        }

        File.WriteAllLines(API.MacroFolder + SavePath, MacroSaveData);
        File.WriteAllLines(API.MacroCacheFolder + SavePath, MacroSaveData);

        return true;
    }

    /// <summary>
    /// Reads a saved macro into API.MacroUIData and the ref settings. A step line of fewer than six
    /// fields clears the list and returns false, and any other parse failure returns false. An
    /// empty file returns true with the list empty and the ref values unchanged. A missing file
    /// throws from ReadAllLines, which sits outside the try.
    /// </summary>
    internal static bool LoadMacroDataToUI(string MacroSelectName, ref string Method, ref string DelayMode, ref int RepeatCount, ref int CommandDelay)
    {
        string[] MacroDataAll = File.ReadAllLines(API.MacroFolder + MacroSelectName + API.MacroExt);

        API.MacroUIData.Clear();

        if (MacroDataAll.Length < 1)
        {
            return true;
        }

        try
        {
            string[] Fields, Settings;

            // Every line but the last is a step, as in Loadmacrofile.
            for (int i = 0; MacroDataAll.Length - 1 > i; i ++)
            {
                API.Data Data = new API.Data();
                Fields = MacroDataAll[i].Split(',');

                if (Fields.Length == 7)
                {
                    Fields[1] = ",";
                    Fields[2] = Fields[3];
                    Fields[3] = Fields[4];
                    Fields[4] = Fields[5];
                    Fields[5] = Fields[6];
                }
                else if (Fields.Length < 6)
                {
                    API.MacroUIData.Clear();
                    return false;
                }

                // Action joins the first field with the upper-cased mouse flag text, so a first
                // field A with "True" gives "ATRUE".
                Data.Action = Fields[0] + Fields[5].ToUpper();
                Data.KeyOrDelay = Fields[1];
                Data.ms = Fields[2];
                Data.DownOrUp = Fields[3];

                // A scan code that is not an integer leaves ScanCode unset instead of failing the
                // load.
                try
                {
                    Data.ScanCode = Convert.ToInt32(Fields[4]).ToString();
                }
                catch (System.SystemException)
                {
                }
                
                // The mouse flag must read as a boolean such as "True" or "False" in any case;
                // otherwise the outer catch returns false with the steps read so far left in the
                // list.
                Data.IsMouse = Convert.ToBoolean(Fields[5]);
                // Step numbers start at 1.
                Data.No = (i + 1).ToString();
                API.MacroUIData.Add(Data);
            }

            Fields = MacroDataAll[MacroDataAll.Length - 1].Split(',');

            // A settings line with only method and count defaults to WithDelay and a delay of 1; a
            // line with a single field throws and the load returns false.
            if (Fields.Length < 4)
            {
                Settings = new string[] { Fields[0], Fields[1], API.Macro_DelayMode.WithDelay, "1" };
            }
            else 
            {
                Settings = new string[] { Fields[0], Fields[1], Fields[2], Fields[3] };
            }

            if (Settings[0] == API.Macro_Method.Repeat)
            {
                Method = API.Macro_Method.Repeat;
            }
            else if (Settings[0] == API.Macro_Method.RUN_PRESSED)
            {
                Method = API.Macro_Method.RUN_PRESSED;
            }
            else if (Settings[0] == API.Macro_Method.RUN_LOOP)
            {
                Method = API.Macro_Method.RUN_LOOP;
            }
            else
            {
                // An unknown method falls back to Repeat while still taking the count from the
                // file.
                Method = API.Macro_Method.Repeat;
            }
            RepeatCount = Convert.ToInt32(Settings[1]);

            if (Settings[2] == API.Macro_DelayMode.WithDelay)
            {
                DelayMode = API.Macro_DelayMode.WithDelay;
            }
            else if (Settings[2] == API.Macro_DelayMode.SetDelay)
            {
                DelayMode = API.Macro_DelayMode.SetDelay;
            }
            else if (Settings[2] == API.Macro_DelayMode.NoDelay)
            {
                DelayMode = API.Macro_DelayMode.NoDelay;
            }
            else 
            {
                // An unknown delay mode falls back to WithDelay while the delay value is still
                // read from the file.
                DelayMode = API.Macro_DelayMode.WithDelay;
            }

            // A delay that is not an integer throws here, after Method, RepeatCount and DelayMode
            // have already been set.
            CommandDelay = Convert.ToInt32(Settings[3]);

            return true;
        }
        catch (System.Exception)
        {
            return false;
        }
    }

    /// <summary>
    /// Lets the user pick a .mac file, starting in the cache folder, and copies it into the macro
    /// folder under its own file name. Cancelling or any failure during the copy returns false.
    /// </summary>
    internal static bool HDD_MacroOpen(Window W)
    {
        Microsoft.Win32.OpenFileDialog Ofd = new Microsoft.Win32.OpenFileDialog();
        Ofd.InitialDirectory = API.MacroCacheFolder;
        Ofd.Filter = "Macro File(*.MAC)|*.mac;*.Mac";

        if (Ofd.ShowDialog(W) == true)
        {
            try
            {                
                // A file picked in the macro folder itself is already imported.
                if (string.Equals(Path.GetFullPath(Ofd.FileName), Path.GetFullPath(API.MacroFolder + Ofd.SafeFileName), StringComparison.OrdinalIgnoreCase))
                    return true;
                // File.Copy does not overwrite, so a macro of the same name is deleted first, with
                // a 100 ms pause before the copy.
                if (File.Exists(API.MacroFolder + Ofd.SafeFileName))
                {
                    File.Delete(API.MacroFolder + Ofd.SafeFileName);
                    Thread.Sleep(100);
                }
                File.Copy(Ofd.FileName, API.MacroFolder + Ofd.SafeFileName);
            }
            catch (System.Exception)
            {
                return false;
            }
        }
        else
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// File.Delete does not throw for a missing file, so a name that is not saved still returns
    /// true; errors such as a locked file or a missing folder return false. Only the copy in the
    /// macro folder is removed; the cache folder copy stays.
    /// </summary>
    internal static bool HDD_MacroDelete(string MacroName)
    {
        try
        {
            File.Delete(API.MacroFolder + MacroName + API.MacroExt);
            return true;
        }
        catch (System.Exception)
        {
            return false;
        }
    }

    /// <summary>
    /// Creates both folders if needed and returns each macro file's path relative to the macro
    /// folder without its extension, so the folder path plus "Game.mac" gives "Game". Subfolders
    /// are searched too, so a file one level down keeps that folder name in front.
    /// </summary>
    internal static string[] LoadMacroFileList()
    {
        if (!Directory.Exists(API.MacroFolder))
        {
            Directory.CreateDirectory(API.MacroFolder);
        }

        if (!Directory.Exists(API.MacroCacheFolder))
        {
            Directory.CreateDirectory(API.MacroCacheFolder);
        }

        string[] MacroList = Directory.GetFiles(API.MacroFolder, "*" + API.MacroExt, SearchOption.AllDirectories);

        if (MacroList.Length != 0)
        {
            // Doubled backslashes are collapsed first so the folder prefix matches and can be
            // removed.
            for (int i = 0; MacroList.Length > i; i++)
            {
                // The lower-case, upper-case and ".Mac" extensions are stripped, which covers the
                // names the import filter accepts.
                MacroList[i] = MacroList[i].Replace("\\\\", "\\").Replace(API.MacroFolder, "").Replace(API.MacroExt, "").Replace(API.MacroExt.ToUpper(), "").Replace(".Mac", "");
            }
        }

        return MacroList;
    }
    
    /// <summary>
    /// Creates the previous-event lists that RecordMacro compares against and copies into,
    /// zero-filled with 3, 8, 6, 1 and 1 entries. It must run before RecordMacro, and calling it
    /// again resets the stored event, so the next event counts as new unless all its compared
    /// fields are zero.
    /// </summary>
    internal static void initKeyDatax()
    {
        KeyboardDatax[0] = new ArrayList();
        KeyboardDatax[1] = new ArrayList();
        KeyboardDatax[2] = new ArrayList();
        KeyboardDatax[3] = new ArrayList();
        KeyboardDatax[4] = new ArrayList();
        KeyboardDatax[0].Add(0);
        KeyboardDatax[0].Add(0);
        KeyboardDatax[0].Add(0);
        KeyboardDatax[1].Add(0);
        KeyboardDatax[1].Add(0);
        KeyboardDatax[1].Add(0);
        KeyboardDatax[1].Add(0);
        KeyboardDatax[1].Add(0);
        KeyboardDatax[1].Add(0);
        KeyboardDatax[1].Add(0);
        KeyboardDatax[1].Add(0);
        KeyboardDatax[2].Add(0);
        KeyboardDatax[2].Add(0);
        KeyboardDatax[2].Add(0);
        KeyboardDatax[2].Add(0);
        KeyboardDatax[2].Add(0);
        KeyboardDatax[2].Add(0);
        KeyboardDatax[3].Add(0);
        KeyboardDatax[4].Add(0);
    }

    /// <summary>
    /// Maps a raw scan code, refined by the raw-input flags (Flags) or the virtual key, to a key
    /// entry. Keys that share a scan code, such as the extended and keypad keys, are told apart by
    /// flags 2 and 3 or by the virtual key. An unmatched combination returns an array of four
    /// nulls, which callers treat as "no key".
    /// </summary>
    internal static string[] ReturnKeyboardHScanCode(int VirtualKeyCode, int KeyScanCode, int Flags, int Message)
    {
        // Most scan codes map to one entry whatever the flags; shared codes branch on Flags or
        // VirtualKeyCode below, and Message is not used.
        switch (KeyScanCode)
        {
            case 30:
                return B04;
            case 48:
                return B05;
            case 46:
                return B06;
            case 32:
                return B07;
            case 18:
                return B08;
            case 33:
                return B09;
            case 34:
                return B0A;
            case 35:
                return B0B;
            case 23:
                return B0C;
            case 36:
                return B0D;
            case 37:
                return B0E;
            case 38:
                return B0F;
            case 50:
                return B10;
            case 49:
                return B11;
            case 24:
                return B12;
            case 25:
                return B13;
            case 16:
                return B14;
            case 19:
                return B15;
            case 31:
                return B16;
            case 20:
                return B17;
            case 22:
                return B18;
            case 47:
                return B19;
            case 17:
                return B1A;
            case 45:
                return B1B;
            case 21:
                return B1C;
            case 44:
                return B1D;
            case 2:
                return B1E;
            case 3:
                return B1F;
            case 4:
                return B20;
            case 5:
                return B21;
            case 6:
                return B22;
            case 7:
                return B23;
            case 8:
                return B24;
            case 9:
                return B25;
            case 10:
                return B26;
            case 11:
                return B27;
            case 28:
                // Flags 0 and 1 (press and release) give one entry, flags 2 and 3, which add bit
                // 0x02, give another, and any other flags give none.
                switch (Flags)
                {
                    case 0:
                        return B28;
                    case 1:
                        return B28;
                    case 2:
                        return B58;
                    case 3:
                        return B58;
                    default:
                        return new string[4];
                }
            case 1:
                return B29;
            case 14:
                return B2A;
            case 15:
                return B2B;
            case 57:
                return B2C;
            case 12:
                return B2D;
            case 13:
                return B2E;
            case 26:
                return B2F;
            case 27:
                return B30;
            case 43:
                return B31;
            case 39:
                return B33;
            case 40:
                return B34;
            case 41:
                return B35;
            case 51:
                return B36;
            case 52:
                return B37;
            case 53:
                switch (Flags)
                {
                    case 0:
                        return B38;
                    case 1:
                        return B38;
                    case 2:
                        return B54;
                    case 3:
                        return B54;
                    default:
                        return new string[4];
                }
            case 58:
                return B39;
            case 59:
                return B3A;
            case 60:
                return B3B;
            case 61:
                return B3C;
            case 62:
                return B3D;
            case 63:
                return B3E;
            case 64:
                return B3F;
            case 65:
                return B40;
            case 66:
                return B41;
            case 67:
                return B42;
            case 68:
                return B43;
            case 87:
                return B44;
            case 88:
                return B45;
            case 42:
                switch (Flags)
                {
                    case 0:
                        return BE11;
                    case 1:
                        return BE11;
                    case 2:
                        return B46;
                    case 3:
                        return B46;
                    default:
                        return new string[4];
                }
            case 55:
                // Only flags 0 and 1 map here; with bit 0x02 or higher set there is no entry.
                switch (Flags)
                {
                    case 0:
                        return B55;
                    case 1:
                        return B55;
                    default:
                        return new string[4];
                }
            case 70:
                return B47;
            case 29:
                // Flags 4 and 5 map only together with virtual key 19, to an entry of their own.
                switch (Flags)
                {
                    case 0:
                        return BE01;
                    case 1:
                        return BE01;
                    case 2:
                        return BE41;
                    case 3:
                        return BE41;
                    case 4:
                        switch (VirtualKeyCode)
                        {
                            case 19:
                                return B48;
                            default:
                                return new string[4];
                        }
                    case 5:
                        switch (VirtualKeyCode)
                        {
                            case 19:
                                return B48;
                            default:
                                return new string[4];
                        }
                    default:
                        return new string[4];
                }
            case 82:
                // This scan code and the similar ones below ignore Flags and pick the entry by
                // virtual key alone: 82 with virtual key 45 gives B49, with 96 gives B62, and with
                // any other gives none.
                switch (VirtualKeyCode)
                {
                    case 45:
                        return B49;
                    case 96:
                        return B62;
                    default:
                        return new string[4];
                }
            case 71:
                // Flags 0 to 3 all pick by virtual key the same way, so scan code 71 with virtual
                // key 103 gives B5F for any of them; flags 4 or more give none.
                switch (Flags)
                {
                    case 0:
                        switch (VirtualKeyCode)
                        {
                            case 36:
                                return B4A;
                            case 103:
                                return B5F;
                            default:
                                return new string[4];
                        }
                    case 1:
                        switch (VirtualKeyCode)
                        {
                            case 36:
                                return B4A;
                            case 103:
                                return B5F;
                            default:
                                return new string[4];
                        }
                    case 2:
                        switch (VirtualKeyCode)
                        {
                            case 36:
                                return B4A;
                            case 103:
                                return B5F;
                            default:
                                return new string[4];
                        }
                    case 3:
                        switch (VirtualKeyCode)
                        {
                            case 36:
                                return B4A;
                            case 103:
                                return B5F;
                            default:
                                return new string[4];
                        }
                    default:
                        return new string[4];
                }
            case 73:
                switch (Flags)
                {
                    case 0:
                        switch (VirtualKeyCode)
                        {
                            case 33:
                                return B4B;
                            case 105:
                                return B61;
                            default:
                                return new string[4];
                        }
                    case 1:
                        switch (VirtualKeyCode)
                        {
                            case 33:
                                return B4B;
                            case 105:
                                return B61;
                            default:
                                return new string[4];
                        }
                    case 2:
                        switch (VirtualKeyCode)
                        {
                            case 33:
                                return B4B;
                            case 105:
                                return B61;
                            default:
                                return new string[4];
                        }
                    case 3:
                        switch (VirtualKeyCode)
                        {
                            case 33:
                                return B4B;
                            case 105:
                                return B61;
                            default:
                                return new string[4];
                        }
                    default:
                        return new string[4];
                }
            case 83:
                switch (VirtualKeyCode)
                {
                    case 46:
                        return B4C;
                    case 110:
                        return B63;
                    default:
                        return new string[4];
                }
            case 79:
                switch (VirtualKeyCode)
                {
                    case 35:
                        return B4D;
                    case 97:
                        return B59;
                    default:
                        return new string[4];
                }
            case 81:
                switch (VirtualKeyCode)
                {
                    case 34:
                        return B4E;
                    case 99:
                        return B5B;
                    default:
                        return new string[4];
                }
            case 77:
                switch (VirtualKeyCode)
                {
                    case 39:
                        return B4F;
                    case 102:
                        return B5E;
                    default:
                        return new string[4];
                }
            case 75:
                switch (VirtualKeyCode)
                {
                    case 37:
                        return B50;
                    case 100:
                        return B5C;
                    default:
                        return new string[4];
                }
            case 80:
                switch (VirtualKeyCode)
                {
                    case 40:
                        return B51;
                    case 98:
                        return B5A;
                    default:
                        return new string[4];
                }
            case 72:
                switch (VirtualKeyCode)
                {
                    case 38:
                        return B52;
                    case 104:
                        return B60;
                    default:
                        return new string[4];
                }
            case 69:
                // Flags 0 and 1 give B53 unless the virtual key is 255; other flags give none.
                switch (Flags)
                {
                    case 0:
                        switch (VirtualKeyCode)
                        {
                            case 255:
                                return new string[4];
                            default:
                                return B53;
                        }
                    case 1:
                        switch (VirtualKeyCode)
                        {
                            case 255:
                                return new string[4];
                            default:
                                return B53;
                        }
                    default:
                        return new string[4];
                }
            case 74:
                return B56;
            case 78:
                return B57;
            case 76:
                switch (VirtualKeyCode)
                {
                    case 101:
                        return B5D;
                    default:
                        return new string[4];
                }
            case 86:
                return B64;
            case 93:
                return B65;
            case 56:
                switch (Flags)
                {
                    case 0:
                        return BE21;
                    case 1:
                        return BE21;
                    case 2:
                        return BE61;
                    case 3:
                        return BE61;
                    default:
                        return new string[4];
                }
            case 91:
                return BE31;
            case 54:
                return BE51;
            case 92:
                return BE71;

            // UserDefine Value
            case 306:
                // These codes are the ones ReturnMouseUserDefineCode returns, so 306 and 307 give
                // back BFF1 and BFF2, whose names that method compares against.
                return BFF1;
            case 307:
                return BFF2;
            case 301:
                return BFF3;
            case 302:
                return BFF4;
            case 303:
                return BFF5;
            case 304:
                return BFF6;
            case 305:
                return BFF7;

            //  한/영 키
            case 115:
                return B87;
            case 112:
                return B88;
            case 121:
                return B8A;
            case 123:
                return B8B;
            case 125 :
                return B89;

            default:
                // Any other scan code gives four nulls.
                return new string[4];
        }
    }

    /// <summary>
    /// Maps a displayed mouse function name to its code from 301 to 307. Any other name gives 300,
    /// which ReturnKeyboardHScanCode does not map.
    /// </summary>
    internal static int ReturnMouseUserDefineCode(string Key)
    {
        GetSystemDefaultLangID();

        // Names are checked in order and the first match wins, so two equal names give the lower
        // code; the names of BFF1 and BFF2 give 306 and 307, which ReturnKeyboardHScanCode turns
        // back into those entries.
        if (Text001 == Key)
        {
            return 301;
        }
        if (Text002 == Key)
        {
            return 302;
        }
        if (Text003 == Key)
        {
            return 303;
        }
        if (Text004 == Key)
        {
            return 304;
        }
        if (Text005 == Key)
        {
            return 305;
        }
        if (BFF1[0] == Key)
        {
            return 306;
        }
        if (BFF2[0] == Key)
        {
            return 307;
        }
        return 300;
    }
}
