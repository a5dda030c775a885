/*
 * Turns recorded input codes into display strings. The byte overload of GetKeyData maps a keyboard
 * code to a key string and an event-type string. The string overload splits a comma-separated
 * record into the same two-element layout. GetMouseData maps a single mouse flag value, plus a
 * wheel delta, to four strings. Every method reads only static members of the partial Macro class:
 * the B.. and BFF.. tables and the S.. and Text.. strings. The only state written is
 * MouseFlagBits, and nothing here needs to be called in any particular order.
 */
using System;

partial class Macro
{
    /// <summary>
    /// 加载键盘事件
    /// </summary>
    /// <param name="Data">键盘值</param>
    /// <returns>String[0]=键盘，String[1]=事件类型</returns>
    internal static string[] GetKeyData(byte Data)
    {
        // The system default language ID is read once per call and used only by codes 28, 29, 156
        // and 157. So the system default language, not the current input language, decides which
        // of the two tables those codes read.
        ushort LangID = GetSystemDefaultLangID();
        var a = System.Windows.Forms.InputLanguage.InstalledInputLanguages;
        // LanguageSelect runs on every call, before the switch, with the handle of the current
        // input language. It runs even when the code matches no case.
        LanguageSelect(System.Windows.Forms.InputLanguage.CurrentInputLanguage.Handle);
        // Both results start as empty strings, so a code with no case returns { "", "" } rather
        // than nulls. That differs from GetMouseData, whose unmatched result holds four nulls.
        string A = string.Empty, B = string.Empty;
        // The byte falls into two regions. Key-down codes run from 4 to 126, with event type S75
        // except for 126. Key-up codes run from 132 to 254, with event type S76. For nearly every
        // key, the key-up code is the key-down code plus 128 and reads the same string.
        switch (Data)
        {
            #region 键盘 键按下
            // From 4 to 101, the table read is the one whose suffix is the code written in
            // hexadecimal. For example, 10 reads B0A and 27 reads B1B. Only element 0 of each
            // table is returned as the key string.
            case 4:
                A = B04[0];
                B = S75;
                break;
            case 5:
                A = B05[0];
                B = S75;
                break;
            case 6:
                A = B06[0];
                B = S75;
                break;
            case 7:
                A = B07[0];
                B = S75;
                break;
            case 8:
                A = B08[0];
                B = S75;
                break;
            case 9:
                A = B09[0];
                B = S75;
                break;
            case 10:
                A = B0A[0];
                B = S75;
                break;
            case 11:
                A = B0B[0];
                B = S75;
                break;
            case 12:
                A = B0C[0];
                B = S75;
                break;
            case 13:
                A = B0D[0];
                B = S75;
                break;
            case 14:
                A = B0E[0];
                B = S75;
                break;
            case 15:
                A = B0F[0];
                B = S75;
                break;
            case 16:
                A = B10[0];
                B = S75;
                break;
            case 17:
                A = B11[0];
                B = S75;
                break;
            case 18:
                A = B12[0];
                B = S75;
                break;
            case 19:
                A = B13[0];
                B = S75;
                break;
            case 20:
                A = B14[0];
                B = S75;
                break;
            case 21:
                A = B15[0];
                B = S75;
                break;
            case 22:
                A = B16[0];
                B = S75;
                break;
            case 23:
                A = B17[0];
                B = S75;
                break;
            case 24:
                A = B18[0];
                B = S75;
                break;
            case 25:
                A = B19[0];
                B = S75;
                break;
            case 26:
                A = B1A[0];
                B = S75;
                break;
            case 27:
                A = B1B[0];
                B = S75;
                break;
            // Codes 28 and 29 are the only key-down codes whose table depends on the language. For
            // the five listed IDs, 28 reads B1D and 29 reads B1C; for any other ID they read their
            // own tables, B1C and B1D. The key-up codes 156 and 157 repeat the same swap.
            case 28:
                switch (LangID)
                {
                    // Any of these five language IDs selects the swapped table. Any other ID,
                    // including zero, goes to the default branch.
                    case 0x0407:
                    case 0x0807:
                    case 0x0c07:
                    case 0x1007:
                    case 0x1407:
                        A = B1D[0];
                        B = S75;
                        break;
                    // The default branch keeps the code-to-suffix rule: 28 is 0x1C, so it reads
                    // B1C.
                    default:
                        A = B1C[0];
                        B = S75;
                        break;
                }
                break;
            // This mirrors case 28. With one of the five listed IDs, 29 returns B1C[0], so the two
            // codes trade key strings and keep S75 as the event type.
            case 29:
                switch (LangID)
                {
                    case 0x0407:
                    case 0x0807:
                    case 0x0c07:
                    case 0x1007:
                    case 0x1407:
                        A = B1C[0];
                        B = S75;
                        break;
                    default:
                        A = B1D[0];
                        B = S75;
                        break;
                }
                break;
            case 30:
                A = B1E[0];
                B = S75;
                break;
            case 31:
                A = B1F[0];
                B = S75;
                break;
            case 32:
                A = B20[0];
                B = S75;
                break;
            case 33:
                A = B21[0];
                B = S75;
                break;
            case 34:
                A = B22[0];
                B = S75;
                break;
            case 35:
                A = B23[0];
                B = S75;
                break;
            case 36:
                A = B24[0];
                B = S75;
                break;
            case 37:
                A = B25[0];
                B = S75;
                break;
            case 38:
                A = B26[0];
                B = S75;
                break;
            case 39:
                A = B27[0];
                B = S75;
                break;
            case 40:
                A = B28[0];
                B = S75;
                break;
            case 41:
                A = B29[0];
                B = S75;
                break;
            case 42:
                A = B2A[0];
                B = S75;
                break;
            case 43:
                A = B2B[0];
                B = S75;
                break;
            case 44:
                A = B2C[0];
                B = S75;
                break;
            case 45:
                A = B2D[0];
                B = S75;
                break;
            case 46:
                A = B2E[0];
                B = S75;
                break;
            case 47:
                A = B2F[0];
                B = S75;
                break;
            case 48:
                A = B30[0];
                B = S75;
                break;
            case 49:
                A = B31[0];
                B = S75;
                break;
            // There is no case for 50, so 50 returns two empty strings. The key-up code 178
            // behaves the same way. The sequence resumes at 51, which reads B33.
            case 51:
                A = B33[0];
                B = S75;
                break;
            case 52:
                A = B34[0];
                B = S75;
                break;
            case 53:
                A = B35[0];
                B = S75;
                break;
            case 54:
                A = B36[0];
                B = S75;
                break;
            case 55:
                A = B37[0];
                B = S75;
                break;
            case 56:
                A = B38[0];
                B = S75;
                break;
            case 57:
                A = B39[0];
                B = S75;
                break;
            case 58:
                A = B3A[0];
                B = S75;
                break;
            case 59:
                A = B3B[0];
                B = S75;
                break;
            case 60:
                A = B3C[0];
                B = S75;
                break;
            case 61:
                A = B3D[0];
                B = S75;
                break;
            case 62:
                A = B3E[0];
                B = S75;
                break;
            case 63:
                A = B3F[0];
                B = S75;
                break;
            case 64:
                A = B40[0];
                B = S75;
                break;
            case 65:
                A = B41[0];
                B = S75;
                break;
            case 66:
                A = B42[0];
                B = S75;
                break;
            case 67:
                A = B43[0];
                B = S75;
                break;
            case 68:
                A = B44[0];
                B = S75;
                break;
            case 69:
                A = B45[0];
                B = S75;
                break;
            case 70:
                A = B46[0];
                B = S75;
                break;
            case 71:
                A = B47[0];
                B = S75;
                break;
            case 72:
                A = B48[0];
                B = S75;
                break;
            case 73:
                A = B49[0];
                B = S75;
                break;
            case 74:
                A = B4A[0];
                B = S75;
                break;
            case 75:
                A = B4B[0];
                B = S75;
                break;
            case 76:
                A = B4C[0];
                B = S75;
                break;
            case 77:
                A = B4D[0];
                B = S75;
                break;
            case 78:
                A = B4E[0];
                B = S75;
                break;
            case 79:
                A = B4F[0];
                B = S75;
                break;
            case 80:
                A = B50[0];
                B = S75;
                break;
            case 81:
                A = B51[0];
                B = S75;
                break;
            case 82:
                A = B52[0];
                B = S75;
                break;
            case 83:
                A = B53[0];
                B = S75;
                break;
            case 84:
                A = B54[0];
                B = S75;
                break;
            case 85:
                A = B55[0];
                B = S75;
                break;
            case 86:
                A = B56[0];
                B = S75;
                break;
            case 87:
                A = B57[0];
                B = S75;
                break;
            case 88:
                A = B58[0];
                B = S75;
                break;
            case 89:
                A = B59[0];
                B = S75;
                break;
            case 90:
                A = B5A[0];
                B = S75;
                break;
            case 91:
                A = B5B[0];
                B = S75;
                break;
            case 92:
                A = B5C[0];
                B = S75;
                break;
            case 93:
                A = B5D[0];
                B = S75;
                break;
            case 94:
                A = B5E[0];
                B = S75;
                break;
            case 95:
                A = B5F[0];
                B = S75;
                break;
            case 96:
                A = B60[0];
                B = S75;
                break;
            case 97:
                A = B61[0];
                B = S75;
                break;
            case 98:
                A = B62[0];
                B = S75;
                break;
            case 99:
                A = B63[0];
                B = S75;
                break;
            case 100:
                A = B64[0];
                B = S75;
                break;
            case 101:
                A = B65[0];
                B = S75;
                break;
            // From 112 to 124, key strings come from single string members instead of tables: S77
            // to S84, then Text001 to Text005. Codes 102 to 111 and 125 have no case and return
            // empty strings.
            case 112:
                A = S77;
                B = S75;
                break;
            case 113:
                A = S78;
                B = S75;
                break;
            case 114:
                A = S79;
                B = S75;
                break;
            case 115:
                A = S80;
                B = S75;
                break;
            case 116:
                A = S81;
                B = S75;
                break;
            case 117:
                A = S82;
                B = S75;
                break;
            case 118:
                A = S83;
                B = S75;
                break;
            case 119:
                A = S84;
                B = S75;
                break;
            case 120:
                A = Text001;
                B = S75;
                break;
            case 121:
                A = Text002;
                B = S75;
                break;
            case 122:
                A = Text003;
                B = S75;
                break;
            case 123:
                A = Text004;
                B = S75;
                break;
            case 124:
                A = Text005;
                B = S75;
                break;
            // Code 126 returns S85 with event type S76. Code 127 has no case.
            case 126:
                A = S85;
                B = S76;
                break;
            #endregion

            #region 键盘 键松开
            // The key-up region starts here. Subtracting 128 gives the matching key-down code and
            // table. For example, 133 minus 128 is 5, so 133 returns B05[0] with S76, while 5
            // returns B05[0] with S75.
            case 132:
                A = B04[0];
                B = S76;
                break;
            case 133:
                A = B05[0];
                B = S76;
                break;
            case 134:
                A = B06[0];
                B = S76;
                break;
            case 135:
                A = B07[0];
                B = S76;
                break;
            case 136:
                A = B08[0];
                B = S76;
                break;
            case 137:
                A = B09[0];
                B = S76;
                break;
            case 138:
                A = B0A[0];
                B = S76;
                break;
            case 139:
                A = B0B[0];
                B = S76;
                break;
            case 140:
                A = B0C[0];
                B = S76;
                break;
            case 141:
                A = B0D[0];
                B = S76;
                break;
            case 142:
                A = B0E[0];
                B = S76;
                break;
            case 143:
                A = B0F[0];
                B = S76;
                break;
            case 144:
                A = B10[0];
                B = S76;
                break;
            case 145:
                A = B11[0];
                B = S76;
                break;
            case 146:
                A = B12[0];
                B = S76;
                break;
            case 147:
                A = B13[0];
                B = S76;
                break;
            case 148:
                A = B14[0];
                B = S76;
                break;
            case 149:
                A = B15[0];
                B = S76;
                break;
            case 150:
                A = B16[0];
                B = S76;
                break;
            case 151:
                A = B17[0];
                B = S76;
                break;
            case 152:
                A = B18[0];
                B = S76;
                break;
            case 153:
                A = B19[0];
                B = S76;
                break;
            case 154:
                A = B1A[0];
                B = S76;
                break;
            case 155:
                A = B1B[0];
                B = S76;
                break;
            // Code 156 is 28 plus 128 and uses the same language-dependent swap: B1D for the five
            // listed IDs and B1C otherwise, now paired with S76.
            case 156:
                switch (LangID)
                {
                    case 0x0407:
                    case 0x0807:
                    case 0x0c07:
                    case 0x1007:
                    case 0x1407:
                        A = B1D[0];
                        B = S76;
                        break;
                    default:
                        A = B1C[0];
                        B = S76;
                        break;
                }
                break;
            // Code 157 is 29 plus 128. For the five listed IDs it reads B1C; otherwise it reads
            // B1D. Either way the event type is S76.
            case 157:
                switch (LangID)
                {
                    case 0x0407:
                    case 0x0807:
                    case 0x0c07:
                    case 0x1007:
                    case 0x1407:
                        A = B1C[0];
                        B = S76;
                        break;
                    default:
                        A = B1D[0];
                        B = S76;
                        break;
                }
                break;
            case 158:
                A = B1E[0];
                B = S76;
                break;
            case 159:
                A = B1F[0];
                B = S76;
                break;
            case 160:
                A = B20[0];
                B = S76;
                break;
            case 161:
                A = B21[0];
                B = S76;
                break;
            case 162:
                A = B22[0];
                B = S76;
                break;
            case 163:
                A = B23[0];
                B = S76;
                break;
            case 164:
                A = B24[0];
                B = S76;
                break;
            case 165:
                A = B25[0];
                B = S76;
                break;
            case 166:
                A = B26[0];
                B = S76;
                break;
            case 167:
                A = B27[0];
                B = S76;
                break;
            case 168:
                A = B28[0];
                B = S76;
                break;
            case 169:
                A = B29[0];
                B = S76;
                break;
            case 170:
                A = B2A[0];
                B = S76;
                break;
            case 171:
                A = B2B[0];
                B = S76;
                break;
            case 172:
                A = B2C[0];
                B = S76;
                break;
            case 173:
                A = B2D[0];
                B = S76;
                break;
            case 174:
                A = B2E[0];
                B = S76;
                break;
            case 175:
                A = B2F[0];
                B = S76;
                break;
            case 176:
                A = B30[0];
                B = S76;
                break;
            case 177:
                A = B31[0];
                B = S76;
                break;
            // Code 179 is 51 plus 128 and reads B33, the same table as 51. The gap at 178 matches
            // the missing key-down case for 50.
            case 179:
                A = B33[0];
                B = S76;
                break;
            case 180:
                A = B34[0];
                B = S76;
                break;
            case 181:
                A = B35[0];
                B = S76;
                break;
            case 182:
                A = B36[0];
                B = S76;
                break;
            case 183:
                A = B37[0];
                B = S76;
                break;
            case 184:
                A = B38[0];
                B = S76;
                break;
            case 185:
                A = B39[0];
                B = S76;
                break;
            case 186:
                A = B3A[0];
                B = S76;
                break;
            case 187:
                A = B3B[0];
                B = S76;
                break;
            case 188:
                A = B3C[0];
                B = S76;
                break;
            case 189:
                A = B3D[0];
                B = S76;
                break;
            case 190:
                A = B3E[0];
                B = S76;
                break;
            case 191:
                A = B3F[0];
                B = S76;
                break;
            case 192:
                A = B40[0];
                B = S76;
                break;
            case 193:
                A = B41[0];
                B = S76;
                break;
            case 194:
                A = B42[0];
                B = S76;
                break;
            case 195:
                A = B43[0];
                B = S76;
                break;
            case 196:
                A = B44[0];
                B = S76;
                break;
            case 197:
                A = B45[0];
                B = S76;
                break;
            case 198:
                A = B46[0];
                B = S76;
                break;
            case 199:
                A = B47[0];
                B = S76;
                break;
            case 200:
                A = B48[0];
                B = S76;
                break;
            case 201:
                A = B49[0];
                B = S76;
                break;
            case 202:
                A = B4A[0];
                B = S76;
                break;
            case 203:
                A = B4B[0];
                B = S76;
                break;
            case 204:
                A = B4C[0];
                B = S76;
                break;
            case 205:
                A = B4D[0];
                B = S76;
                break;
            case 206:
                A = B4E[0];
                B = S76;
                break;
            case 207:
                A = B4F[0];
                B = S76;
                break;
            case 208:
                A = B50[0];
                B = S76;
                break;
            case 209:
                A = B51[0];
                B = S76;
                break;
            case 210:
                A = B52[0];
                B = S76;
                break;
            case 211:
                A = B53[0];
                B = S76;
                break;
            case 212:
                A = B54[0];
                B = S76;
                break;
            case 213:
                A = B55[0];
                B = S76;
                break;
            case 214:
                A = B56[0];
                B = S76;
                break;
            case 215:
                A = B57[0];
                B = S76;
                break;
            case 216:
                A = B58[0];
                B = S76;
                break;
            case 217:
                A = B59[0];
                B = S76;
                break;
            case 218:
                A = B5A[0];
                B = S76;
                break;
            case 219:
                A = B5B[0];
                B = S76;
                break;
            case 220:
                A = B5C[0];
                B = S76;
                break;
            case 221:
                A = B5D[0];
                B = S76;
                break;
            case 222:
                A = B5E[0];
                B = S76;
                break;
            case 223:
                A = B5F[0];
                B = S76;
                break;
            case 224:
                A = B60[0];
                B = S76;
                break;
            case 225:
                A = B61[0];
                B = S76;
                break;
            case 226:
                A = B62[0];
                B = S76;
                break;
            case 227:
                A = B63[0];
                B = S76;
                break;
            case 228:
                A = B64[0];
                B = S76;
                break;
            case 229:
                A = B65[0];
                B = S76;
                break;
            // Codes 240 to 252 are 112 to 124 plus 128. They return the same single strings, S77
            // through Text005, with S76 as the event type.
            case 240:
                A = S77;
                B = S76;
                break;
            case 241:
                A = S78;
                B = S76;
                break;
            case 242:
                A = S79;
                B = S76;
                break;
            case 243:
                A = S80;
                B = S76;
                break;
            case 244:
                A = S81;
                B = S76;
                break;
            case 245:
                A = S82;
                B = S76;
                break;
            case 246:
                A = S83;
                B = S76;
                break;
            case 247:
                A = S84;
                B = S76;
                break;
            case 248:
                A = Text001;
                B = S76;
                break;
            case 249:
                A = Text002;
                B = S76;
                break;
            case 250:
                A = Text003;
                B = S76;
                break;
            case 251:
                A = Text004;
                B = S76;
                break;
            case 252:
                A = Text005;
                B = S76;
                break;
            // Code 254 returns S100 with S76. Codes 230 to 239, 253 and 255, like 0 to 3 and 130
            // to 131, have no case and keep the empty defaults.
            case 254:
                A = S100;
                B = S76;
                break;
                #endregion
        }
        // A new two-element array is built on every call. Element 0 is the key string and element
        // 1 is the event type, matching the layout of the string overload below.
        return new string[2] { A, B };
    }

    /// <summary>
    /// 加载键盘事件
    /// </summary>
    /// <param name="Data">键盘值</param>
    /// <returns>String[0]=键盘，String[1]=事件类型</returns>
    internal static string[] GetKeyData(string Data)
    {
        // The record is split on commas. A null Data throws a NullReferenceException here. An
        // empty string gives one empty field, which then takes the else branch.
        string[] Fields = Data.Split(',');
        // At least two fields are needed. Extra fields are ignored, so "X,Y,Z" returns { "Y", "X"
        // }.
        if (Fields.Length >= 2)
        {
            // The first two fields are returned in reverse order. The record stores the event type
            // first and the key second, while callers expect the key at index 0. For example,
            // "X,Y" becomes { "Y", "X" }, and "X," becomes { "", "X" }.
            return new string[2] { Fields[1], Fields[0] };
        }
        else
        {
            // A record with no comma, such as "X", returns two empty strings. This matches what
            // the byte overload gives for an unknown code.
            return new string[2] { "", "" };
        }
    }

    /// <summary>
    /// 转换鼠标事件
    /// </summary>
    /// <param name="Data">事件数据</param>
    /// <param name="Delta">滚轮数据</param>
    /// <returns>String[0]=按键或滚轮，String[1]=按键事件，String[2]=键 代码，String[3]=动作 代码</returns>
    internal static string[] GetMouseData(int Data, int Delta)
    {
        // MouseFlagBits gets the binary form before the switch, so it is updated even when no case
        // matches. For example, 1024 becomes "10000000000".
        MouseFlagBits = Convert.ToString(Data, 2);
        // Data is compared as an exact value, not tested bit by bit. So a value with two flags
        // set, such as 3 (1 plus 2), matches no case and returns the all-null array.
        switch (Data)
        {
            // Each button has a pair of codes: the down code and the up code at twice its value (1
            // and 2, 4 and 8, up to 256 and 512). Both codes of a pair read the same BFF table and
            // differ only in the event type at index 1.
            case 1://按下左键
                // The result has four elements. Index 0, 2 and 3 come from the same positions of
                // the button's table. Index 1 is the event type string S75 or S76 in place of the
                // table's own element 1, which is never read.
                return new string[4] { BFF3[0], S75, BFF3[2], BFF3[3] };
            case 2://松开左键
                return new string[4] { BFF3[0], S76, BFF3[2], BFF3[3] };
            case 4://按下右键
                return new string[4] { BFF4[0], S75, BFF4[2], BFF4[3] };
            case 8://松开右键
                return new string[4] { BFF4[0], S76, BFF4[2], BFF4[3] };
            case 16://按下中键
                return new string[4] { BFF5[0], S75, BFF5[2], BFF5[3] };
            case 32://松开中键
                return new string[4] { BFF5[0], S76, BFF5[2], BFF5[3] };
            case 64://按下后退键
                return new string[4] { BFF6[0], S75, BFF6[2], BFF6[3] };
            case 128://松开后退键
                return new string[4] { BFF6[0], S76, BFF6[2], BFF6[3] };
            case 256://按下前进键
                return new string[4] { BFF7[0], S75, BFF7[2], BFF7[3] };
            case 512://松开前进键
                return new string[4] { BFF7[0], S76, BFF7[2], BFF7[3] };
            // 1024 is the only wheel code. It produces a result only when Delta is exactly -120 or
            // 120.
            case 1024:
                // Delta is matched exactly. Any other value, such as 240 or 0, takes the break
                // below and gives the all-null array.
                switch (Delta)
                {
                    case -120://滚轮向上
                        // Both wheel directions return S76 as the event type. Only the table
                        // differs: BFF1 for -120 and BFF2 for 120.
                        return new string[4] { BFF1[0], S76, BFF1[2], BFF1[3] };
                    case 120://滚轮向下
                        return new string[4] { BFF2[0], S76, BFF2[2], BFF2[3] };
                }
                // This break is reached only when Delta matched neither case. Control then leaves
                // the switch and returns the empty array below.
                break;
        }
        // Unmatched input returns a four-element array whose elements are all null, not empty
        // strings. Callers reading any index get null rather than "". MouseFlagBits has still been
        // updated to the binary form of Data.
        return new string[4];
    }
}
