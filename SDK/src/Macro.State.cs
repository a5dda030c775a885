/*
 * Holds the static state that the rest of the Macro class shares: key tables, mouse and modifier
 * labels, timing fields and the list of recorded macro steps. Each key table is a string array
 * that starts with a display label and is followed by code strings. In most of the main-key
 * arrays, the second element repeats the two hex digits that end the field's own name. The
 * KEY_NAME and VIRTUAL_KEY_CODE grids and MacroList start empty and are filled elsewhere in the
 * class. Every field is static, so all callers read and write one shared copy.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;

internal partial class Macro
{

   #region Lanauge & Keyboard

    internal static short Lan = 0;
    /// <summary>
    /// The font family name that Functions.SetControl gives to the window's controls.
    /// </summary>
    internal static string FontName = "Segoe UI";

    /// <summary>
    /// Both arrays have five slots, but each slot stays null until an ArrayList is assigned to it,
    /// so a reader must allocate one before adding to it.
    /// </summary>
    static ArrayList[] KeyboardData = new ArrayList[5];
    internal static ArrayList[] KeyboardDatax = new ArrayList[5];

    /// <summary>
    /// One stopwatch is shared by the whole process; it is not started here, so its elapsed values
    /// stay zero until Start is called.
    /// </summary>
    internal static Stopwatch Watchtime = new Stopwatch();
    /// <summary>
    /// Stopwatch ticks per second, so a tick count divided by this gives seconds; for example,
    /// 30,000,000 ticks at a frequency of 10,000,000 is 3 seconds.
    /// </summary>
    static long frequency = Stopwatch.Frequency;

    internal static long Time1 = 0;
    internal static long Time2 = 0;
    internal static long Time3 = 0;
    #endregion
    #region InternalPara
    internal static Int32 MacroCount = 1;
    /// <summary>
    /// Kept as text rather than a number, starting at "0".
    /// </summary>
    internal static string FixMacroTime = "0";
    internal static Int32 LoopTimes = 1;
    internal static bool WithDelay = true;
    #region Mouse Button
    /// <summary>
    /// These five labels match the first elements of BFF3 through BFF7, so matching by label text
    /// finds the same mouse entry.
    /// </summary>
    internal static string Text001 = "Left Click";
    internal static string Text002 = "Right Click";
    internal static string Text003 = "Scroll Click";
    internal static string Text004 = "Backward";
    internal static string Text005 = "Forward";
    #endregion
    #region Mouse_Wheel
    internal static string S75 = "Key down";
    internal static string S76 = "Key up";
    internal static string S85 = "Scroll Down";
    internal static string S100 = "Scroll Up";
    #endregion
    #region GetLanguage
    /// <summary>
    /// These eight labels match, in order, the first elements of the BE0 to BE7 and BE01 to BE71
    /// modifier arrays.
    /// </summary>
    internal static string S77 = "L-Ctrl";
    internal static string S78 = "L-Shift";
    internal static string S79 = "L-Alt";
    internal static string S80 = "L-Win";
    internal static string S81 = "R-Ctrl";
    internal static string S82 = "R-Shift";
    internal static string S83 = "R-Alt";
    internal static string S84 = "R-Win";
    #endregion
    #endregion
    #region KeyValue
    /// <summary>
    /// Each array holds four strings: the label shown for the key, then three codes; the second
    /// element repeats the field's name suffix, for example B0A holds "0A" for "G".
    /// </summary>
    internal static string[]
    B04 = { "A", "04", "65", "1E" },
    B05 = { "B", "05", "66", "30" },
    B06 = { "C", "06", "67", "2E" },
    B07 = { "D", "07", "68", "20" },
    B08 = { "E", "08", "69", "12" },
    B09 = { "F", "09", "70", "21" },
    B0A = { "G", "0A", "71", "22" },
    B0B = { "H", "0B", "72", "23" },
    B0C = { "I", "0C", "73", "17" },
    B0D = { "J", "0D", "74", "24" },
    B0E = { "K", "0E", "75", "25" },
    B0F = { "L", "0F", "76", "26" },
    B10 = { "M", "10", "77", "32" },
    B11 = { "N", "11", "78", "31" },
    B12 = { "O", "12", "79", "18" },
    B13 = { "P", "13", "80", "19" },
    B14 = { "Q", "14", "81", "10" },
    B15 = { "R", "15", "82", "13" },
    B16 = { "S", "16", "83", "1F" },
    B17 = { "T", "17", "84", "14" },
    B18 = { "U", "18", "85", "16" },
    B19 = { "V", "19", "86", "2F" },
    B1A = { "W", "1A", "87", "11" },
    B1B = { "X", "1B", "88", "2D" },
    B1C = { "Y", "1C", "89", "15" },
    B1D = { "Z", "1D", "90", "2C" },
    B1E = { "1", "1E", "49", "02" },
    B1F = { "2", "1F", "50", "03" },
    B20 = { "3", "20", "51", "04" },
    B21 = { "4", "21", "52", "05" },
    B22 = { "5", "22", "53", "06" },
    B23 = { "6", "23", "54", "07" },
    B24 = { "7", "24", "55", "08" },
    B25 = { "8", "25", "56", "09" },
    B26 = { "9", "26", "57", "0A" },
    B27 = { "0", "27", "48", "0B" };
    internal static string[]
    B28 = { "Enter", "28", "13", "1C" },
    B29 = { "Esc", "29", "27", "01" },
    B2A = { "Backspace", "2A", "08", "0E" },
    B2B = { "Tab", "2B", "09", "0F" };
    internal static string[]
    B2C = { "Space", "2C", "32", "39" },
    B2D = { "-", "2D", "189", "0C" },
    B2E = { "=", "2E", "187", "0D" },
    B2F = { "[", "2F", "219", "1A" },
    B30 = { "]", "30", "221", "1B" },
    B31 = { "\\", "31", "220", "2B" },  
    B33 = { ";", "33", "186", "27" },
    B34 = { "'", "34", "222", "28" },
    B35 = { "`", "35", "192", "29" },
    B36 = { ",", "36", "188", "33" },
    B37 = { ".", "37", "190", "34" },
    B38 = { "/", "38", "191", "35" };
    internal static string[]
    B39 = { "CapsLock", "39", "20", "3A" };
    internal static string[]
    B3A = { "F1", "3A", "112", "3B" },
    B3B = { "F2", "3B", "113", "3C" },
    B3C = { "F3", "3C", "114", "3D" },
    B3D = { "F4", "3D", "115", "3E" },
    B3E = { "F5", "3E", "116", "3F" },
    B3F = { "F6", "3F", "117", "40" },
    B40 = { "F7", "40", "118", "41" },
    B41 = { "F8", "41", "119", "42" },
    B42 = { "F9", "42", "120", "43" },
    B43 = { "F10", "43", "121", "44" },
    B44 = { "F11", "44", "122", "57" },
    B45 = { "F12", "45", "123", "58" };
    /// <summary>
    /// B461 has the same label and third value as B46 but different second and fourth values, and
    /// its second element "C6" does not follow its field name.
    /// </summary>
    internal static string[]
    B46 = { "PrintScreen", "46", "44", "2A" },
    B461 = { "PrintScreen", "C6", "44", "37" },
    B47 = { "ScrollLock", "47", "145", "46" },
    B48 = { "Break/Pause", "48", "19", "1D" },
    B49 = { "Insert", "49", "45", "52" },
    B4A = { "Home", "4A", "36", "47" },
    B4B = { "PageUp", "4B", "33", "49" },
    B4C = { "Delete", "4C", "46", "53" },
    B4D = { "End", "4D", "35", "4F" },
    B4E = { "PageDown", "4E", "34", "51" };
    internal static string[]
    B4F = { "Right", "4F", "39", "4D" },
    B50 = { "Left", "50", "37", "4B" },
    B51 = { "Down", "51", "40", "50" },
    B52 = { "Up", "52", "38", "48" };
    internal static string[]
    B53 = { "NumLock", "53", "144", "45" };
    /// <summary>
    /// KeyPad Enter (B58) has the same third and fourth values as Enter (B28), so only the label
    /// and the second element tell them apart.
    /// </summary>
    internal static string[]
    B54 = { "KeyPad/", "54", "111", "35" },
    B55 = { "KeyPad*", "55", "106", "37" },
    B56 = { "KeyPad-", "56", "109", "4A" },
    B57 = { "KeyPad+", "57", "107", "4E" },
    B58 = { "KeyPad Enter", "58", "13", "1C" },
    B59 = { "KeyPad1", "59", "97", "4F" },
    B5A = { "KeyPad2", "5A", "98", "50" },
    B5B = { "KeyPad3", "5B", "99", "51" },
    B5C = { "KeyPad4", "5C", "100", "4B" },
    B5D = { "KeyPad5", "5D", "101", "4C" },
    B5E = { "KeyPad6", "5E", "102", "4D" },
    B5F = { "KeyPad7", "5F", "103", "47" },
    B60 = { "KeyPad8", "60", "104", "48" },
    B61 = { "KeyPad9", "61", "105", "49" },
    B62 = { "KeyPad0", "62", "96", "52" },
    B63 = { "KeyPad.", "63", "110", "53" },
    B64 = { "\\", "64", "226", "56" };
    internal static string[]
    B89 = { "Keyboard Int'l 2", "89", "FF", "7D" },
    B8B = { "Keyboard Int'l 5", "8B", "FF", "7B" },
    B8A = { "Keyboard Int'l 4", "8A", "FF", "79" },
    B88 = { "Keyboard Intl'2", "88", "FF", "70" },
    B87 = { "Keyboard Int'l 1", "87", "C1", "73" },
    B65 = { "App", "65", "93", "5D" };
    internal static string[]
    B66 = { "Power", "66", "255", "5E" },
    B67 = { "KeyPad=", "67", "12", "59" },
    B68 = { "F13", "68", "124", "64" },
    B69 = { "F14", "69", "125", "65" },
    B6A = { "F15", "6A", "126", "66" },
    B6B = { "F16", "6B", "127", "67" },
    B6C = { "F17", "6C", "128", "68" },
    B6D = { "F18", "6D", "129", "69" },
    B6E = { "F19", "6E", "130", "6A" },
    B6F = { "F20", "6F", "131", "6B" },
    B70 = { "F21", "70", "132", "6C" },
    B71 = { "F22", "71", "133", "6D" },
    B72 = { "F23", "72", "134", "6E" },
    B73 = { "F24", "73", "135", "76" };
    
    #region Modifier
   /// <summary>
   /// These modifier arrays hold three elements: the label and two codes. The BE01 to BE71 set
   /// below repeats the same three values and adds a fourth, so code that reads index 3 must use
   /// that second set.
   /// </summary>
   internal static string[]
    BE0 = { "L-Ctrl", "70", "162" },
    BE1 = { "L-Shift", "71", "160" },
    BE2 = { "L-Alt", "72", "164" },
    BE3 = { "L-Win", "73", "91" },
    BE4 = { "R-Ctrl", "74", "163" },
    BE5 = { "R-Shift", "75", "161" },
    BE6 = { "R-Alt", "76", "165" },
    BE7 = { "R-Win", "77", "92" };
   /// <summary>
   /// The left and right variants of Ctrl and of Alt share the same fourth value ("1D" and "38"),
   /// so that element alone cannot tell the two sides apart.
   /// </summary>
   internal static string[]
    BE01 = { "L-Ctrl", "70", "162", "1D" },
    BE11 = { "L-Shift", "71", "160", "2A" },
    BE21 = { "L-Alt", "72", "164", "38" },
       BE31 = { "L-Win", "73", "91", "5B" },
       BE41 = { "R-Ctrl", "74", "163", "1D" },
       BE51 = { "R-Shift", "75", "161", "36" },
       BE61 = { "R-Alt", "76", "165", "38" },
       BE71 = { "R-Win", "77", "92", "5C" };
   #endregion

    /// <summary>
    /// Mouse actions stored in the same shape as the key arrays, with the label first; unlike the
    /// key tables, these are private to the class.
    /// </summary>
    static string[]
       BFF1 = { "Scroll Down", "7E", "306", "132" },
       BFF2 = { "Scroll Up", "FE", "307", "133" },
       BFF3 = { "Left Click", "78", "301","12D" },
       BFF4 = { "Right Click", "79", "302","12E" },
       BFF5 = { "Scroll Click", "7A", "303","12F" },
       BFF6 = { "Backward", "7B", "304","130" },
       BFF7 = { "Forward", "7C", "305","131" };
    #endregion
    #region ModifierKey
    /// <summary>
    /// Both grids are 17 by 8; KEY_NAME starts with every cell null and VIRTUAL_KEY_CODE with every
    /// cell 0 until they are filled.
    /// </summary>
    internal static string[,] KEY_NAME = new string[17, 8];
    internal static int[,] VIRTUAL_KEY_CODE = new int[17, 8];
    #endregion
        #region API

        /// <summary>
        /// One recorded macro step; every property except IsMouse is stored as text, so a numeric
        /// value such as Delay must be parsed by whoever reads it.
        /// </summary>
        internal class Macrox
        {
            internal string No { get; set; }
            internal string Button { get; set; }
            internal string Action { get; set; }
            internal string Delay { get; set; }
            internal string Kcode { get; set; }
            internal string VisualKcode { get; set; }
            internal bool IsMouse { get; set; }
        }
    /// <summary>
    /// Starts empty, and the single static instance serves every caller in the process.
    /// </summary>
    internal static List<Macrox> MacroList = new List<Macrox>();
    #endregion
}
