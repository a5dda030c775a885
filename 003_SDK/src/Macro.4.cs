using System;

/// <summary>
/// Holds the Status markers and the per-key tables that GetKeyScanCode matches against. All members
/// are static, so the tables are shared by every caller.
/// </summary>
class Macro
{
    
    /// <summary>
    /// One of the two Status values that produce a non-zero result. Status is compared with string
    /// ==, which is an exact, case-sensitive ordinal match. A look-alike character or an extra
    /// space gives 0.
    /// </summary>
    internal static string S75 = "ì";
    /// <summary>
    /// The other accepted Status value. Branches returning the higher code of each pair test for
    /// this string.
    /// </summary>
    internal static string S76 = "╠";
    /// <summary>
    /// Each table holds six strings. GetKeyScanCode reads only element 0, a key name compared with
    /// Key in the branches that test it, and element 3, the scan code as hex text. "0" in element 0
    /// is compared literally, not treated as "any key".
    /// </summary>
    private static string[] B04 = new string[6] { "0", "0", "0", "0x02", "1", "2" };
    private static string[] B05 = new string[6] { "0", "0", "0", "0x03", "1", "2" };
    private static string[] B06 = new string[6] { "0", "0", "0", "0x04", "1", "2" };
    private static string[] B07 = new string[6] { "0", "0", "0", "0x05", "1", "2" };
    private static string[] B08 = new string[6] { "0", "0", "0", "0x06", "1", "2" };
    private static string[] B09 = new string[6] { "0", "0", "0", "0x07", "1", "2" };
    private static string[] B0A = new string[6] { "0", "0", "0", "0x08", "1", "2" };
    private static string[] B0B = new string[6] { "0", "0", "0", "0x09", "1", "2" };
    private static string[] B0C = new string[6] { "0", "0", "0", "0x0A", "1", "2" };
    private static string[] B0D = new string[6] { "0", "0", "0", "0x0B", "1", "2" };
    private static string[] B0E = new string[6] { "0", "0", "0", "0x0C", "1", "2" };
    private static string[] B0F = new string[6] { "0", "0", "0", "0x0D", "1", "2" };
    private static string[] B10 = new string[6] { "0", "0", "0", "0x0E", "1", "2" };
    private static string[] B11 = new string[6] { "0", "0", "0", "0x0F", "1", "2" };
    private static string[] B12 = new string[6] { "0", "0", "0", "0x10", "1", "2" };
    private static string[] B13 = new string[6] { "0", "0", "0", "0x11", "1", "2" };
    private static string[] B14 = new string[6] { "0", "0", "0", "0x12", "1", "2" };
    private static string[] B15 = new string[6] { "0", "0", "0", "0x13", "1", "2" };
    private static string[] B16 = new string[6] { "0", "0", "0", "0x14", "1", "2" };
    private static string[] B17 = new string[6] { "0", "0", "0", "0x15", "1", "2" };
    private static string[] B18 = new string[6] { "0", "0", "0", "0x16", "1", "2" };
    private static string[] B19 = new string[6] { "0", "0", "0", "0x17", "1", "2" };
    private static string[] B1A = new string[6] { "0", "0", "0", "0x18", "1", "2" };
    private static string[] B1B = new string[6] { "0", "0", "0", "0x19", "1", "2" };
    private static string[] B1C = new string[6] { "0", "0", "0", "0x1A", "1", "2" };
    private static string[] B1D = new string[6] { "0", "0", "0", "0x1B", "1", "2" };
    private static string[] B1E = new string[6] { "0", "0", "0", "0x1C", "1", "2" };
    private static string[] B1F = new string[6] { "0", "0", "0", "0x1D", "1", "2" };
    private static string[] B20 = new string[6] { "0", "0", "0", "0x1E", "1", "2" };
    private static string[] B21 = new string[6] { "0", "0", "0", "0x1F", "1", "2" };
    /// <summary>
    /// B22..B25 are not in scan-code order: B25 holds 0x20, below B22's 0x21. The returned code
    /// follows the branch, not the scan value, so 0x20 gives 37 or 165 while 0x21 gives 34 or 162.
    /// </summary>
    private static string[] B22 = new string[6] { "0", "0", "0", "0x21", "1", "2" };
    private static string[] B23 = new string[6] { "0", "0", "0", "0x22", "1", "2" };
    private static string[] B24 = new string[6] { "0", "0", "0", "0x23", "1", "2" };
    private static string[] B25 = new string[6] { "0", "0", "0", "0x20", "1", "2" };
    private static string[] B26 = new string[6] { "0", "0", "0", "0x26", "1", "2" };
    private static string[] B27 = new string[6] { "0", "0", "0", "0x27", "1", "2" };
    /// <summary>
    /// Internal tables can be reached from elsewhere in the assembly. Because GetKeyScanCode
    /// rereads element 3, and for some branches element 0, on every call, any change to these
    /// arrays changes which branch matches from then on.
    /// </summary>
    internal static string[] B28 = new string[6] { "0", "0", "0", "0x24", "1", "2" };
    internal static string[] B29 = new string[6] { "0", "0", "0", "0x25", "1", "2" };
    internal static string[] B2A = new string[6] { "0", "0", "0", "0x29", "1", "2" };
    internal static string[] B2B = new string[6] { "0", "0", "0", "0x30", "1", "2" };
    private static string[] B2C = new string[6] { "0", "0", "0", "0x31", "1", "2" };
    private static string[] B2D = new string[6] { "0", "0", "0", "0x32", "1", "2" };
    private static string[] B2E = new string[6] { "0", "0", "0", "0x33", "1", "2" };
    private static string[] B2F = new string[6] { "0", "0", "0", "0x34", "1", "2" };
    private static string[] B30 = new string[6] { "0", "0", "0", "0x35", "1", "2" };
    private static string[] B31 = new string[6] { "0", "0", "0", "0x36", "1", "2" };
    /// <summary>
    /// The table after B31 is B33, so the chain has no branch returning 50 or 178.
    /// </summary>
    private static string[] B33 = new string[6] { "0", "0", "0", "0x38", "1", "2" };
    private static string[] B34 = new string[6] { "0", "0", "0", "0x39", "1", "2" };
    /// <summary>
    /// B35 holds 0x3F, out of step with its neighbours B34 (0x39) and B36 (0x3A). 0x3F maps to 53
    /// or 181 because B35's branch is the first to test it.
    /// </summary>
    private static string[] B35 = new string[6] { "0", "0", "0", "0x3F", "1", "2" };
    private static string[] B36 = new string[6] { "0", "0", "0", "0x3A", "1", "2" };
    private static string[] B37 = new string[6] { "0", "0", "0", "0x3B", "1", "2" };
    private static string[] B38 = new string[6] { "0", "0", "0", "0x3C", "1", "2" };
    internal static string[] B39 = new string[6] { "0", "0", "0", "0x3D", "1", "2" };
    private static string[] B3A = new string[6] { "0", "0", "0", "0x3E", "1", "2" };
    private static string[] B3B = new string[6] { "0", "0", "0", "0x42", "1", "2" };
    private static string[] B3C = new string[6] { "0", "0", "0", "0x43", "1", "2" };
    private static string[] B3D = new string[6] { "0", "0", "0", "0x44", "1", "2" };
    private static string[] B3E = new string[6] { "0", "0", "0", "0x45", "1", "2" };
    private static string[] B3F = new string[6] { "0", "0", "0", "0x46", "1", "2" };
    private static string[] B40 = new string[6] { "0", "0", "0", "0x47", "1", "2" };
    private static string[] B41 = new string[6] { "0", "0", "0", "0x48", "1", "2" };
    private static string[] B42 = new string[6] { "0", "0", "0", "0x4B", "1", "2" };
    private static string[] B43 = new string[6] { "0", "0", "0", "0x4C", "1", "2" };
    private static string[] B44 = new string[6] { "0", "0", "0", "0x4D", "1", "2" };
    private static string[] B45 = new string[6] { "0", "0", "0", "0x51", "1", "2" };
    internal static string[] B46 = new string[6] { "0", "0", "0", "0x52", "1", "2" };
    internal static string[] B47 = new string[6] { "0", "0", "0", "0x53", "1", "2" };
    internal static string[] B48 = new string[6] { "0", "0", "0", "0x2B", "1", "2" };
    internal static string[] B49 = new string[6] { "0", "0", "0", "0x2A", "1", "2" };
    internal static string[] B4A = new string[6] { "0", "0", "0", "0x29", "1", "2" };
    internal static string[] B4B = new string[6] { "0", "0", "0", "0x0D", "1", "2" };
    internal static string[] B4C = new string[6] { "0", "0", "0", "0x0C", "1", "2" };
    internal static string[] B4D = new string[6] { "0", "0", "0", "0x0B", "1", "2" };
    internal static string[] B4E = new string[6] { "0", "0", "0", "0x0A", "1", "2" };
    private static string[] B4F = new string[6] { "0", "0", "0", "0x1A", "1", "2" };
    private static string[] B50 = new string[6] { "0", "0", "0", "0x1B", "1", "2" };
    private static string[] B51 = new string[6] { "0", "0", "0", "0x56", "1", "2" };
    private static string[] B52 = new string[6] { "0", "0", "0", "0x2F", "1", "2" };
    internal static string[] B53 = new string[6] { "0", "0", "0", "0x28", "1", "2" };
    private static string[] B54 = new string[6] { "0", "0", "0", "0x2D", "1", "2" };
    private static string[] B55 = new string[6] { "0", "0", "0", "0x2E", "1", "2" };
    private static string[] B56 = new string[6] { "0", "0", "0", "0x33", "1", "2" };
    private static string[] B57 = new string[6] { "0", "0", "0", "0x34", "1", "2" };
    private static string[] B58 = new string[6] { "0", "0", "0", "0x35", "1", "2" };
    /// <summary>
    /// From here on element 0 carries a key name. Only the branches that also compare Key use it.
    /// </summary>
    private static string[] B59 = new string[6] { "VK_BACK", "0", "0", "0x36", "1", "2" };
    private static string[] B5A = new string[6] { "VK_TAB", "0", "0", "0x37", "1", "2" };
    private static string[] B5B = new string[6] { "VK_CLEAR", "0", "0", "0x38", "1", "2" };
    private static string[] B5C = new string[6] { "VK_RETURN", "0", "0", "0x39", "1", "2" };
    private static string[] B5D = new string[6] { "VK_SHIFT", "0", "0", "0x2A", "1", "2" };
    private static string[] B5E = new string[6] { "VK_CONTROL", "0", "0", "0x2B", "1", "2" };
    private static string[] B5F = new string[6] { "VK_MENU", "0", "0", "0x2C", "1", "2" };
    private static string[] B60 = new string[6] { "VK_PAUSE", "0", "0", "0x2D", "1", "2" };
    private static string[] B61 = new string[6] { "VK_CAPITAL", "0", "0", "0x2E", "1", "2" };
    private static string[] B62 = new string[6] { "VK_SPACE", "0", "0", "0x2F", "1", "2" };
    private static string[] B63 = new string[6] { "VK_SNAPSHOT", "0", "0", "0x59", "1", "2" };
    private static string[] B64 = new string[6] { "VK_INSERT", "0", "0", "0x5A", "1", "2" };
    internal static string[] B65 = new string[6] { "VK_C_1", "0", "0", "0x59", "1", "2" };
    /// <summary>
    /// Scan codes here reuse values already present in the B3x tables, e.g. 0x3B and 0x3C. The
    /// key-name test and the branch order decide which code comes back.
    /// </summary>
    private static string[] BE01 = new string[6] { "VK_F1", "0", "0", "0x3B", "1", "2" };
    private static string[] BE11 = new string[6] { "VK_F2", "0", "0", "0x3C", "1", "2" };
    private static string[] BE21 = new string[6] { "VK_F3", "0", "0", "0x3D", "1", "2" };
    private static string[] BE31 = new string[6] { "VK_F4", "0", "0", "0x3E", "1", "2" };
    private static string[] BE41 = new string[6] { "VK_F5", "0", "0", "0x3F", "1", "2" };
    private static string[] BE51 = new string[6] { "VK_F6", "0", "0", "0x40", "1", "2" };
    private static string[] BE61 = new string[6] { "VK_F7", "0", "0", "0x41", "1", "2" };
    private static string[] BE71 = new string[6] { "VK_F8", "0", "0", "0x42", "1", "2" };
    /// <summary>
    /// BFF1 and BFF2 are the last two branches tested, after BFF3..BFF7, and each returns one code
    /// for both statuses.
    /// </summary>
    private static string[] BFF1 = new string[6] { "VK_NEXT", "0", "0", "0x5B", "1", "2" };
    private static string[] BFF2 = new string[6] { "VK_HOME", "0", "0", "0x5C", "1", "2" };
    private static string[] BFF3 = new string[6] { "VK_LEFT", "0", "0", "0x5D", "1", "2" };
    private static string[] BFF4 = new string[6] { "VK_UP", "0", "0", "0x5E", "1", "2" };
    private static string[] BFF5 = new string[6] { "VK_RIGHT", "0", "0", "0x5F", "1", "2" };
    private static string[] BFF6 = new string[6] { "VK_DOWN", "0", "0", "0x60", "1", "2" };
    /// <summary>
    /// The scan code is written in lowercase. Parsing in base 16 treats "0x1f" the same as "0x1F".
    /// </summary>
    private static string[] BFF7 = new string[6] { "VK_ESCAPE", "0", "0", "0x1f", "1", "2" };






    /// <summary>
    /// Walks one if/else-if chain from top to bottom and returns on the first branch whose scan
    /// code, and for some branches also Key, matches. Once a branch's condition holds, no later
    /// branch is tried. If Status then equals neither S75 nor S76, control drops to the final
    /// return 0 instead of reaching another table with the same scan code. A null Key or Status
    /// never throws here: == against a string is simply false for null, so the result is 0 or a
    /// later match.
    /// </summary>
    internal static byte GetKeyScanCode(string Key, string Status, int ScanCode)
    {
        // Element 3 is parsed as base 16 on every call. Convert.ToInt32 with base 16 accepts the
        // "0x" prefix and either letter case, so "0x02" gives 2 and "0x1f" gives 31. A malformed
        // entry would throw FormatException here, not return 0.
        if (ScanCode == Convert.ToInt32( Macro.B04[3],16))
        {
            // Every two-state branch follows this pattern: the S76 result is the S75 result plus
            // 128. Bit 7 of the returned byte therefore separates the two states, e.g. 4 and 132
            // here, 89 and 217 for B59. BFF1 and BFF2 at the end of the chain are the only
            // exceptions.
            if (Status == Macro.S75)
            {
                return 4;
            }
            if (Status == Macro.S76)
            {
                return 132;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.B59[3],16) && Key == Macro.B59[0])
        {
            // This branch needs ScanCode 0x36 and Key equal to "VK_BACK". It sits before the B31
            // branch, which tests 0x36 alone, so 0x36 with any other key name skips this branch
            // and yields 49 or 177 from B31. Moving it below B31 would make "VK_BACK" give 49/177
            // too.
            if (Status == Macro.S75)
            {
                return 89;
            }
            if (Status == Macro.S76)
            {
                return 217;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.B5A[3],16) && Key == Macro.B5A[0])
        {
            if (Status == Macro.S75)
            {
                return 90;
            }
            if (Status == Macro.S76)
            {
                return 218;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.B5B[3],16) && Key == Macro.B5B[0])
        {
            // Needs both 0x38 and "VK_CLEAR". Any other key name with 0x38 falls through to B33,
            // giving 51 or 179.
            if (Status == Macro.S75)
            {
                return 91;
            }
            if (Status == Macro.S76)
            {
                return 219;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.B5C[3],16) && Key == Macro.B5C[0])
        {
            // Needs both 0x39 and "VK_RETURN". Any other key name with 0x39 falls through to B34
            // and yields 52 or 180, so this branch must stay above B34.
            if (Status == Macro.S75)
            {
                return 92;
            }
            if (Status == Macro.S76)
            {
                return 220;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.B5D[3],16) && Key == Macro.B5D[0])
        {
            // Needs both 0x2A and "VK_SHIFT". Any other key name with 0x2A falls through to B49,
            // giving 73 or 201.
            if (Status == Macro.S75)
            {
                return 93;
            }
            if (Status == Macro.S76)
            {
                return 221;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.B5E[3],16) && Key == Macro.B5E[0])
        {
            // Needs both 0x2B and "VK_CONTROL". Any other key name with 0x2B reaches the B48
            // branch, which then also requires Key to be "0".
            if (Status == Macro.S75)
            {
                return 94;
            }
            if (Status == Macro.S76)
            {
                return 222;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.B5F[3],16) && Key == Macro.B5F[0])
        {
            if (Status == Macro.S75)
            {
                return 95;
            }
            if (Status == Macro.S76)
            {
                return 223;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.B60[3],16) && Key == Macro.B60[0])
        {
            // Needs both 0x2D and "VK_PAUSE". Any other key name with 0x2D falls through to B54,
            // giving 84 or 212.
            if (Status == Macro.S75)
            {
                return 96;
            }
            if (Status == Macro.S76)
            {
                return 224;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.B61[3],16) && Key == Macro.B61[0])
        {
            // Needs both 0x2E and "VK_CAPITAL". Any other key name with 0x2E falls through to B55,
            // giving 85 or 213.
            if (Status == Macro.S75)
            {
                return 97;
            }
            if (Status == Macro.S76)
            {
                return 225;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.B62[3],16) && Key == Macro.B62[0])
        {
            // Needs both 0x2F and "VK_SPACE". Any other key name with 0x2F falls through to B52,
            // giving 82 or 210.
            if (Status == Macro.S75)
            {
                return 98;
            }
            if (Status == Macro.S76)
            {
                return 226;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.B05[3],16))
        {
            if (Status == Macro.S75)
            {
                return 5;
            }
            if (Status == Macro.S76)
            {
                return 133;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.B06[3],16))
        {
            if (Status == Macro.S75)
            {
                return 6;
            }
            if (Status == Macro.S76)
            {
                return 134;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.B07[3],16))
        {
            if (Status == Macro.S75)
            {
                return 7;
            }
            if (Status == Macro.S76)
            {
                return 135;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.B08[3],16))
        {
            if (Status == Macro.S75)
            {
                return 8;
            }
            if (Status == Macro.S76)
            {
                return 136;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.B09[3],16))
        {
            if (Status == Macro.S75)
            {
                return 9;
            }
            if (Status == Macro.S76)
            {
                return 137;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.B0A[3],16))
        {
            if (Status == Macro.S75)
            {
                return 10;
            }
            if (Status == Macro.S76)
            {
                return 138;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.B0B[3],16))
        {
            if (Status == Macro.S75)
            {
                return 11;
            }
            if (Status == Macro.S76)
            {
                return 139;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.B0C[3],16))
        {
            if (Status == Macro.S75)
            {
                return 12;
            }
            if (Status == Macro.S76)
            {
                return 140;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.B0D[3],16))
        {
            if (Status == Macro.S75)
            {
                return 13;
            }
            if (Status == Macro.S76)
            {
                return 141;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.B0E[3],16))
        {
            if (Status == Macro.S75)
            {
                return 14;
            }
            if (Status == Macro.S76)
            {
                return 142;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.B0F[3],16))
        {
            if (Status == Macro.S75)
            {
                return 15;
            }
            if (Status == Macro.S76)
            {
                return 143;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.B10[3],16))
        {
            if (Status == Macro.S75)
            {
                return 16;
            }
            if (Status == Macro.S76)
            {
                return 144;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.B11[3],16))
        {
            if (Status == Macro.S75)
            {
                return 17;
            }
            if (Status == Macro.S76)
            {
                return 145;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.B12[3],16))
        {
            if (Status == Macro.S75)
            {
                return 18;
            }
            if (Status == Macro.S76)
            {
                return 146;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.B13[3],16))
        {
            if (Status == Macro.S75)
            {
                return 19;
            }
            if (Status == Macro.S76)
            {
                return 147;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.B14[3],16))
        {
            if (Status == Macro.S75)
            {
                return 20;
            }
            if (Status == Macro.S76)
            {
                return 148;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.B15[3],16))
        {
            if (Status == Macro.S75)
            {
                return 21;
            }
            if (Status == Macro.S76)
            {
                return 149;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.B16[3],16))
        {
            if (Status == Macro.S75)
            {
                return 22;
            }
            if (Status == Macro.S76)
            {
                return 150;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.B17[3],16))
        {
            if (Status == Macro.S75)
            {
                return 23;
            }
            if (Status == Macro.S76)
            {
                return 151;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.B18[3],16))
        {
            if (Status == Macro.S75)
            {
                return 24;
            }
            if (Status == Macro.S76)
            {
                return 152;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.B19[3],16))
        {
            if (Status == Macro.S75)
            {
                return 25;
            }
            if (Status == Macro.S76)
            {
                return 153;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.B1A[3],16))
        {
            if (Status == Macro.S75)
            {
                return 26;
            }
            if (Status == Macro.S76)
            {
                return 154;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.B1B[3],16))
        {
            if (Status == Macro.S75)
            {
                return 27;
            }
            if (Status == Macro.S76)
            {
                return 155;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.B1C[3],16))
        {
            if (Status == Macro.S75)
            {
                return 28;
            }
            if (Status == Macro.S76)
            {
                return 156;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.B1D[3],16))
        {
            if (Status == Macro.S75)
            {
                return 29;
            }
            if (Status == Macro.S76)
            {
                return 157;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.B1E[3],16))
        {
            if (Status == Macro.S75)
            {
                return 30;
            }
            if (Status == Macro.S76)
            {
                return 158;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.B1F[3],16))
        {
            if (Status == Macro.S75)
            {
                return 31;
            }
            if (Status == Macro.S76)
            {
                return 159;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.B20[3],16))
        {
            if (Status == Macro.S75)
            {
                return 32;
            }
            if (Status == Macro.S76)
            {
                return 160;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.B21[3],16))
        {
            if (Status == Macro.S75)
            {
                return 33;
            }
            if (Status == Macro.S76)
            {
                return 161;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.B22[3],16))
        {
            if (Status == Macro.S75)
            {
                return 34;
            }
            if (Status == Macro.S76)
            {
                return 162;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.B23[3],16))
        {
            if (Status == Macro.S75)
            {
                return 35;
            }
            if (Status == Macro.S76)
            {
                return 163;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.B24[3],16))
        {
            if (Status == Macro.S75)
            {
                return 36;
            }
            if (Status == Macro.S76)
            {
                return 164;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.B25[3],16))
        {
            if (Status == Macro.S75)
            {
                return 37;
            }
            if (Status == Macro.S76)
            {
                return 165;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.B26[3],16))
        {
            if (Status == Macro.S75)
            {
                return 38;
            }
            if (Status == Macro.S76)
            {
                return 166;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.B27[3],16))
        {
            if (Status == Macro.S75)
            {
                return 39;
            }
            if (Status == Macro.S76)
            {
                return 167;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.B28[3],16))
        {
            if (Status == Macro.S75)
            {
                return 40;
            }
            if (Status == Macro.S76)
            {
                return 168;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.B29[3],16))
        {
            if (Status == Macro.S75)
            {
                return 41;
            }
            if (Status == Macro.S76)
            {
                return 169;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.B2A[3],16))
        {
            if (Status == Macro.S75)
            {
                return 42;
            }
            if (Status == Macro.S76)
            {
                return 170;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.B2B[3],16))
        {
            if (Status == Macro.S75)
            {
                return 43;
            }
            if (Status == Macro.S76)
            {
                return 171;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.B2C[3],16))
        {
            if (Status == Macro.S75)
            {
                return 44;
            }
            if (Status == Macro.S76)
            {
                return 172;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.B2D[3],16))
        {
            if (Status == Macro.S75)
            {
                return 45;
            }
            if (Status == Macro.S76)
            {
                return 173;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.B2E[3],16))
        {
            if (Status == Macro.S75)
            {
                return 46;
            }
            if (Status == Macro.S76)
            {
                return 174;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.B2F[3],16))
        {
            if (Status == Macro.S75)
            {
                return 47;
            }
            if (Status == Macro.S76)
            {
                return 175;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.B30[3],16))
        {
            if (Status == Macro.S75)
            {
                return 48;
            }
            if (Status == Macro.S76)
            {
                return 176;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.B31[3],16))
        {
            if (Status == Macro.S75)
            {
                return 49;
            }
            if (Status == Macro.S76)
            {
                return 177;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.B33[3],16))
        {
            if (Status == Macro.S75)
            {
                return 51;
            }
            if (Status == Macro.S76)
            {
                return 179;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.B34[3],16))
        {
            if (Status == Macro.S75)
            {
                return 52;
            }
            if (Status == Macro.S76)
            {
                return 180;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.B35[3],16))
        {
            if (Status == Macro.S75)
            {
                return 53;
            }
            if (Status == Macro.S76)
            {
                return 181;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.B36[3],16))
        {
            if (Status == Macro.S75)
            {
                return 54;
            }
            if (Status == Macro.S76)
            {
                return 182;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.B37[3],16))
        {
            if (Status == Macro.S75)
            {
                return 55;
            }
            if (Status == Macro.S76)
            {
                return 183;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.B38[3],16) && Key == Macro.B38[0])
        {
            // B38[0] is the string "0", so this branch matches only when Key is exactly "0".
            // ScanCode 0x3C with Key "VK_F2" skips it and reaches the BE11 branch further down,
            // giving 113 or 241.
            if (Status == Macro.S75)
            {
                return 56;
            }
            if (Status == Macro.S76)
            {
                return 184;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.B39[3],16))
        {
            if (Status == Macro.S75)
            {
                return 57;
            }
            if (Status == Macro.S76)
            {
                return 185;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.B3A[3],16))
        {
            if (Status == Macro.S75)
            {
                return 58;
            }
            if (Status == Macro.S76)
            {
                return 186;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.B3B[3],16))
        {
            if (Status == Macro.S75)
            {
                return 59;
            }
            if (Status == Macro.S76)
            {
                return 187;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.B3C[3],16))
        {
            if (Status == Macro.S75)
            {
                return 60;
            }
            if (Status == Macro.S76)
            {
                return 188;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.B3D[3],16))
        {
            if (Status == Macro.S75)
            {
                return 61;
            }
            if (Status == Macro.S76)
            {
                return 189;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.B3E[3],16))
        {
            if (Status == Macro.S75)
            {
                return 62;
            }
            if (Status == Macro.S76)
            {
                return 190;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.B3F[3],16))
        {
            if (Status == Macro.S75)
            {
                return 63;
            }
            if (Status == Macro.S76)
            {
                return 191;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.B40[3],16))
        {
            if (Status == Macro.S75)
            {
                return 64;
            }
            if (Status == Macro.S76)
            {
                return 192;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.B41[3],16))
        {
            if (Status == Macro.S75)
            {
                return 65;
            }
            if (Status == Macro.S76)
            {
                return 193;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.B42[3],16))
        {
            if (Status == Macro.S75)
            {
                return 66;
            }
            if (Status == Macro.S76)
            {
                return 194;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.B43[3],16))
        {
            if (Status == Macro.S75)
            {
                return 67;
            }
            if (Status == Macro.S76)
            {
                return 195;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.B44[3],16))
        {
            if (Status == Macro.S75)
            {
                return 68;
            }
            if (Status == Macro.S76)
            {
                return 196;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.B45[3],16))
        {
            if (Status == Macro.S75)
            {
                return 69;
            }
            if (Status == Macro.S76)
            {
                return 197;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.B46[3],16) && Key == Macro.B46[0])
        {
            // B46[0] is "0", so ScanCode 0x52 gives a code only when Key is the string "0".
            if (Status == Macro.S75)
            {
                return 70;
            }
            if (Status == Macro.S76)
            {
                return 198;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.B47[3],16))
        {
            if (Status == Macro.S75)
            {
                return 71;
            }
            if (Status == Macro.S76)
            {
                return 199;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.B48[3],16) && Key == Macro.B48[0])
        {
            // B48[0] is "0", so this branch needs Key to be exactly "0". 0x2B with "VK_CONTROL"
            // was already taken by the B5E branch above.
            if (Status == Macro.S75)
            {
                return 72;
            }
            if (Status == Macro.S76)
            {
                return 200;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.B49[3],16))
        {
            if (Status == Macro.S75)
            {
                return 73;
            }
            if (Status == Macro.S76)
            {
                return 201;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.B4A[3],16))
        {
            if (Status == Macro.S75)
            {
                return 74;
            }
            if (Status == Macro.S76)
            {
                return 202;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.B4B[3],16))
        {
            if (Status == Macro.S75)
            {
                return 75;
            }
            if (Status == Macro.S76)
            {
                return 203;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.B4C[3],16) && Key == Macro.B4C[0])
        {
            if (Status == Macro.S75)
            {
                return 76;
            }
            if (Status == Macro.S76)
            {
                return 204;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.B4D[3],16))
        {
            if (Status == Macro.S75)
            {
                return 77;
            }
            if (Status == Macro.S76)
            {
                return 205;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.B4E[3],16))
        {
            if (Status == Macro.S75)
            {
                return 78;
            }
            if (Status == Macro.S76)
            {
                return 206;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.B4F[3],16))
        {
            if (Status == Macro.S75)
            {
                return 79;
            }
            if (Status == Macro.S76)
            {
                return 207;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.B50[3],16))
        {
            if (Status == Macro.S75)
            {
                return 80;
            }
            if (Status == Macro.S76)
            {
                return 208;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.B51[3],16))
        {
            if (Status == Macro.S75)
            {
                return 81;
            }
            if (Status == Macro.S76)
            {
                return 209;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.B52[3],16))
        {
            if (Status == Macro.S75)
            {
                return 82;
            }
            if (Status == Macro.S76)
            {
                return 210;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.B53[3],16))
        {
            if (Status == Macro.S75)
            {
                return 83;
            }
            if (Status == Macro.S76)
            {
                return 211;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.B54[3],16))
        {
            if (Status == Macro.S75)
            {
                return 84;
            }
            if (Status == Macro.S76)
            {
                return 212;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.B55[3],16))
        {
            if (Status == Macro.S75)
            {
                return 85;
            }
            if (Status == Macro.S76)
            {
                return 213;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.B56[3],16))
        {
            if (Status == Macro.S75)
            {
                return 86;
            }
            if (Status == Macro.S76)
            {
                return 214;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.B57[3],16))
        {
            if (Status == Macro.S75)
            {
                return 87;
            }
            if (Status == Macro.S76)
            {
                return 215;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.B58[3],16))
        {
            if (Status == Macro.S75)
            {
                return 88;
            }
            if (Status == Macro.S76)
            {
                return 216;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.B63[3],16))
        {
            if (Status == Macro.S75)
            {
                return 99;
            }
            if (Status == Macro.S76)
            {
                return 227;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.B64[3],16))
        {
            if (Status == Macro.S75)
            {
                return 100;
            }
            if (Status == Macro.S76)
            {
                return 228;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.B65[3],16))
        {
            if (Status == Macro.S75)
            {
                return 101;
            }
            if (Status == Macro.S76)
            {
                return 229;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.BE01[3],16) && Key == Macro.BE01[0])
        {
            // From here on the S75 codes jump to 112..119 and the S76 codes to 240..247. Each of
            // these branches also requires Key to equal the table's name.
            if (Status == Macro.S75)
            {
                return 112;
            }
            if (Status == Macro.S76)
            {
                return 240;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.BE11[3],16) && Key == Macro.BE11[0])
        {
            if (Status == Macro.S75)
            {
                return 113;
            }
            if (Status == Macro.S76)
            {
                return 241;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.BE21[3],16) && Key == Macro.BE21[0])
        {
            if (Status == Macro.S75)
            {
                return 114;
            }
            if (Status == Macro.S76)
            {
                return 242;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.BE31[3],16) && Key == Macro.BE31[0])
        {
            if (Status == Macro.S75)
            {
                return 115;
            }
            if (Status == Macro.S76)
            {
                return 243;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.BE41[3],16) && Key == Macro.BE41[0])
        {
            if (Status == Macro.S75)
            {
                return 116;
            }
            if (Status == Macro.S76)
            {
                return 244;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.BE51[3],16) && Key == Macro.BE51[0])
        {
            if (Status == Macro.S75)
            {
                return 117;
            }
            if (Status == Macro.S76)
            {
                return 245;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.BE61[3],16) && Key == Macro.BE61[0])
        {
            if (Status == Macro.S75)
            {
                return 118;
            }
            if (Status == Macro.S76)
            {
                return 246;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.BE71[3],16) && Key == Macro.BE71[0])
        {
            if (Status == Macro.S75)
            {
                return 119;
            }
            if (Status == Macro.S76)
            {
                return 247;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.BFF3[3],16))
        {
            // The BFF3..BFF7 branches return 120..124 and 248..252, in this order. BFF1 and BFF2
            // are tested only after them.
            if (Status == Macro.S75)
            {
                return 120;
            }
            if (Status == Macro.S76)
            {
                return 248;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.BFF4[3],16))
        {
            if (Status == Macro.S75)
            {
                return 121;
            }
            if (Status == Macro.S76)
            {
                return 249;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.BFF5[3],16))
        {
            if (Status == Macro.S75)
            {
                return 122;
            }
            if (Status == Macro.S76)
            {
                return 250;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.BFF6[3],16))
        {
            if (Status == Macro.S75)
            {
                return 123;
            }
            if (Status == Macro.S76)
            {
                return 251;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.BFF7[3],16))
        {
            if (Status == Macro.S75)
            {
                return 124;
            }
            if (Status == Macro.S76)
            {
                return 252;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.BFF1[3],16))
        {
            // Unlike every other branch, both statuses give the same code here, 126. The result
            // alone cannot tell the two states of this key apart.
            if (Status == Macro.S76 || Status == Macro.S75)
            {
                return 126;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.BFF2[3],16))
        {
            // Both statuses give 254 here. That has bit 7 set even for S75, so the plus-128 rule
            // used elsewhere does not hold for this key.
            if (Status == Macro.S76 || Status == Macro.S75)
            {
                return 254;
            }
        }
        // Reached when no branch matched, or when a branch matched but Status was neither S75 nor
        // S76. Every mapped code is at least 4, so 0 never collides with a real key code.
        return 0;
    }
}
