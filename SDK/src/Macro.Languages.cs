/*
 * Fills the static key-table fields of the partial class Macro with new string arrays chosen by a
 * numeric code. LanguageSelect narrows its pointer-sized argument to 16 bits and switches on it,
 * and each of the ten case blocks assigns a fresh array to every table field, so after any call
 * the fields hold one complete, consistent table. Each array starts with a name string such as
 * "A", "Enter" or "Scroll Click", followed by code strings. The blocks differ only in the name and
 * third entry of some fields from B04 through B38 and of B64. Function, navigation, keypad,
 * modifier and mouse entries repeat unchanged in every block. Codes that no case lists, zero
 * included, get the same table as the cases stacked on the default label.
 */
using System;
using System.Windows.Forms;

partial class Macro
{
    /// <summary>
    /// Replaces the whole key table in one call and returns nothing. Every block assigns the same
    /// fields in the same order, so a maintainer adding a field must add it to all ten blocks. The
    /// fields are static, and a field set in only some blocks would keep whatever an earlier call
    /// left there once a block that skips it runs. Each call allocates new arrays rather than
    /// editing the old ones, so code that copied a field reference before the call keeps reading
    /// the previous table.
    /// </summary>
    internal static void LanguageSelect(IntPtr Lan)
    {
        // The cast keeps only the low 16 bits of the argument, because C# casts are unchecked
        // unless declared otherwise, before any case label is compared. For example, 0x0001040C
        // (66572) is cut to 0x040C, which is 1036, and selects the second block just as a plain
        // 1036 would. Any bits above the low 16 never affect which table is loaded.
        switch ((short)Lan)
        {
            // These labels are stacked directly on default, so they run exactly the same
            // statements as an unlisted value. Removing one of them, or adding another number
            // here, changes no behaviour. A value such as 1033 and an arbitrary unlisted value
            // such as 9999 both load this first table. To give one of these codes its own table,
            // its label must move out of this group into a new block ending in break.
            case 1033:
            case 1028:
            case 3076:
            case 4100:
            case 1041:
            case 2052:
            case 1049:
            case 1042:
            case 1066:
            // Catches every 16-bit value that no other label names, including 0 and negative
            // results of the cast. The other blocks can sit after default because C# matches case
            // labels by value, not by position. The first table is therefore the fallback for any
            // code the switch does not recognise.
            default:
                // Key arrays hold four strings: a name, a second entry equal to the field-name
                // suffix ("04" for B04), a third entry made only of decimal digits, and a fourth
                // entry that may contain the letters A to F. Across all ten blocks the second and
                // fourth entries of each B-prefixed field never change. Only the name and the
                // third entry vary. For example, B04 is always "04" and "1E", while its name and
                // third entry are "A"/"65" here and "Q"/"81" in the second block.
                B04 = new string[] { "A", "04", "65", "1E" };
                B05 = new string[] { "B", "05", "66", "30" };
                B06 = new string[] { "C", "06", "67", "2E" };
                B07 = new string[] { "D", "07", "68", "20" };
                B08 = new string[] { "E", "08", "69", "12" };
                B09 = new string[] { "F", "09", "70", "21" };
                B0A = new string[] { "G", "0A", "71", "22" };
                B0B = new string[] { "H", "0B", "72", "23" };
                B0C = new string[] { "I", "0C", "73", "17" };
                B0D = new string[] { "J", "0D", "74", "24" };
                B0E = new string[] { "K", "0E", "75", "25" };
                B0F = new string[] { "L", "0F", "76", "26" };
                B10 = new string[] { "M", "10", "77", "32" };
                B11 = new string[] { "N", "11", "78", "31" };
                B12 = new string[] { "O", "12", "79", "18" };
                B13 = new string[] { "P", "13", "80", "19" };
                B14 = new string[] { "Q", "14", "81", "10" };
                B15 = new string[] { "R", "15", "82", "13" };
                B16 = new string[] { "S", "16", "83", "1F" };
                B17 = new string[] { "T", "17", "84", "14" };
                B18 = new string[] { "U", "18", "85", "16" };
                B19 = new string[] { "V", "19", "86", "2F" };
                B1A = new string[] { "W", "1A", "87", "11" };
                B1B = new string[] { "X", "1B", "88", "2D" };
                B1C = new string[] { "Y", "1C", "89", "15" };
                // For every single uppercase letter name in every block, the third entry is that
                // letter's character code. Here "A" is 65 and "Z" is 90, so the letters A to Z run
                // 65 to 90 in field order. When a block moves a letter to another field, as the
                // second block does with B04 "Q" 81, the third entry moves with the letter. The
                // fourth entry stays with the field.
                B1D = new string[] { "Z", "1D", "90", "2C" };
                // The digit fields B1E to B27 hold "1" to "9" and then "0". Their third entries
                // are 49 to 57 and then 48, which are the character codes of those digits. So "0"
                // comes last in field order although its code is the smallest. Other blocks keep
                // 49 to 48 on these fields even when they change the names, except where a field's
                // name is replaced by another letter.
                B1E = new string[] { "1", "1E", "49", "02" };
                B1F = new string[] { "2", "1F", "50", "03" };
                B20 = new string[] { "3", "20", "51", "04" };
                B21 = new string[] { "4", "21", "52", "05" };
                B22 = new string[] { "5", "22", "53", "06" };
                B23 = new string[] { "6", "23", "54", "07" };
                B24 = new string[] { "7", "24", "55", "08" };
                B25 = new string[] { "8", "25", "56", "09" };
                B26 = new string[] { "9", "26", "57", "0A" };
                B27 = new string[] { "0", "27", "48", "0B" };
                // Enter and the B58 "KeyPad Enter" entry share the third entry 13 and the fourth
                // entry "1C". The second entry, "28" against "58", is the only one of the four
                // strings that tells them apart. Code that searches the table by third or fourth
                // entry alone would match both fields, and which one it finds first would depend
                // on its search order.
                B28 = new string[] { "Enter", "28", "13", "1C" };
                B29 = new string[] { "Esc", "29", "27", "01" };
                // "08" and "09" are the only third entries with a leading zero. Parsed as decimal
                // or as hexadecimal they give 8 and 9 either way, so they sit in the same number
                // range as the other third entries, which never contain a letter.
                B2A = new string[] { "Backspace", "2A", "08", "0E" };
                B2B = new string[] { "Tab", "2B", "09", "0F" };
                B2C = new string[] { "Space", "2C", "32", "39" };
                // From B2D to B38 the third entries are no longer the character codes of their
                // names. "-" is 189 and "=" is 187, although the characters themselves are 45 and
                // 61. These values are assigned per field and per block. The other blocks shuffle
                // the same kind of numbers among these fields, so none of these numbers can be
                // derived from a name.
                B2D = new string[] { "-", "2D", "189", "0C" };
                B2E = new string[] { "=", "2E", "187", "0D" };
                B2F = new string[] { "[", "2F", "219", "1A" };
                B30 = new string[] { "]", "30", "221", "1B" };
                // B31 and B64 are both named "\\" in this table but carry different third entries,
                // 220 and 226, and different fourth entries, "2B" and "56". A name is therefore
                // not unique within a table. Lookups by name alone can return either field, which
                // matters when a name string is used to find a key.
                B31 = new string[] { "\\", "31", "220", "2B" };
                // The field suffixes run from 31 straight to 33. This method assigns no field with
                // suffix 32 in any block. The punctuation run then continues through B38, and each
                // of its fourth entries, "27" through "35", stays the same in every block.
                B33 = new string[] { ";", "33", "186", "27" };
                B34 = new string[] { "'", "34", "222", "28" };
                B35 = new string[] { "`", "35", "192", "29" };
                B36 = new string[] { ",", "36", "188", "33" };
                B37 = new string[] { ".", "37", "190", "34" };
                B38 = new string[] { "/", "38", "191", "35" };
                B39 = new string[] { "CapsLock", "39", "20", "3A" };
                // The function keys F1 to F12 take second entries "3A" to "45" in steps of one,
                // and third entries 112 to 123 in steps of one. The fourth entries run "3B" to
                // "44" for F1 to F10 and then jump to "57" and "58" for F11 and F12. So the fourth
                // entry cannot be computed from the key number for the last two. This block is
                // identical in all ten tables.
                B3A = new string[] { "F1", "3A", "112", "3B" };
                B3B = new string[] { "F2", "3B", "113", "3C" };
                B3C = new string[] { "F3", "3C", "114", "3D" };
                B3D = new string[] { "F4", "3D", "115", "3E" };
                B3E = new string[] { "F5", "3E", "116", "3F" };
                B3F = new string[] { "F6", "3F", "117", "40" };
                B40 = new string[] { "F7", "40", "118", "41" };
                B41 = new string[] { "F8", "41", "119", "42" };
                B42 = new string[] { "F9", "42", "120", "43" };
                B43 = new string[] { "F10", "43", "121", "44" };
                B44 = new string[] { "F11", "44", "122", "57" };
                B45 = new string[] { "F12", "45", "123", "58" };
                // Two fields carry the name "PrintScreen" and the same third entry 44. B46 has
                // second entry "46" and fourth "2A". B461 has second entry "C6", which is 0x46
                // with the 0x80 bit added, and fourth "37". Both are reassigned in every block, so
                // anything keyed on the name must decide which of the two it wants.
                B46 = new string[] { "PrintScreen", "46", "44", "2A" };
                B461 = new string[] { "PrintScreen", "C6", "44", "37" };
                B47 = new string[] { "ScrollLock", "47", "145", "46" };
                // The fourth entry "1D" of Break/Pause equals the fourth entry of both BE01
                // (L-Ctrl) and BE41 (R-Ctrl). Three fields therefore share that value, and only
                // their second entries, "48", "70" and "74", differ.
                B48 = new string[] { "Break/Pause", "48", "19", "1D" };
                B49 = new string[] { "Insert", "49", "45", "52" };
                B4A = new string[] { "Home", "4A", "36", "47" };
                B4B = new string[] { "PageUp", "4B", "33", "49" };
                B4C = new string[] { "Delete", "4C", "46", "53" };
                B4D = new string[] { "End", "4D", "35", "4F" };
                B4E = new string[] { "PageDown", "4E", "34", "51" };
                // The four arrow entries reuse fourth entries that the keypad digits also carry.
                // Right "4D" matches KeyPad6, Left "4B" matches KeyPad4, Down "50" matches KeyPad2
                // and Up "48" matches KeyPad8. Home, PageUp, End, PageDown, Insert and Delete
                // likewise share fourth entries with KeyPad7, 9, 1, 3, 0 and ".". The third
                // entries still differ, for example 39 against 102.
                B4F = new string[] { "Right", "4F", "39", "4D" };
                B50 = new string[] { "Left", "50", "37", "4B" };
                B51 = new string[] { "Down", "51", "40", "50" };
                B52 = new string[] { "Up", "52", "38", "48" };
                B53 = new string[] { "NumLock", "53", "144", "45" };
                // KeyPad/ has fourth entry "35", the same as B38, and KeyPad* has "37", the same
                // as B461. Their third entries, 111 and 106, and their second entries are unique.
                // Those entries are what separate the keypad fields from the main-block fields
                // that share a fourth entry.
                B54 = new string[] { "KeyPad/", "54", "111", "35" };
                B55 = new string[] { "KeyPad*", "55", "106", "37" };
                B56 = new string[] { "KeyPad-", "56", "109", "4A" };
                B57 = new string[] { "KeyPad+", "57", "107", "4E" };
                // KeyPad Enter repeats Enter's third entry 13 and fourth entry "1C" from B28, with
                // second entry "58" instead of "28". This pairing appears unchanged in every
                // block.
                B58 = new string[] { "KeyPad Enter", "58", "13", "1C" };
                B59 = new string[] { "KeyPad1", "59", "97", "4F" };
                B5A = new string[] { "KeyPad2", "5A", "98", "50" };
                B5B = new string[] { "KeyPad3", "5B", "99", "51" };
                B5C = new string[] { "KeyPad4", "5C", "100", "4B" };
                B5D = new string[] { "KeyPad5", "5D", "101", "4C" };
                B5E = new string[] { "KeyPad6", "5E", "102", "4D" };
                B5F = new string[] { "KeyPad7", "5F", "103", "47" };
                B60 = new string[] { "KeyPad8", "60", "104", "48" };
                B61 = new string[] { "KeyPad9", "61", "105", "49" };
                B62 = new string[] { "KeyPad0", "62", "96", "52" };
                B63 = new string[] { "KeyPad.", "63", "110", "53" };
                // B64 has third entry 226 and fourth "56" in every block. Only its name changes:
                // it is "\\" here and in the last two blocks, "<" in most others, and "í" in one.
                // In this first table its name collides with B31's "\\", as noted above.
                B64 = new string[] { "\\", "64", "226", "56" };
                // B65 "App" is the last of the keyboard fields and is identical in every block.
                // Its third entry 93 and fourth "5D" happen to equal its second entry's neighbour
                // pattern less than other keys, so no value here can be inferred from the others.
                B65 = new string[] { "App", "65", "93", "5D" };

                // The BE0 to BE7 arrays hold only three strings: name, second entry "70" to "77",
                // and third entry. Reading index 3 on any of them throws IndexOutOfRangeException.
                // Code needing a fourth entry for these keys must use the BE01 to BE71 fields
                // below, whose first three strings match these exactly.
                BE0 = new string[] { "L-Ctrl", "70", "162" };
                BE1 = new string[] { "L-Shift", "71", "160" };
                BE2 = new string[] { "L-Alt", "72", "164" };
                BE3 = new string[] { "L-Win", "73", "91" };
                BE4 = new string[] { "R-Ctrl", "74", "163" };
                BE5 = new string[] { "R-Shift", "75", "161" };
                BE6 = new string[] { "R-Alt", "76", "165" };
                BE7 = new string[] { "R-Win", "77", "92" };

                // BE01 to BE71 repeat the eight modifier entries with a fourth string appended.
                // The left and right pairs share fourth entries: both Ctrl fields have "1D" and
                // both Alt fields have "38". Each key in a pair keeps its own second entry, for
                // example "70" against "74", and its own third entry, 162 against 163. The Shift
                // and Win pairs have distinct fourth entries, "2A"/"36" and "5B"/"5C".
                BE01 = new string[] { "L-Ctrl", "70", "162", "1D" };
                BE11 = new string[] { "L-Shift", "71", "160", "2A" };
                BE21 = new string[] { "L-Alt", "72", "164", "38" };
                BE31 = new string[] { "L-Win", "73", "91", "5B" };
                BE41 = new string[] { "R-Ctrl", "74", "163", "1D" };
                BE51 = new string[] { "R-Shift", "75", "161", "36" };
                BE61 = new string[] { "R-Alt", "76", "165", "38" };
                BE71 = new string[] { "R-Win", "77", "92", "5C" };

                // The seven BFF entries have third entries 301 to 307. Their fourth entries are
                // those same numbers written in hexadecimal: "12D" is 0x12D, which is 301, and
                // "132" is 0x132, which is 306. The second entries run "78" to "7C" for the click
                // and button entries. "Scroll Down" has "7E", and "Scroll Up" has "FE", which is
                // 0x7E plus 0x80, mirroring the 0x46 to 0xC6 pair on the two PrintScreen fields.
                BFF1 = new string[] { "Scroll Down", "7E", "306", "132" };
                BFF2 = new string[] { "Scroll Up", "FE", "307", "133" };
                BFF3 = new string[] { "Left Click", "78", "301", "12D" };
                BFF4 = new string[] { "Right Click", "79", "302", "12E" };
                BFF5 = new string[] { "Scroll Click", "7A", "303", "12F" };
                BFF6 = new string[] { "Backward", "7B", "304", "130" };
                // The break after the last assignment ends this block. The method then returns
                // without further work, so the static fields stay as set here until the next call.
                BFF7 = new string[] { "Forward", "7C", "305", "131" }; break;
            // This group of five codes loads a table that differs from the first in letters,
            // digits and punctuation. Its fields B04, B14, B1A, B1D, B10 and B33 hold "Q", "A",
            // "Z", "W", "," and "M" instead of "A", "Q", "W", "Z", "M" and ";". The second and
            // fourth entries of every field are unchanged, so only the name and third entry tell
            // these tables apart.
            case 1036:
            case 2060:
            case 5132:
            case 3084:
            case 4108:
                // B04 now carries "Q" with third entry 81, the character code of Q, while its
                // fourth entry "1E" stays as in every block. Together with B14 "A" 65, the two
                // fields swap names and third entries relative to the first table.
                B04 = new string[] { "Q", "04", "81", "1E" };
                B05 = new string[] { "B", "05", "66", "30" };
                B06 = new string[] { "C", "06", "67", "2E" };
                B07 = new string[] { "D", "07", "68", "20" };
                B08 = new string[] { "E", "08", "69", "12" };
                B09 = new string[] { "F", "09", "70", "21" };
                B0A = new string[] { "G", "0A", "71", "22" };
                B0B = new string[] { "H", "0B", "72", "23" };
                B0C = new string[] { "I", "0C", "73", "17" };
                B0D = new string[] { "J", "0D", "74", "24" };
                B0E = new string[] { "K", "0E", "75", "25" };
                B0F = new string[] { "L", "0F", "76", "26" };
                // B10 is named "," with third entry 188. This is the pair the first table puts on
                // B36. The letter "M" and its code 77 move to B33 further down, so the table still
                // contains each letter A to Z exactly once.
                B10 = new string[] { ",", "10", "188", "32" };
                B11 = new string[] { "N", "11", "78", "31" };
                B12 = new string[] { "O", "12", "79", "18" };
                B13 = new string[] { "P", "13", "80", "19" };
                B14 = new string[] { "A", "14", "65", "10" };
                B15 = new string[] { "R", "15", "82", "13" };
                B16 = new string[] { "S", "16", "83", "1F" };
                B17 = new string[] { "T", "17", "84", "14" };
                B18 = new string[] { "U", "18", "85", "16" };
                B19 = new string[] { "V", "19", "86", "2F" };
                // B1A and B1D swap "W" and "Z" relative to the first table. B1A becomes "Z" 90 and
                // B1D becomes "W" 87, again keeping the third entry equal to the letter's
                // character code while the fourth entries "11" and "2C" stay with their fields.
                B1A = new string[] { "Z", "1A", "90", "11" };
                B1B = new string[] { "X", "1B", "88", "2D" };
                B1C = new string[] { "Y", "1C", "89", "15" };
                B1D = new string[] { "W", "1D", "87", "2C" };
                // The digit-row names here are symbols and accented letters, but the third entries
                // remain 49 to 57 and 48, unlike in the first table. For example, "&" on B1E keeps
                // 49, not the character code 38 of "&". In this block a digit field's third entry
                // is therefore not derived from its name.
                B1E = new string[] { "&", "1E", "49", "02" };
                B1F = new string[] { "é", "1F", "50", "03" };
                B20 = new string[] { "\"", "20", "51", "04" };
                B21 = new string[] { "'", "21", "52", "05" };
                B22 = new string[] { "(", "22", "53", "06" };
                // B23 is named "-" with third entry 54, while the first table's "-" sits on B2D
                // with 189. The same name can thus carry different third entries in different
                // tables, and even different fields within one program run depending on which
                // block was loaded last.
                B23 = new string[] { "-", "23", "54", "07" };
                B24 = new string[] { "è", "24", "55", "08" };
                B25 = new string[] { "_", "25", "56", "09" };
                B26 = new string[] { "ç", "26", "57", "0A" };
                B27 = new string[] { "à", "27", "48", "0B" };
                B28 = new string[] { "Enter", "28", "13", "1C" };
                B29 = new string[] { "Esc", "29", "27", "01" };
                B2A = new string[] { "Backspace", "2A", "08", "0E" };
                B2B = new string[] { "Tab", "2B", "09", "0F" };
                B2C = new string[] { "Space", "2C", "32", "39" };
                // The punctuation fields are relabelled here with their own third entries. B2D
                // becomes ")" 219, B2F "^" 221, B30 "$" 186 and B31 "*" 220, while the fourth
                // entries "0C" to "2B" keep their first-table values.
                B2D = new string[] { ")", "2D", "219", "0C" };
                B2E = new string[] { "=", "2E", "187", "0D" };
                B2F = new string[] { "^", "2F", "221", "1A" };
                B30 = new string[] { "$", "30", "186", "1B" };
                B31 = new string[] { "*", "31", "220", "2B" };
                // B33 holds the letter "M" with third entry 77 instead of punctuation. Its fourth
                // entry "27" is still the one every block assigns to B33.
                B33 = new string[] { "M", "33", "77", "27" };
                B34 = new string[] { "ù", "34", "192", "28" };
                B35 = new string[] { "²", "35", "222", "29" };
                B36 = new string[] { ";", "36", "190", "33" };
                B37 = new string[] { ":", "37", "191", "34" };
                // B38 is named "!" with third entry 223. This value does not appear anywhere in
                // the first table; only this block and one later block use 223.
                B38 = new string[] { "!", "38", "223", "35" };
                B39 = new string[] { "CapsLock", "39", "20", "3A" };
                B3A = new string[] { "F1", "3A", "112", "3B" };
                B3B = new string[] { "F2", "3B", "113", "3C" };
                B3C = new string[] { "F3", "3C", "114", "3D" };
                B3D = new string[] { "F4", "3D", "115", "3E" };
                B3E = new string[] { "F5", "3E", "116", "3F" };
                B3F = new string[] { "F6", "3F", "117", "40" };
                B40 = new string[] { "F7", "40", "118", "41" };
                B41 = new string[] { "F8", "41", "119", "42" };
                B42 = new string[] { "F9", "42", "120", "43" };
                B43 = new string[] { "F10", "43", "121", "44" };
                B44 = new string[] { "F11", "44", "122", "57" };
                B45 = new string[] { "F12", "45", "123", "58" };
                B46 = new string[] { "PrintScreen", "46", "44", "2A" };
                B461 = new string[] { "PrintScreen", "C6", "44", "37" };
                B47 = new string[] { "ScrollLock", "47", "145", "46" };
                B48 = new string[] { "Break/Pause", "48", "19", "1D" };
                B49 = new string[] { "Insert", "49", "45", "52" };
                B4A = new string[] { "Home", "4A", "36", "47" };
                B4B = new string[] { "PageUp", "4B", "33", "49" };
                B4C = new string[] { "Delete", "4C", "46", "53" };
                B4D = new string[] { "End", "4D", "35", "4F" };
                B4E = new string[] { "PageDown", "4E", "34", "51" };
                B4F = new string[] { "Right", "4F", "39", "4D" };
                B50 = new string[] { "Left", "50", "37", "4B" };
                B51 = new string[] { "Down", "51", "40", "50" };
                B52 = new string[] { "Up", "52", "38", "48" };
                B53 = new string[] { "NumLock", "53", "144", "45" };
                B54 = new string[] { "KeyPad/", "54", "111", "35" };
                B55 = new string[] { "KeyPad*", "55", "106", "37" };
                B56 = new string[] { "KeyPad-", "56", "109", "4A" };
                B57 = new string[] { "KeyPad+", "57", "107", "4E" };
                B58 = new string[] { "KeyPad Enter", "58", "13", "1C" };
                B59 = new string[] { "KeyPad1", "59", "97", "4F" };
                B5A = new string[] { "KeyPad2", "5A", "98", "50" };
                B5B = new string[] { "KeyPad3", "5B", "99", "51" };
                B5C = new string[] { "KeyPad4", "5C", "100", "4B" };
                B5D = new string[] { "KeyPad5", "5D", "101", "4C" };
                B5E = new string[] { "KeyPad6", "5E", "102", "4D" };
                B5F = new string[] { "KeyPad7", "5F", "103", "47" };
                B60 = new string[] { "KeyPad8", "60", "104", "48" };
                B61 = new string[] { "KeyPad9", "61", "105", "49" };
                B62 = new string[] { "KeyPad0", "62", "96", "52" };
                B63 = new string[] { "KeyPad.", "63", "110", "53" };
                // B64 is named "<" here. It keeps third entry 226 and fourth "56", so only its
                // name differs from the first table.
                B64 = new string[] { "<", "64", "226", "56" };
                B65 = new string[] { "App", "65", "93", "5D" };

                // The modifier, extended-modifier and mouse assignments from here to the break
                // repeat the first table string for string. Each block builds its own arrays
                // anyway, so a change to any of these keys must be made in all ten blocks to stay
                // consistent.
                BE0 = new string[] { "L-Ctrl", "70", "162" };
                BE1 = new string[] { "L-Shift", "71", "160" };
                BE2 = new string[] { "L-Alt", "72", "164" };
                BE3 = new string[] { "L-Win", "73", "91" };
                BE4 = new string[] { "R-Ctrl", "74", "163" };
                BE5 = new string[] { "R-Shift", "75", "161" };
                BE6 = new string[] { "R-Alt", "76", "165" };
                BE7 = new string[] { "R-Win", "77", "92" };

                BE01 = new string[] { "L-Ctrl", "70", "162", "1D" };
                BE11 = new string[] { "L-Shift", "71", "160", "2A" };
                BE21 = new string[] { "L-Alt", "72", "164", "38" };
                BE31 = new string[] { "L-Win", "73", "91", "5B" };
                BE41 = new string[] { "R-Ctrl", "74", "163", "1D" };
                BE51 = new string[] { "R-Shift", "75", "161", "36" };
                BE61 = new string[] { "R-Alt", "76", "165", "38" };
                BE71 = new string[] { "R-Win", "77", "92", "5C" };

                BFF1 = new string[] { "Scroll Down", "7E", "306", "132" };
                BFF2 = new string[] { "Scroll Up", "FE", "307", "133" };
                BFF3 = new string[] { "Left Click", "78", "301", "12D" };
                BFF4 = new string[] { "Right Click", "79", "302", "12E" };
                BFF5 = new string[] { "Scroll Click", "7A", "303", "12F" };
                BFF6 = new string[] { "Backward", "7B", "304", "130" };
                // Ends the second table; control leaves the switch and the method returns.
                BFF7 = new string[] { "Forward", "7C", "305", "131" }; break;
            // This five-code group loads a table that keeps the first table's letter order except
            // that Z and Y trade places on B1C and B1D. Its B2D to B38 names and third entries are
            // also different.
            case 1031:
            case 2055:
            case 3079:
            case 4103:
            case 5127:
                B04 = new string[] { "A", "04", "65", "1E" };
                B05 = new string[] { "B", "05", "66", "30" };
                B06 = new string[] { "C", "06", "67", "2E" };
                B07 = new string[] { "D", "07", "68", "20" };
                B08 = new string[] { "E", "08", "69", "12" };
                B09 = new string[] { "F", "09", "70", "21" };
                B0A = new string[] { "G", "0A", "71", "22" };
                B0B = new string[] { "H", "0B", "72", "23" };
                B0C = new string[] { "I", "0C", "73", "17" };
                B0D = new string[] { "J", "0D", "74", "24" };
                B0E = new string[] { "K", "0E", "75", "25" };
                B0F = new string[] { "L", "0F", "76", "26" };
                B10 = new string[] { "M", "10", "77", "32" };
                B11 = new string[] { "N", "11", "78", "31" };
                B12 = new string[] { "O", "12", "79", "18" };
                B13 = new string[] { "P", "13", "80", "19" };
                B14 = new string[] { "Q", "14", "81", "10" };
                B15 = new string[] { "R", "15", "82", "13" };
                B16 = new string[] { "S", "16", "83", "1F" };
                B17 = new string[] { "T", "17", "84", "14" };
                B18 = new string[] { "U", "18", "85", "16" };
                B19 = new string[] { "V", "19", "86", "2F" };
                B1A = new string[] { "W", "1A", "87", "11" };
                B1B = new string[] { "X", "1B", "88", "2D" };
                // B1C is "Z" 90 and B1D is "Y" 89, the reverse of the first table. As in every
                // block, the third entry follows the letter while the fourth entries "15" and "2C"
                // stay with their fields.
                B1C = new string[] { "Z", "1C", "90", "15" };
                B1D = new string[] { "Y", "1D", "89", "2C" };
                B1E = new string[] { "1", "1E", "49", "02" };
                B1F = new string[] { "2", "1F", "50", "03" };
                B20 = new string[] { "3", "20", "51", "04" };
                B21 = new string[] { "4", "21", "52", "05" };
                B22 = new string[] { "5", "22", "53", "06" };
                B23 = new string[] { "6", "23", "54", "07" };
                B24 = new string[] { "7", "24", "55", "08" };
                B25 = new string[] { "8", "25", "56", "09" };
                B26 = new string[] { "9", "26", "57", "0A" };
                B27 = new string[] { "0", "27", "48", "0B" };
                B28 = new string[] { "Enter", "28", "13", "1C" };
                B29 = new string[] { "Esc", "29", "27", "01" };
                B2A = new string[] { "Backspace", "2A", "08", "0E" };
                B2B = new string[] { "Tab", "2B", "09", "0F" };
                B2C = new string[] { "Space", "2C", "32", "39" };
                // Accented letters and symbols replace the first table's punctuation. B2D "ß"
                // takes 219, B2E "´" 221, B2F "Ü" 186, B30 "+" 187 and B31 "#" 191. These third
                // entries are reshuffled among the same kind of values the first table used, so
                // they cannot be computed from the names.
                B2D = new string[] { "ß", "2D", "219", "0C" };
                B2E = new string[] { "´", "2E", "221", "0D" };
                B2F = new string[] { "Ü", "2F", "186", "1A" };
                B30 = new string[] { "+", "30", "187", "1B" };
                B31 = new string[] { "#", "31", "191", "2B" };
                // B33 "Ö" 192, B34 "Ä" 222 and B35 "^" 220 continue the reshuffle. B36 and B37
                // keep the first table's "," 188 and "." 190.
                B33 = new string[] { "Ö", "33", "192", "27" };
                B34 = new string[] { "Ä", "34", "222", "28" };
                B35 = new string[] { "^", "35", "220", "29" };
                B36 = new string[] { ",", "36", "188", "33" };
                B37 = new string[] { ".", "37", "190", "34" };
                // B38 is named "-" with 189, the pair the first table places on B2D, so "-" and
                // its third entry have moved fields in this table.
                B38 = new string[] { "-", "38", "189", "35" };
                B39 = new string[] { "CapsLock", "39", "20", "3A" };
                B3A = new string[] { "F1", "3A", "112", "3B" };
                B3B = new string[] { "F2", "3B", "113", "3C" };
                B3C = new string[] { "F3", "3C", "114", "3D" };
                B3D = new string[] { "F4", "3D", "115", "3E" };
                B3E = new string[] { "F5", "3E", "116", "3F" };
                B3F = new string[] { "F6", "3F", "117", "40" };
                B40 = new string[] { "F7", "40", "118", "41" };
                B41 = new string[] { "F8", "41", "119", "42" };
                B42 = new string[] { "F9", "42", "120", "43" };
                B43 = new string[] { "F10", "43", "121", "44" };
                B44 = new string[] { "F11", "44", "122", "57" };
                B45 = new string[] { "F12", "45", "123", "58" };
                B46 = new string[] { "PrintScreen", "46", "44", "2A" };
                B461 = new string[] { "PrintScreen", "C6", "44", "37" };
                B47 = new string[] { "ScrollLock", "47", "145", "46" };
                B48 = new string[] { "Break/Pause", "48", "19", "1D" };
                B49 = new string[] { "Insert", "49", "45", "52" };
                B4A = new string[] { "Home", "4A", "36", "47" };
                B4B = new string[] { "PageUp", "4B", "33", "49" };
                B4C = new string[] { "Delete", "4C", "46", "53" };
                B4D = new string[] { "End", "4D", "35", "4F" };
                B4E = new string[] { "PageDown", "4E", "34", "51" };
                B4F = new string[] { "Right", "4F", "39", "4D" };
                B50 = new string[] { "Left", "50", "37", "4B" };
                B51 = new string[] { "Down", "51", "40", "50" };
                B52 = new string[] { "Up", "52", "38", "48" };
                B53 = new string[] { "NumLock", "53", "144", "45" };
                B54 = new string[] { "KeyPad/", "54", "111", "35" };
                B55 = new string[] { "KeyPad*", "55", "106", "37" };
                B56 = new string[] { "KeyPad-", "56", "109", "4A" };
                B57 = new string[] { "KeyPad+", "57", "107", "4E" };
                B58 = new string[] { "KeyPad Enter", "58", "13", "1C" };
                B59 = new string[] { "KeyPad1", "59", "97", "4F" };
                B5A = new string[] { "KeyPad2", "5A", "98", "50" };
                B5B = new string[] { "KeyPad3", "5B", "99", "51" };
                B5C = new string[] { "KeyPad4", "5C", "100", "4B" };
                B5D = new string[] { "KeyPad5", "5D", "101", "4C" };
                B5E = new string[] { "KeyPad6", "5E", "102", "4D" };
                B5F = new string[] { "KeyPad7", "5F", "103", "47" };
                B60 = new string[] { "KeyPad8", "60", "104", "48" };
                B61 = new string[] { "KeyPad9", "61", "105", "49" };
                B62 = new string[] { "KeyPad0", "62", "96", "52" };
                B63 = new string[] { "KeyPad.", "63", "110", "53" };
                // B64 is "<" with the unchanged 226/"56", as in the second table.
                B64 = new string[] { "<", "64", "226", "56" };
                B65 = new string[] { "App", "65", "93", "5D" };

                BE0 = new string[] { "L-Ctrl", "70", "162" };
                BE1 = new string[] { "L-Shift", "71", "160" };
                BE2 = new string[] { "L-Alt", "72", "164" };
                BE3 = new string[] { "L-Win", "73", "91" };
                BE4 = new string[] { "R-Ctrl", "74", "163" };
                BE5 = new string[] { "R-Shift", "75", "161" };
                BE6 = new string[] { "R-Alt", "76", "165" };
                BE7 = new string[] { "R-Win", "77", "92" };

                BE01 = new string[] { "L-Ctrl", "70", "162", "1D" };
                BE11 = new string[] { "L-Shift", "71", "160", "2A" };
                BE21 = new string[] { "L-Alt", "72", "164", "38" };
                BE31 = new string[] { "L-Win", "73", "91", "5B" };
                BE41 = new string[] { "R-Ctrl", "74", "163", "1D" };
                BE51 = new string[] { "R-Shift", "75", "161", "36" };
                BE61 = new string[] { "R-Alt", "76", "165", "38" };
                BE71 = new string[] { "R-Win", "77", "92", "5C" };

                BFF1 = new string[] { "Scroll Down", "7E", "306", "132" };
                BFF2 = new string[] { "Scroll Up", "FE", "307", "133" };
                BFF3 = new string[] { "Left Click", "78", "301", "12D" };
                BFF4 = new string[] { "Right Click", "79", "302", "12E" };
                BFF5 = new string[] { "Scroll Click", "7A", "303", "12F" };
                BFF6 = new string[] { "Backward", "7B", "304", "130" };
                BFF7 = new string[] { "Forward", "7C", "305", "131" }; break;
            // Twenty codes share this block, the largest group after the default one. Its letters
            // and digits match the first table exactly. Only the names and third entries of B2D to
            // B38 and B64 differ.
            case 1034:
            case 7178:
            case 8202:
            case 2058:
            case 3082:
            case 4106:
            case 5130:
            case 6154:
            case 9226:
            case 10250:
            case 11274:
            case 12298:
            case 13322:
            case 14346:
            case 15370:
            case 16394:
            case 17418:
            case 18442:
            case 19466:
            case 20490:
                B04 = new string[] { "A", "04", "65", "1E" };
                B05 = new string[] { "B", "05", "66", "30" };
                B06 = new string[] { "C", "06", "67", "2E" };
                B07 = new string[] { "D", "07", "68", "20" };
                B08 = new string[] { "E", "08", "69", "12" };
                B09 = new string[] { "F", "09", "70", "21" };
                B0A = new string[] { "G", "0A", "71", "22" };
                B0B = new string[] { "H", "0B", "72", "23" };
                B0C = new string[] { "I", "0C", "73", "17" };
                B0D = new string[] { "J", "0D", "74", "24" };
                B0E = new string[] { "K", "0E", "75", "25" };
                B0F = new string[] { "L", "0F", "76", "26" };
                B10 = new string[] { "M", "10", "77", "32" };
                B11 = new string[] { "N", "11", "78", "31" };
                B12 = new string[] { "O", "12", "79", "18" };
                B13 = new string[] { "P", "13", "80", "19" };
                B14 = new string[] { "Q", "14", "81", "10" };
                B15 = new string[] { "R", "15", "82", "13" };
                B16 = new string[] { "S", "16", "83", "1F" };
                B17 = new string[] { "T", "17", "84", "14" };
                B18 = new string[] { "U", "18", "85", "16" };
                B19 = new string[] { "V", "19", "86", "2F" };
                B1A = new string[] { "W", "1A", "87", "11" };
                B1B = new string[] { "X", "1B", "88", "2D" };
                B1C = new string[] { "Y", "1C", "89", "15" };
                B1D = new string[] { "Z", "1D", "90", "2C" };
                B1E = new string[] { "1", "1E", "49", "02" };
                B1F = new string[] { "2", "1F", "50", "03" };
                B20 = new string[] { "3", "20", "51", "04" };
                B21 = new string[] { "4", "21", "52", "05" };
                B22 = new string[] { "5", "22", "53", "06" };
                B23 = new string[] { "6", "23", "54", "07" };
                B24 = new string[] { "7", "24", "55", "08" };
                B25 = new string[] { "8", "25", "56", "09" };
                B26 = new string[] { "9", "26", "57", "0A" };
                B27 = new string[] { "0", "27", "48", "0B" };
                B28 = new string[] { "Enter", "28", "13", "1C" };
                B29 = new string[] { "Esc", "29", "27", "01" };
                B2A = new string[] { "Backspace", "2A", "08", "0E" };
                B2B = new string[] { "Tab", "2B", "09", "0F" };
                B2C = new string[] { "Space", "2C", "32", "39" };
                // B2D is named "'" with 219, and B34 below is also named "'" with 222. Two fields
                // in this table share a name, so a name lookup can return either.
                B2D = new string[] { "'", "2D", "219", "0C" };
                // B2E "¡" 221, B2F "`" 186 and B30 "+" 187 follow. "`" carries 186 here but 192 in
                // the first table, another case where a name's third entry depends on the block.
                B2E = new string[] { "¡", "2E", "221", "0D" };
                B2F = new string[] { "`", "2F", "186", "1A" };
                B30 = new string[] { "+", "30", "187", "1B" };
                // B31 is the letter "Ç" with 191, and B33 below is "Ñ" with 192. Letters outside A
                // to Z keep third entries that are not their character codes, unlike the A to Z
                // rule.
                B31 = new string[] { "Ç", "31", "191", "2B" };
                B33 = new string[] { "Ñ", "33", "192", "27" };
                B34 = new string[] { "'", "34", "222", "28" };
                // B35 is "º" 220. B36 to B38 return to ",", "." and "-" with 188, 190 and 189, a
                // pattern most later blocks share.
                B35 = new string[] { "º", "35", "220", "29" };
                B36 = new string[] { ",", "36", "188", "33" };
                B37 = new string[] { ".", "37", "190", "34" };
                B38 = new string[] { "-", "38", "189", "35" };
                B39 = new string[] { "CapsLock", "39", "20", "3A" };
                B3A = new string[] { "F1", "3A", "112", "3B" };
                B3B = new string[] { "F2", "3B", "113", "3C" };
                B3C = new string[] { "F3", "3C", "114", "3D" };
                B3D = new string[] { "F4", "3D", "115", "3E" };
                B3E = new string[] { "F5", "3E", "116", "3F" };
                B3F = new string[] { "F6", "3F", "117", "40" };
                B40 = new string[] { "F7", "40", "118", "41" };
                B41 = new string[] { "F8", "41", "119", "42" };
                B42 = new string[] { "F9", "42", "120", "43" };
                B43 = new string[] { "F10", "43", "121", "44" };
                B44 = new string[] { "F11", "44", "122", "57" };
                B45 = new string[] { "F12", "45", "123", "58" };
                B46 = new string[] { "PrintScreen", "46", "44", "2A" };
                B461 = new string[] { "PrintScreen", "C6", "44", "37" };
                B47 = new string[] { "ScrollLock", "47", "145", "46" };
                B48 = new string[] { "Break/Pause", "48", "19", "1D" };
                B49 = new string[] { "Insert", "49", "45", "52" };
                B4A = new string[] { "Home", "4A", "36", "47" };
                B4B = new string[] { "PageUp", "4B", "33", "49" };
                B4C = new string[] { "Delete", "4C", "46", "53" };
                B4D = new string[] { "End", "4D", "35", "4F" };
                B4E = new string[] { "PageDown", "4E", "34", "51" };
                B4F = new string[] { "Right", "4F", "39", "4D" };
                B50 = new string[] { "Left", "50", "37", "4B" };
                B51 = new string[] { "Down", "51", "40", "50" };
                B52 = new string[] { "Up", "52", "38", "48" };
                B53 = new string[] { "NumLock", "53", "144", "45" };
                B54 = new string[] { "KeyPad/", "54", "111", "35" };
                B55 = new string[] { "KeyPad*", "55", "106", "37" };
                B56 = new string[] { "KeyPad-", "56", "109", "4A" };
                B57 = new string[] { "KeyPad+", "57", "107", "4E" };
                B58 = new string[] { "KeyPad Enter", "58", "13", "1C" };
                B59 = new string[] { "KeyPad1", "59", "97", "4F" };
                B5A = new string[] { "KeyPad2", "5A", "98", "50" };
                B5B = new string[] { "KeyPad3", "5B", "99", "51" };
                B5C = new string[] { "KeyPad4", "5C", "100", "4B" };
                B5D = new string[] { "KeyPad5", "5D", "101", "4C" };
                B5E = new string[] { "KeyPad6", "5E", "102", "4D" };
                B5F = new string[] { "KeyPad7", "5F", "103", "47" };
                B60 = new string[] { "KeyPad8", "60", "104", "48" };
                B61 = new string[] { "KeyPad9", "61", "105", "49" };
                B62 = new string[] { "KeyPad0", "62", "96", "52" };
                B63 = new string[] { "KeyPad.", "63", "110", "53" };
                // B64 "<" again keeps 226 and "56"; only the name differs from the first table.
                B64 = new string[] { "<", "64", "226", "56" };
                B65 = new string[] { "App", "65", "93", "5D" };

                BE0 = new string[] { "L-Ctrl", "70", "162" };
                BE1 = new string[] { "L-Shift", "71", "160" };
                BE2 = new string[] { "L-Alt", "72", "164" };
                BE3 = new string[] { "L-Win", "73", "91" };
                BE4 = new string[] { "R-Ctrl", "74", "163" };
                BE5 = new string[] { "R-Shift", "75", "161" };
                BE6 = new string[] { "R-Alt", "76", "165" };
                BE7 = new string[] { "R-Win", "77", "92" };

                BE01 = new string[] { "L-Ctrl", "70", "162", "1D" };
                BE11 = new string[] { "L-Shift", "71", "160", "2A" };
                BE21 = new string[] { "L-Alt", "72", "164", "38" };
                BE31 = new string[] { "L-Win", "73", "91", "5B" };
                BE41 = new string[] { "R-Ctrl", "74", "163", "1D" };
                BE51 = new string[] { "R-Shift", "75", "161", "36" };
                BE61 = new string[] { "R-Alt", "76", "165", "38" };
                BE71 = new string[] { "R-Win", "77", "92", "5C" };

                BFF1 = new string[] { "Scroll Down", "7E", "306", "132" };
                BFF2 = new string[] { "Scroll Up", "FE", "307", "133" };
                BFF3 = new string[] { "Left Click", "78", "301", "12D" };
                BFF4 = new string[] { "Right Click", "79", "302", "12E" };
                BFF5 = new string[] { "Scroll Click", "7A", "303", "12F" };
                BFF6 = new string[] { "Backward", "7B", "304", "130" };
                // Ends this block; the break leaves the switch with all fields assigned.
                BFF7 = new string[] { "Forward", "7C", "305", "131" }; break;
            // A single code selects this table. Its letters and digits match the first table, and
            // only B2D to B38 and B64 carry different names and third entries.
            case 1055:
                B04 = new string[] { "A", "04", "65", "1E" };
                B05 = new string[] { "B", "05", "66", "30" };
                B06 = new string[] { "C", "06", "67", "2E" };
                B07 = new string[] { "D", "07", "68", "20" };
                B08 = new string[] { "E", "08", "69", "12" };
                B09 = new string[] { "F", "09", "70", "21" };
                B0A = new string[] { "G", "0A", "71", "22" };
                B0B = new string[] { "H", "0B", "72", "23" };
                B0C = new string[] { "I", "0C", "73", "17" };
                B0D = new string[] { "J", "0D", "74", "24" };
                B0E = new string[] { "K", "0E", "75", "25" };
                B0F = new string[] { "L", "0F", "76", "26" };
                B10 = new string[] { "M", "10", "77", "32" };
                B11 = new string[] { "N", "11", "78", "31" };
                B12 = new string[] { "O", "12", "79", "18" };
                B13 = new string[] { "P", "13", "80", "19" };
                B14 = new string[] { "Q", "14", "81", "10" };
                B15 = new string[] { "R", "15", "82", "13" };
                B16 = new string[] { "S", "16", "83", "1F" };
                B17 = new string[] { "T", "17", "84", "14" };
                B18 = new string[] { "U", "18", "85", "16" };
                B19 = new string[] { "V", "19", "86", "2F" };
                B1A = new string[] { "W", "1A", "87", "11" };
                B1B = new string[] { "X", "1B", "88", "2D" };
                B1C = new string[] { "Y", "1C", "89", "15" };
                B1D = new string[] { "Z", "1D", "90", "2C" };
                B1E = new string[] { "1", "1E", "49", "02" };
                B1F = new string[] { "2", "1F", "50", "03" };
                B20 = new string[] { "3", "20", "51", "04" };
                B21 = new string[] { "4", "21", "52", "05" };
                B22 = new string[] { "5", "22", "53", "06" };
                B23 = new string[] { "6", "23", "54", "07" };
                B24 = new string[] { "7", "24", "55", "08" };
                B25 = new string[] { "8", "25", "56", "09" };
                B26 = new string[] { "9", "26", "57", "0A" };
                B27 = new string[] { "0", "27", "48", "0B" };
                B28 = new string[] { "Enter", "28", "13", "1C" };
                B29 = new string[] { "Esc", "29", "27", "01" };
                B2A = new string[] { "Backspace", "2A", "08", "0E" };
                B2B = new string[] { "Tab", "2B", "09", "0F" };
                B2C = new string[] { "Space", "2C", "32", "39" };
                // B2D is "*" with 223, the second block in the switch to use that third entry, and
                // B2E is "-" with 189.
                B2D = new string[] { "*", "2D", "223", "0C" };
                B2E = new string[] { "-", "2E", "189", "0D" };
                // B2F "Ğ" 219 and B30 "Ü" 221 are letters with third entries that do not equal
                // their character codes.
                B2F = new string[] { "Ğ", "2F", "219", "1A" };
                B30 = new string[] { "Ü", "30", "221", "1B" };
                // B31 holds "," with 188, the pair the first table puts on B36. The comma thus
                // appears on a different field here, and B36 becomes "Ö" 191 below.
                B31 = new string[] { ",", "31", "188", "2B" };
                // B33 is named with a lowercase "ş" while every other letter name in this method
                // is uppercase. A case-sensitive comparison against names would treat it
                // differently from an uppercase spelling of the same letter.
                B33 = new string[] { "ş", "33", "186", "27" };
                // B34 "İ" 222 is a separate name from B0C's "I" 73. They are different strings, so
                // a lookup for "I" finds only B0C.
                B34 = new string[] { "İ", "34", "222", "28" };
                B35 = new string[] { "\"", "35", "192", "29" };
                B36 = new string[] { "Ö", "36", "191", "33" };
                // B37 "Ç" 220 and B38 "." 190 close the run. "." sits on B38 here instead of B37,
                // moving its third entry 190 with it.
                B37 = new string[] { "Ç", "37", "220", "34" };
                B38 = new string[] { ".", "38", "190", "35" };
                B39 = new string[] { "CapsLock", "39", "20", "3A" };
                B3A = new string[] { "F1", "3A", "112", "3B" };
                B3B = new string[] { "F2", "3B", "113", "3C" };
                B3C = new string[] { "F3", "3C", "114", "3D" };
                B3D = new string[] { "F4", "3D", "115", "3E" };
                B3E = new string[] { "F5", "3E", "116", "3F" };
                B3F = new string[] { "F6", "3F", "117", "40" };
                B40 = new string[] { "F7", "40", "118", "41" };
                B41 = new string[] { "F8", "41", "119", "42" };
                B42 = new string[] { "F9", "42", "120", "43" };
                B43 = new string[] { "F10", "43", "121", "44" };
                B44 = new string[] { "F11", "44", "122", "57" };
                B45 = new string[] { "F12", "45", "123", "58" };
                B46 = new string[] { "PrintScreen", "46", "44", "2A" };
                B461 = new string[] { "PrintScreen", "C6", "44", "37" };
                B47 = new string[] { "ScrollLock", "47", "145", "46" };
                B48 = new string[] { "Break/Pause", "48", "19", "1D" };
                B49 = new string[] { "Insert", "49", "45", "52" };
                B4A = new string[] { "Home", "4A", "36", "47" };
                B4B = new string[] { "PageUp", "4B", "33", "49" };
                B4C = new string[] { "Delete", "4C", "46", "53" };
                B4D = new string[] { "End", "4D", "35", "4F" };
                B4E = new string[] { "PageDown", "4E", "34", "51" };
                B4F = new string[] { "Right", "4F", "39", "4D" };
                B50 = new string[] { "Left", "50", "37", "4B" };
                B51 = new string[] { "Down", "51", "40", "50" };
                B52 = new string[] { "Up", "52", "38", "48" };
                B53 = new string[] { "NumLock", "53", "144", "45" };
                B54 = new string[] { "KeyPad/", "54", "111", "35" };
                B55 = new string[] { "KeyPad*", "55", "106", "37" };
                B56 = new string[] { "KeyPad-", "56", "109", "4A" };
                B57 = new string[] { "KeyPad+", "57", "107", "4E" };
                B58 = new string[] { "KeyPad Enter", "58", "13", "1C" };
                B59 = new string[] { "KeyPad1", "59", "97", "4F" };
                B5A = new string[] { "KeyPad2", "5A", "98", "50" };
                B5B = new string[] { "KeyPad3", "5B", "99", "51" };
                B5C = new string[] { "KeyPad4", "5C", "100", "4B" };
                B5D = new string[] { "KeyPad5", "5D", "101", "4C" };
                B5E = new string[] { "KeyPad6", "5E", "102", "4D" };
                B5F = new string[] { "KeyPad7", "5F", "103", "47" };
                B60 = new string[] { "KeyPad8", "60", "104", "48" };
                B61 = new string[] { "KeyPad9", "61", "105", "49" };
                B62 = new string[] { "KeyPad0", "62", "96", "52" };
                B63 = new string[] { "KeyPad.", "63", "110", "53" };
                // B64 "<" keeps the usual 226 and "56".
                B64 = new string[] { "<", "64", "226", "56" };
                B65 = new string[] { "App", "65", "93", "5D" };

                BE0 = new string[] { "L-Ctrl", "70", "162" };
                BE1 = new string[] { "L-Shift", "71", "160" };
                BE2 = new string[] { "L-Alt", "72", "164" };
                BE3 = new string[] { "L-Win", "73", "91" };
                BE4 = new string[] { "R-Ctrl", "74", "163" };
                BE5 = new string[] { "R-Shift", "75", "161" };
                BE6 = new string[] { "R-Alt", "76", "165" };
                BE7 = new string[] { "R-Win", "77", "92" };

                BE01 = new string[] { "L-Ctrl", "70", "162", "1D" };
                BE11 = new string[] { "L-Shift", "71", "160", "2A" };
                BE21 = new string[] { "L-Alt", "72", "164", "38" };
                BE31 = new string[] { "L-Win", "73", "91", "5B" };
                BE41 = new string[] { "R-Ctrl", "74", "163", "1D" };
                BE51 = new string[] { "R-Shift", "75", "161", "36" };
                BE61 = new string[] { "R-Alt", "76", "165", "38" };
                BE71 = new string[] { "R-Win", "77", "92", "5C" };

                BFF1 = new string[] { "Scroll Down", "7E", "306", "132" };
                BFF2 = new string[] { "Scroll Up", "FE", "307", "133" };
                BFF3 = new string[] { "Left Click", "78", "301", "12D" };
                BFF4 = new string[] { "Right Click", "79", "302", "12E" };
                BFF5 = new string[] { "Scroll Click", "7A", "303", "12F" };
                BFF6 = new string[] { "Backward", "7B", "304", "130" };
                // The break ends this single-code block.
                BFF7 = new string[] { "Forward", "7C", "305", "131" }; break;
            // Two codes share this table. Its letters and digits match the first table, and its
            // punctuation differs from B2D to B35 and on B64.
            case 1040:
            case 2064:
                B04 = new string[] { "A", "04", "65", "1E" };
                B05 = new string[] { "B", "05", "66", "30" };
                B06 = new string[] { "C", "06", "67", "2E" };
                B07 = new string[] { "D", "07", "68", "20" };
                B08 = new string[] { "E", "08", "69", "12" };
                B09 = new string[] { "F", "09", "70", "21" };
                B0A = new string[] { "G", "0A", "71", "22" };
                B0B = new string[] { "H", "0B", "72", "23" };
                B0C = new string[] { "I", "0C", "73", "17" };
                B0D = new string[] { "J", "0D", "74", "24" };
                B0E = new string[] { "K", "0E", "75", "25" };
                B0F = new string[] { "L", "0F", "76", "26" };
                B10 = new string[] { "M", "10", "77", "32" };
                B11 = new string[] { "N", "11", "78", "31" };
                B12 = new string[] { "O", "12", "79", "18" };
                B13 = new string[] { "P", "13", "80", "19" };
                B14 = new string[] { "Q", "14", "81", "10" };
                B15 = new string[] { "R", "15", "82", "13" };
                B16 = new string[] { "S", "16", "83", "1F" };
                B17 = new string[] { "T", "17", "84", "14" };
                B18 = new string[] { "U", "18", "85", "16" };
                B19 = new string[] { "V", "19", "86", "2F" };
                B1A = new string[] { "W", "1A", "87", "11" };
                B1B = new string[] { "X", "1B", "88", "2D" };
                B1C = new string[] { "Y", "1C", "89", "15" };
                B1D = new string[] { "Z", "1D", "90", "2C" };
                B1E = new string[] { "1", "1E", "49", "02" };
                B1F = new string[] { "2", "1F", "50", "03" };
                B20 = new string[] { "3", "20", "51", "04" };
                B21 = new string[] { "4", "21", "52", "05" };
                B22 = new string[] { "5", "22", "53", "06" };
                B23 = new string[] { "6", "23", "54", "07" };
                B24 = new string[] { "7", "24", "55", "08" };
                B25 = new string[] { "8", "25", "56", "09" };
                B26 = new string[] { "9", "26", "57", "0A" };
                B27 = new string[] { "0", "27", "48", "0B" };
                B28 = new string[] { "Enter", "28", "13", "1C" };
                B29 = new string[] { "Esc", "29", "27", "01" };
                B2A = new string[] { "Backspace", "2A", "08", "0E" };
                B2B = new string[] { "Tab", "2B", "09", "0F" };
                B2C = new string[] { "Space", "2C", "32", "39" };
                // "\'" is an escaped single quote and is the same one-character string as "'". It
                // carries 219 here, as the "'" on B2D does in two other blocks.
                B2D = new string[] { "\'", "2D", "219", "0C" };
                // B2E "ì" 221, B2F "è" 186, B30 "+" 187 and B31 "ù" 191 put accented letters on
                // punctuation fields, each with a third entry from the reshuffled set.
                B2E = new string[] { "ì", "2E", "221", "0D" };
                B2F = new string[] { "è", "2F", "186", "1A" };
                B30 = new string[] { "+", "30", "187", "1B" };
                B31 = new string[] { "ù", "31", "191", "2B" };
                B33 = new string[] { "ò", "33", "192", "27" };
                B34 = new string[] { "à", "34", "222", "28" };
                // B35 is "\\" with 220. The first table gives "\\" to both B31 and B64 instead, so
                // the field holding this name depends on the block loaded.
                B35 = new string[] { "\\", "35", "220", "29" };
                B36 = new string[] { ",", "36", "188", "33" };
                B37 = new string[] { ".", "37", "190", "34" };
                B38 = new string[] { "-", "38", "189", "35" };
                B39 = new string[] { "CapsLock", "39", "20", "3A" };
                B3A = new string[] { "F1", "3A", "112", "3B" };
                B3B = new string[] { "F2", "3B", "113", "3C" };
                B3C = new string[] { "F3", "3C", "114", "3D" };
                B3D = new string[] { "F4", "3D", "115", "3E" };
                B3E = new string[] { "F5", "3E", "116", "3F" };
                B3F = new string[] { "F6", "3F", "117", "40" };
                B40 = new string[] { "F7", "40", "118", "41" };
                B41 = new string[] { "F8", "41", "119", "42" };
                B42 = new string[] { "F9", "42", "120", "43" };
                B43 = new string[] { "F10", "43", "121", "44" };
                B44 = new string[] { "F11", "44", "122", "57" };
                B45 = new string[] { "F12", "45", "123", "58" };
                B46 = new string[] { "PrintScreen", "46", "44", "2A" };
                B461 = new string[] { "PrintScreen", "C6", "44", "37" };
                B47 = new string[] { "ScrollLock", "47", "145", "46" };
                B48 = new string[] { "Break/Pause", "48", "19", "1D" };
                B49 = new string[] { "Insert", "49", "45", "52" };
                B4A = new string[] { "Home", "4A", "36", "47" };
                B4B = new string[] { "PageUp", "4B", "33", "49" };
                B4C = new string[] { "Delete", "4C", "46", "53" };
                B4D = new string[] { "End", "4D", "35", "4F" };
                B4E = new string[] { "PageDown", "4E", "34", "51" };
                B4F = new string[] { "Right", "4F", "39", "4D" };
                B50 = new string[] { "Left", "50", "37", "4B" };
                B51 = new string[] { "Down", "51", "40", "50" };
                B52 = new string[] { "Up", "52", "38", "48" };
                B53 = new string[] { "NumLock", "53", "144", "45" };
                B54 = new string[] { "KeyPad/", "54", "111", "35" };
                B55 = new string[] { "KeyPad*", "55", "106", "37" };
                B56 = new string[] { "KeyPad-", "56", "109", "4A" };
                B57 = new string[] { "KeyPad+", "57", "107", "4E" };
                B58 = new string[] { "KeyPad Enter", "58", "13", "1C" };
                B59 = new string[] { "KeyPad1", "59", "97", "4F" };
                B5A = new string[] { "KeyPad2", "5A", "98", "50" };
                B5B = new string[] { "KeyPad3", "5B", "99", "51" };
                B5C = new string[] { "KeyPad4", "5C", "100", "4B" };
                B5D = new string[] { "KeyPad5", "5D", "101", "4C" };
                B5E = new string[] { "KeyPad6", "5E", "102", "4D" };
                B5F = new string[] { "KeyPad7", "5F", "103", "47" };
                B60 = new string[] { "KeyPad8", "60", "104", "48" };
                B61 = new string[] { "KeyPad9", "61", "105", "49" };
                B62 = new string[] { "KeyPad0", "62", "96", "52" };
                B63 = new string[] { "KeyPad.", "63", "110", "53" };
                // B64 "<" with 226 and "56", as in most blocks.
                B64 = new string[] { "<", "64", "226", "56" };
                B65 = new string[] { "App", "65", "93", "5D" };

                BE0 = new string[] { "L-Ctrl", "70", "162" };
                BE1 = new string[] { "L-Shift", "71", "160" };
                BE2 = new string[] { "L-Alt", "72", "164" };
                BE3 = new string[] { "L-Win", "73", "91" };
                BE4 = new string[] { "R-Ctrl", "74", "163" };
                BE5 = new string[] { "R-Shift", "75", "161" };
                BE6 = new string[] { "R-Alt", "76", "165" };
                BE7 = new string[] { "R-Win", "77", "92" };

                BE01 = new string[] { "L-Ctrl", "70", "162", "1D" };
                BE11 = new string[] { "L-Shift", "71", "160", "2A" };
                BE21 = new string[] { "L-Alt", "72", "164", "38" };
                BE31 = new string[] { "L-Win", "73", "91", "5B" };
                BE41 = new string[] { "R-Ctrl", "74", "163", "1D" };
                BE51 = new string[] { "R-Shift", "75", "161", "36" };
                BE61 = new string[] { "R-Alt", "76", "165", "38" };
                BE71 = new string[] { "R-Win", "77", "92", "5C" };

                BFF1 = new string[] { "Scroll Down", "7E", "306", "132" };
                BFF2 = new string[] { "Scroll Up", "FE", "307", "133" };
                BFF3 = new string[] { "Left Click", "78", "301", "12D" };
                BFF4 = new string[] { "Right Click", "79", "302", "12E" };
                BFF5 = new string[] { "Scroll Click", "7A", "303", "12F" };
                BFF6 = new string[] { "Backward", "7B", "304", "130" };
                // The break ends this two-code block.
                BFF7 = new string[] { "Forward", "7C", "305", "131" }; break;
            // This single code loads a table with Z and Y swapped on B1C and B1D, like the
            // five-code block above. Its digit row and punctuation also differ from every other
            // block.
            case 1038:
                B04 = new string[] { "A", "04", "65", "1E" };
                B05 = new string[] { "B", "05", "66", "30" };
                B06 = new string[] { "C", "06", "67", "2E" };
                B07 = new string[] { "D", "07", "68", "20" };
                B08 = new string[] { "E", "08", "69", "12" };
                B09 = new string[] { "F", "09", "70", "21" };
                B0A = new string[] { "G", "0A", "71", "22" };
                B0B = new string[] { "H", "0B", "72", "23" };
                B0C = new string[] { "I", "0C", "73", "17" };
                B0D = new string[] { "J", "0D", "74", "24" };
                B0E = new string[] { "K", "0E", "75", "25" };
                B0F = new string[] { "L", "0F", "76", "26" };
                B10 = new string[] { "M", "10", "77", "32" };
                B11 = new string[] { "N", "11", "78", "31" };
                B12 = new string[] { "O", "12", "79", "18" };
                B13 = new string[] { "P", "13", "80", "19" };
                B14 = new string[] { "Q", "14", "81", "10" };
                B15 = new string[] { "R", "15", "82", "13" };
                B16 = new string[] { "S", "16", "83", "1F" };
                B17 = new string[] { "T", "17", "84", "14" };
                B18 = new string[] { "U", "18", "85", "16" };
                B19 = new string[] { "V", "19", "86", "2F" };
                B1A = new string[] { "W", "1A", "87", "11" };
                B1B = new string[] { "X", "1B", "88", "2D" };
                // B1C "Z" 90 and B1D "Y" 89, matching the earlier Z/Y swap.
                B1C = new string[] { "Z", "1C", "90", "15" };
                B1D = new string[] { "Y", "1D", "89", "2C" };
                B1E = new string[] { "1", "1E", "49", "02" };
                B1F = new string[] { "2", "1F", "50", "03" };
                B20 = new string[] { "3", "20", "51", "04" };
                B21 = new string[] { "4", "21", "52", "05" };
                B22 = new string[] { "5", "22", "53", "06" };
                B23 = new string[] { "6", "23", "54", "07" };
                B24 = new string[] { "7", "24", "55", "08" };
                B25 = new string[] { "8", "25", "56", "09" };
                B26 = new string[] { "9", "26", "57", "0A" };
                // B27 is named "Ö" with third entry 192 instead of "0" 48. This is the only block
                // in which a digit field holds a letter, and its fourth entry "0B" is unchanged.
                B27 = new string[] { "Ö", "27", "192", "0B" };
                B28 = new string[] { "Enter", "28", "13", "1C" };
                B29 = new string[] { "Esc", "29", "27", "01" };
                B2A = new string[] { "Backspace", "2A", "08", "0E" };
                B2B = new string[] { "Tab", "2B", "09", "0F" };
                B2C = new string[] { "Space", "2C", "32", "39" };
                // B2D "Ü" 191, B2E "Ó" 187, B2F "Ő" 219, B30 "Ú" 221 and B31 "Ű" 220 are all
                // letters with reshuffled third entries. None of them equals a character code,
                // unlike the A to Z names.
                B2D = new string[] { "Ü", "2D", "191", "0C" };
                B2E = new string[] { "Ó", "2E", "187", "0D" };
                B2F = new string[] { "Ő", "2F", "219", "1A" };
                B30 = new string[] { "Ú", "30", "221", "1B" };
                B31 = new string[] { "Ű", "31", "220", "2B" };
                B33 = new string[] { "É", "33", "186", "27" };
                B34 = new string[] { "Á", "34", "222", "28" };
                // The digit "0" with third entry 48 lands on B35 in this block, since B27 was
                // taken by "Ö". The 48 follows the digit, as it does for every digit name, while
                // B35 keeps its fourth entry "29".
                B35 = new string[] { "0", "35", "48", "29" };
                B36 = new string[] { ",", "36", "188", "33" };
                B37 = new string[] { ".", "37", "190", "34" };
                B38 = new string[] { "-", "38", "189", "35" };
                B39 = new string[] { "CapsLock", "39", "20", "3A" };
                B3A = new string[] { "F1", "3A", "112", "3B" };
                B3B = new string[] { "F2", "3B", "113", "3C" };
                B3C = new string[] { "F3", "3C", "114", "3D" };
                B3D = new string[] { "F4", "3D", "115", "3E" };
                B3E = new string[] { "F5", "3E", "116", "3F" };
                B3F = new string[] { "F6", "3F", "117", "40" };
                B40 = new string[] { "F7", "40", "118", "41" };
                B41 = new string[] { "F8", "41", "119", "42" };
                B42 = new string[] { "F9", "42", "120", "43" };
                B43 = new string[] { "F10", "43", "121", "44" };
                B44 = new string[] { "F11", "44", "122", "57" };
                B45 = new string[] { "F12", "45", "123", "58" };
                B46 = new string[] { "PrintScreen", "46", "44", "2A" };
                B461 = new string[] { "PrintScreen", "C6", "44", "37" };
                B47 = new string[] { "ScrollLock", "47", "145", "46" };
                B48 = new string[] { "Break/Pause", "48", "19", "1D" };
                B49 = new string[] { "Insert", "49", "45", "52" };
                B4A = new string[] { "Home", "4A", "36", "47" };
                B4B = new string[] { "PageUp", "4B", "33", "49" };
                B4C = new string[] { "Delete", "4C", "46", "53" };
                B4D = new string[] { "End", "4D", "35", "4F" };
                B4E = new string[] { "PageDown", "4E", "34", "51" };
                B4F = new string[] { "Right", "4F", "39", "4D" };
                B50 = new string[] { "Left", "50", "37", "4B" };
                B51 = new string[] { "Down", "51", "40", "50" };
                B52 = new string[] { "Up", "52", "38", "48" };
                B53 = new string[] { "NumLock", "53", "144", "45" };
                B54 = new string[] { "KeyPad/", "54", "111", "35" };
                B55 = new string[] { "KeyPad*", "55", "106", "37" };
                B56 = new string[] { "KeyPad-", "56", "109", "4A" };
                B57 = new string[] { "KeyPad+", "57", "107", "4E" };
                B58 = new string[] { "KeyPad Enter", "58", "13", "1C" };
                B59 = new string[] { "KeyPad1", "59", "97", "4F" };
                B5A = new string[] { "KeyPad2", "5A", "98", "50" };
                B5B = new string[] { "KeyPad3", "5B", "99", "51" };
                B5C = new string[] { "KeyPad4", "5C", "100", "4B" };
                B5D = new string[] { "KeyPad5", "5D", "101", "4C" };
                B5E = new string[] { "KeyPad6", "5E", "102", "4D" };
                B5F = new string[] { "KeyPad7", "5F", "103", "47" };
                B60 = new string[] { "KeyPad8", "60", "104", "48" };
                B61 = new string[] { "KeyPad9", "61", "105", "49" };
                B62 = new string[] { "KeyPad0", "62", "96", "52" };
                B63 = new string[] { "KeyPad.", "63", "110", "53" };
                // B64 is "í", the only lowercase accented name on this field. It keeps 226 and
                // "56".
                B64 = new string[] { "í", "64", "226", "56" };
                B65 = new string[] { "App", "65", "93", "5D" };

                BE0 = new string[] { "L-Ctrl", "70", "162" };
                BE1 = new string[] { "L-Shift", "71", "160" };
                BE2 = new string[] { "L-Alt", "72", "164" };
                BE3 = new string[] { "L-Win", "73", "91" };
                BE4 = new string[] { "R-Ctrl", "74", "163" };
                BE5 = new string[] { "R-Shift", "75", "161" };
                BE6 = new string[] { "R-Alt", "76", "165" };
                BE7 = new string[] { "R-Win", "77", "92" };

                BE01 = new string[] { "L-Ctrl", "70", "162", "1D" };
                BE11 = new string[] { "L-Shift", "71", "160", "2A" };
                BE21 = new string[] { "L-Alt", "72", "164", "38" };
                BE31 = new string[] { "L-Win", "73", "91", "5B" };
                BE41 = new string[] { "R-Ctrl", "74", "163", "1D" };
                BE51 = new string[] { "R-Shift", "75", "161", "36" };
                BE61 = new string[] { "R-Alt", "76", "165", "38" };
                BE71 = new string[] { "R-Win", "77", "92", "5C" };

                BFF1 = new string[] { "Scroll Down", "7E", "306", "132" };
                BFF2 = new string[] { "Scroll Up", "FE", "307", "133" };
                BFF3 = new string[] { "Left Click", "78", "301", "12D" };
                BFF4 = new string[] { "Right Click", "79", "302", "12E" };
                BFF5 = new string[] { "Scroll Click", "7A", "303", "12F" };
                BFF6 = new string[] { "Backward", "7B", "304", "130" };
                // The break ends this single-code block.
                BFF7 = new string[] { "Forward", "7C", "305", "131" }; break;
            // Two codes share this table. Its letters and digits match the first table, and B2D to
            // B35 and B64 differ.
            case 1046:
            case 2070:
                B04 = new string[] { "A", "04", "65", "1E" };
                B05 = new string[] { "B", "05", "66", "30" };
                B06 = new string[] { "C", "06", "67", "2E" };
                B07 = new string[] { "D", "07", "68", "20" };
                B08 = new string[] { "E", "08", "69", "12" };
                B09 = new string[] { "F", "09", "70", "21" };
                B0A = new string[] { "G", "0A", "71", "22" };
                B0B = new string[] { "H", "0B", "72", "23" };
                B0C = new string[] { "I", "0C", "73", "17" };
                B0D = new string[] { "J", "0D", "74", "24" };
                B0E = new string[] { "K", "0E", "75", "25" };
                B0F = new string[] { "L", "0F", "76", "26" };
                B10 = new string[] { "M", "10", "77", "32" };
                B11 = new string[] { "N", "11", "78", "31" };
                B12 = new string[] { "O", "12", "79", "18" };
                B13 = new string[] { "P", "13", "80", "19" };
                B14 = new string[] { "Q", "14", "81", "10" };
                B15 = new string[] { "R", "15", "82", "13" };
                B16 = new string[] { "S", "16", "83", "1F" };
                B17 = new string[] { "T", "17", "84", "14" };
                B18 = new string[] { "U", "18", "85", "16" };
                B19 = new string[] { "V", "19", "86", "2F" };
                B1A = new string[] { "W", "1A", "87", "11" };
                B1B = new string[] { "X", "1B", "88", "2D" };
                B1C = new string[] { "Y", "1C", "89", "15" };
                B1D = new string[] { "Z", "1D", "90", "2C" };
                B1E = new string[] { "1", "1E", "49", "02" };
                B1F = new string[] { "2", "1F", "50", "03" };
                B20 = new string[] { "3", "20", "51", "04" };
                B21 = new string[] { "4", "21", "52", "05" };
                B22 = new string[] { "5", "22", "53", "06" };
                B23 = new string[] { "6", "23", "54", "07" };
                B24 = new string[] { "7", "24", "55", "08" };
                B25 = new string[] { "8", "25", "56", "09" };
                B26 = new string[] { "9", "26", "57", "0A" };
                B27 = new string[] { "0", "27", "48", "0B" };
                B28 = new string[] { "Enter", "28", "13", "1C" };
                B29 = new string[] { "Esc", "29", "27", "01" };
                B2A = new string[] { "Backspace", "2A", "08", "0E" };
                B2B = new string[] { "Tab", "2B", "09", "0F" };
                B2C = new string[] { "Space", "2C", "32", "39" };
                B2D = new string[] { "'", "2D", "219", "0C" };
                // B2E "«" 221, B2F "+" 187 and B30 "´" 186 follow B2D's "'" 219. "+" here sits on
                // B2F, while two other blocks put it on B30 with the same 187.
                B2E = new string[] { "«", "2E", "221", "0D" };
                B2F = new string[] { "+", "2F", "187", "1A" };
                B30 = new string[] { "´", "30", "186", "1B" };
                // B31 "~" 191, B33 "Ç" 192 and B34 "º" 222. "º" carries 220 in an earlier block
                // and 222 here, so third entries are tied to field and block, not to the name.
                B31 = new string[] { "~", "31", "191", "2B" };
                B33 = new string[] { "Ç", "33", "192", "27" };
                B34 = new string[] { "º", "34", "222", "28" };
                // B35 is "\\" 220, the same name and value as on B35 in the two-code block further
                // up.
                B35 = new string[] { "\\", "35", "220", "29" };
                B36 = new string[] { ",", "36", "188", "33" };
                B37 = new string[] { ".", "37", "190", "34" };
                B38 = new string[] { "-", "38", "189", "35" };
                B39 = new string[] { "CapsLock", "39", "20", "3A" };
                B3A = new string[] { "F1", "3A", "112", "3B" };
                B3B = new string[] { "F2", "3B", "113", "3C" };
                B3C = new string[] { "F3", "3C", "114", "3D" };
                B3D = new string[] { "F4", "3D", "115", "3E" };
                B3E = new string[] { "F5", "3E", "116", "3F" };
                B3F = new string[] { "F6", "3F", "117", "40" };
                B40 = new string[] { "F7", "40", "118", "41" };
                B41 = new string[] { "F8", "41", "119", "42" };
                B42 = new string[] { "F9", "42", "120", "43" };
                B43 = new string[] { "F10", "43", "121", "44" };
                B44 = new string[] { "F11", "44", "122", "57" };
                B45 = new string[] { "F12", "45", "123", "58" };
                B46 = new string[] { "PrintScreen", "46", "44", "2A" };
                B461 = new string[] { "PrintScreen", "C6", "44", "37" };
                B47 = new string[] { "ScrollLock", "47", "145", "46" };
                B48 = new string[] { "Break/Pause", "48", "19", "1D" };
                B49 = new string[] { "Insert", "49", "45", "52" };
                B4A = new string[] { "Home", "4A", "36", "47" };
                B4B = new string[] { "PageUp", "4B", "33", "49" };
                B4C = new string[] { "Delete", "4C", "46", "53" };
                B4D = new string[] { "End", "4D", "35", "4F" };
                B4E = new string[] { "PageDown", "4E", "34", "51" };
                B4F = new string[] { "Right", "4F", "39", "4D" };
                B50 = new string[] { "Left", "50", "37", "4B" };
                B51 = new string[] { "Down", "51", "40", "50" };
                B52 = new string[] { "Up", "52", "38", "48" };
                B53 = new string[] { "NumLock", "53", "144", "45" };
                B54 = new string[] { "KeyPad/", "54", "111", "35" };
                B55 = new string[] { "KeyPad*", "55", "106", "37" };
                B56 = new string[] { "KeyPad-", "56", "109", "4A" };
                B57 = new string[] { "KeyPad+", "57", "107", "4E" };
                B58 = new string[] { "KeyPad Enter", "58", "13", "1C" };
                B59 = new string[] { "KeyPad1", "59", "97", "4F" };
                B5A = new string[] { "KeyPad2", "5A", "98", "50" };
                B5B = new string[] { "KeyPad3", "5B", "99", "51" };
                B5C = new string[] { "KeyPad4", "5C", "100", "4B" };
                B5D = new string[] { "KeyPad5", "5D", "101", "4C" };
                B5E = new string[] { "KeyPad6", "5E", "102", "4D" };
                B5F = new string[] { "KeyPad7", "5F", "103", "47" };
                B60 = new string[] { "KeyPad8", "60", "104", "48" };
                B61 = new string[] { "KeyPad9", "61", "105", "49" };
                B62 = new string[] { "KeyPad0", "62", "96", "52" };
                B63 = new string[] { "KeyPad.", "63", "110", "53" };
                // B64 "<" keeps 226 and "56".
                B64 = new string[] { "<", "64", "226", "56" };
                B65 = new string[] { "App", "65", "93", "5D" };

                BE0 = new string[] { "L-Ctrl", "70", "162" };
                BE1 = new string[] { "L-Shift", "71", "160" };
                BE2 = new string[] { "L-Alt", "72", "164" };
                BE3 = new string[] { "L-Win", "73", "91" };
                BE4 = new string[] { "R-Ctrl", "74", "163" };
                BE5 = new string[] { "R-Shift", "75", "161" };
                BE6 = new string[] { "R-Alt", "76", "165" };
                BE7 = new string[] { "R-Win", "77", "92" };

                BE01 = new string[] { "L-Ctrl", "70", "162", "1D" };
                BE11 = new string[] { "L-Shift", "71", "160", "2A" };
                BE21 = new string[] { "L-Alt", "72", "164", "38" };
                BE31 = new string[] { "L-Win", "73", "91", "5B" };
                BE41 = new string[] { "R-Ctrl", "74", "163", "1D" };
                BE51 = new string[] { "R-Shift", "75", "161", "36" };
                BE61 = new string[] { "R-Alt", "76", "165", "38" };
                BE71 = new string[] { "R-Win", "77", "92", "5C" };

                BFF1 = new string[] { "Scroll Down", "7E", "306", "132" };
                BFF2 = new string[] { "Scroll Up", "FE", "307", "133" };
                BFF3 = new string[] { "Left Click", "78", "301", "12D" };
                BFF4 = new string[] { "Right Click", "79", "302", "12E" };
                BFF5 = new string[] { "Scroll Click", "7A", "303", "12F" };
                BFF6 = new string[] { "Backward", "7B", "304", "130" };
                // The break ends this two-code block.
                BFF7 = new string[] { "Forward", "7C", "305", "131" }; break;
            // Two codes share this table. Its letters and digits match the first table, and B2D to
            // B35 and B64 differ.
            case 1053:
            case 2077:
                B04 = new string[] { "A", "04", "65", "1E" };
                B05 = new string[] { "B", "05", "66", "30" };
                B06 = new string[] { "C", "06", "67", "2E" };
                B07 = new string[] { "D", "07", "68", "20" };
                B08 = new string[] { "E", "08", "69", "12" };
                B09 = new string[] { "F", "09", "70", "21" };
                B0A = new string[] { "G", "0A", "71", "22" };
                B0B = new string[] { "H", "0B", "72", "23" };
                B0C = new string[] { "I", "0C", "73", "17" };
                B0D = new string[] { "J", "0D", "74", "24" };
                B0E = new string[] { "K", "0E", "75", "25" };
                B0F = new string[] { "L", "0F", "76", "26" };
                B10 = new string[] { "M", "10", "77", "32" };
                B11 = new string[] { "N", "11", "78", "31" };
                B12 = new string[] { "O", "12", "79", "18" };
                B13 = new string[] { "P", "13", "80", "19" };
                B14 = new string[] { "Q", "14", "81", "10" };
                B15 = new string[] { "R", "15", "82", "13" };
                B16 = new string[] { "S", "16", "83", "1F" };
                B17 = new string[] { "T", "17", "84", "14" };
                B18 = new string[] { "U", "18", "85", "16" };
                B19 = new string[] { "V", "19", "86", "2F" };
                B1A = new string[] { "W", "1A", "87", "11" };
                B1B = new string[] { "X", "1B", "88", "2D" };
                B1C = new string[] { "Y", "1C", "89", "15" };
                B1D = new string[] { "Z", "1D", "90", "2C" };
                B1E = new string[] { "1", "1E", "49", "02" };
                B1F = new string[] { "2", "1F", "50", "03" };
                B20 = new string[] { "3", "20", "51", "04" };
                B21 = new string[] { "4", "21", "52", "05" };
                B22 = new string[] { "5", "22", "53", "06" };
                B23 = new string[] { "6", "23", "54", "07" };
                B24 = new string[] { "7", "24", "55", "08" };
                B25 = new string[] { "8", "25", "56", "09" };
                B26 = new string[] { "9", "26", "57", "0A" };
                B27 = new string[] { "0", "27", "48", "0B" };
                B28 = new string[] { "Enter", "28", "13", "1C" };
                B29 = new string[] { "Esc", "29", "27", "01" };
                B2A = new string[] { "Backspace", "2A", "08", "0E" };
                B2B = new string[] { "Tab", "2B", "09", "0F" };
                B2C = new string[] { "Space", "2C", "32", "39" };
                // B2D is "+" with 187 and B2E is "´" with 219. "´" carries 221 in the five-code
                // block that swaps Z and Y, another name whose third entry changes between blocks.
                B2D = new string[] { "+", "2D", "187", "0C" };
                B2E = new string[] { "´", "2E", "219", "0D" };
                // B2F is the lowercase "å" with 221 and B30 is "¨" with 186. Like "ş" earlier, "å"
                // is lowercase, so case-sensitive name matching treats it differently from an
                // uppercase form.
                B2F = new string[] { "å", "2F", "221", "1A" };
                B30 = new string[] { "¨", "30", "186", "1B" };
                // B31 "'" 191, B33 "Ö" 192, B34 "Ä" 222 and B35 "§" 220 complete the run before
                // the shared ",", ".", "-" on B36 to B38.
                B31 = new string[] { "'", "31", "191", "2B" };
                B33 = new string[] { "Ö", "33", "192", "27" };
                B34 = new string[] { "Ä", "34", "222", "28" };
                B35 = new string[] { "§", "35", "220", "29" };
                B36 = new string[] { ",", "36", "188", "33" };
                B37 = new string[] { ".", "37", "190", "34" };
                B38 = new string[] { "-", "38", "189", "35" };
                B39 = new string[] { "CapsLock", "39", "20", "3A" };
                B3A = new string[] { "F1", "3A", "112", "3B" };
                B3B = new string[] { "F2", "3B", "113", "3C" };
                B3C = new string[] { "F3", "3C", "114", "3D" };
                B3D = new string[] { "F4", "3D", "115", "3E" };
                B3E = new string[] { "F5", "3E", "116", "3F" };
                B3F = new string[] { "F6", "3F", "117", "40" };
                B40 = new string[] { "F7", "40", "118", "41" };
                B41 = new string[] { "F8", "41", "119", "42" };
                B42 = new string[] { "F9", "42", "120", "43" };
                B43 = new string[] { "F10", "43", "121", "44" };
                B44 = new string[] { "F11", "44", "122", "57" };
                B45 = new string[] { "F12", "45", "123", "58" };
                B46 = new string[] { "PrintScreen", "46", "44", "2A" };
                B461 = new string[] { "PrintScreen", "C6", "44", "37" };
                B47 = new string[] { "ScrollLock", "47", "145", "46" };
                B48 = new string[] { "Break/Pause", "48", "19", "1D" };
                B49 = new string[] { "Insert", "49", "45", "52" };
                B4A = new string[] { "Home", "4A", "36", "47" };
                B4B = new string[] { "PageUp", "4B", "33", "49" };
                B4C = new string[] { "Delete", "4C", "46", "53" };
                B4D = new string[] { "End", "4D", "35", "4F" };
                B4E = new string[] { "PageDown", "4E", "34", "51" };
                B4F = new string[] { "Right", "4F", "39", "4D" };
                B50 = new string[] { "Left", "50", "37", "4B" };
                B51 = new string[] { "Down", "51", "40", "50" };
                B52 = new string[] { "Up", "52", "38", "48" };
                B53 = new string[] { "NumLock", "53", "144", "45" };
                B54 = new string[] { "KeyPad/", "54", "111", "35" };
                B55 = new string[] { "KeyPad*", "55", "106", "37" };
                B56 = new string[] { "KeyPad-", "56", "109", "4A" };
                B57 = new string[] { "KeyPad+", "57", "107", "4E" };
                B58 = new string[] { "KeyPad Enter", "58", "13", "1C" };
                B59 = new string[] { "KeyPad1", "59", "97", "4F" };
                B5A = new string[] { "KeyPad2", "5A", "98", "50" };
                B5B = new string[] { "KeyPad3", "5B", "99", "51" };
                B5C = new string[] { "KeyPad4", "5C", "100", "4B" };
                B5D = new string[] { "KeyPad5", "5D", "101", "4C" };
                B5E = new string[] { "KeyPad6", "5E", "102", "4D" };
                B5F = new string[] { "KeyPad7", "5F", "103", "47" };
                B60 = new string[] { "KeyPad8", "60", "104", "48" };
                B61 = new string[] { "KeyPad9", "61", "105", "49" };
                B62 = new string[] { "KeyPad0", "62", "96", "52" };
                B63 = new string[] { "KeyPad.", "63", "110", "53" };
                // B64 is "\\" with 226, as in the first table. Unlike there, B31 is not also "\\",
                // so this name is unique in this table.
                B64 = new string[] { "\\", "64", "226", "56" };
                B65 = new string[] { "App", "65", "93", "5D" };

                BE0 = new string[] { "L-Ctrl", "70", "162" };
                BE1 = new string[] { "L-Shift", "71", "160" };
                BE2 = new string[] { "L-Alt", "72", "164" };
                BE3 = new string[] { "L-Win", "73", "91" };
                BE4 = new string[] { "R-Ctrl", "74", "163" };
                BE5 = new string[] { "R-Shift", "75", "161" };
                BE6 = new string[] { "R-Alt", "76", "165" };
                BE7 = new string[] { "R-Win", "77", "92" };

                BE01 = new string[] { "L-Ctrl", "70", "162", "1D" };
                BE11 = new string[] { "L-Shift", "71", "160", "2A" };
                BE21 = new string[] { "L-Alt", "72", "164", "38" };
                BE31 = new string[] { "L-Win", "73", "91", "5B" };
                BE41 = new string[] { "R-Ctrl", "74", "163", "1D" };
                BE51 = new string[] { "R-Shift", "75", "161", "36" };
                BE61 = new string[] { "R-Alt", "76", "165", "38" };
                BE71 = new string[] { "R-Win", "77", "92", "5C" };

                BFF1 = new string[] { "Scroll Down", "7E", "306", "132" };
                BFF2 = new string[] { "Scroll Up", "FE", "307", "133" };
                BFF3 = new string[] { "Left Click", "78", "301", "12D" };
                BFF4 = new string[] { "Right Click", "79", "302", "12E" };
                BFF5 = new string[] { "Scroll Click", "7A", "303", "12F" };
                BFF6 = new string[] { "Backward", "7B", "304", "130" };
                // The break ends this two-code block.
                BFF7 = new string[] { "Forward", "7C", "305", "131" }; break;
            // This single code loads a table identical to the first one except for B31, which is
            // named "#" instead of "\\". All third and fourth entries are the same, including 220
            // on B31. Of the two fields named "\\" in the first table, only B64 keeps that name
            // here.
            case 2057:
                B04 = new string[] { "A", "04", "65", "1E" };
                B05 = new string[] { "B", "05", "66", "30" };
                B06 = new string[] { "C", "06", "67", "2E" };
                B07 = new string[] { "D", "07", "68", "20" };
                B08 = new string[] { "E", "08", "69", "12" };
                B09 = new string[] { "F", "09", "70", "21" };
                B0A = new string[] { "G", "0A", "71", "22" };
                B0B = new string[] { "H", "0B", "72", "23" };
                B0C = new string[] { "I", "0C", "73", "17" };
                B0D = new string[] { "J", "0D", "74", "24" };
                B0E = new string[] { "K", "0E", "75", "25" };
                B0F = new string[] { "L", "0F", "76", "26" };
                B10 = new string[] { "M", "10", "77", "32" };
                B11 = new string[] { "N", "11", "78", "31" };
                B12 = new string[] { "O", "12", "79", "18" };
                B13 = new string[] { "P", "13", "80", "19" };
                B14 = new string[] { "Q", "14", "81", "10" };
                B15 = new string[] { "R", "15", "82", "13" };
                B16 = new string[] { "S", "16", "83", "1F" };
                B17 = new string[] { "T", "17", "84", "14" };
                B18 = new string[] { "U", "18", "85", "16" };
                B19 = new string[] { "V", "19", "86", "2F" };
                B1A = new string[] { "W", "1A", "87", "11" };
                B1B = new string[] { "X", "1B", "88", "2D" };
                B1C = new string[] { "Y", "1C", "89", "15" };
                B1D = new string[] { "Z", "1D", "90", "2C" };
                B1E = new string[] { "1", "1E", "49", "02" };
                B1F = new string[] { "2", "1F", "50", "03" };
                B20 = new string[] { "3", "20", "51", "04" };
                B21 = new string[] { "4", "21", "52", "05" };
                B22 = new string[] { "5", "22", "53", "06" };
                B23 = new string[] { "6", "23", "54", "07" };
                B24 = new string[] { "7", "24", "55", "08" };
                B25 = new string[] { "8", "25", "56", "09" };
                B26 = new string[] { "9", "26", "57", "0A" };
                B27 = new string[] { "0", "27", "48", "0B" };
                B28 = new string[] { "Enter", "28", "13", "1C" };
                B29 = new string[] { "Esc", "29", "27", "01" };
                B2A = new string[] { "Backspace", "2A", "08", "0E" };
                B2B = new string[] { "Tab", "2B", "09", "0F" };
                B2C = new string[] { "Space", "2C", "32", "39" };
                B2D = new string[] { "-", "2D", "189", "0C" };
                B2E = new string[] { "=", "2E", "187", "0D" };
                B2F = new string[] { "[", "2F", "219", "1A" };
                B30 = new string[] { "]", "30", "221", "1B" };
                // B31 "#" with 220 is the sole difference from the default table. The third entry
                // stays 220, so code that works from third entries sees no change between these
                // two tables.
                B31 = new string[] { "#", "31", "220", "2B" };
                B33 = new string[] { ";", "33", "186", "27" };
                B34 = new string[] { "'", "34", "222", "28" };
                B35 = new string[] { "`", "35", "192", "29" };
                B36 = new string[] { ",", "36", "188", "33" };
                B37 = new string[] { ".", "37", "190", "34" };
                B38 = new string[] { "/", "38", "191", "35" };
                B39 = new string[] { "CapsLock", "39", "20", "3A" };
                B3A = new string[] { "F1", "3A", "112", "3B" };
                B3B = new string[] { "F2", "3B", "113", "3C" };
                B3C = new string[] { "F3", "3C", "114", "3D" };
                B3D = new string[] { "F4", "3D", "115", "3E" };
                B3E = new string[] { "F5", "3E", "116", "3F" };
                B3F = new string[] { "F6", "3F", "117", "40" };
                B40 = new string[] { "F7", "40", "118", "41" };
                B41 = new string[] { "F8", "41", "119", "42" };
                B42 = new string[] { "F9", "42", "120", "43" };
                B43 = new string[] { "F10", "43", "121", "44" };
                B44 = new string[] { "F11", "44", "122", "57" };
                B45 = new string[] { "F12", "45", "123", "58" };
                B46 = new string[] { "PrintScreen", "46", "44", "2A" };
                B461 = new string[] { "PrintScreen", "C6", "44", "37" };
                B47 = new string[] { "ScrollLock", "47", "145", "46" };
                B48 = new string[] { "Break/Pause", "48", "19", "1D" };
                B49 = new string[] { "Insert", "49", "45", "52" };
                B4A = new string[] { "Home", "4A", "36", "47" };
                B4B = new string[] { "PageUp", "4B", "33", "49" };
                B4C = new string[] { "Delete", "4C", "46", "53" };
                B4D = new string[] { "End", "4D", "35", "4F" };
                B4E = new string[] { "PageDown", "4E", "34", "51" };
                B4F = new string[] { "Right", "4F", "39", "4D" };
                B50 = new string[] { "Left", "50", "37", "4B" };
                B51 = new string[] { "Down", "51", "40", "50" };
                B52 = new string[] { "Up", "52", "38", "48" };
                B53 = new string[] { "NumLock", "53", "144", "45" };
                B54 = new string[] { "KeyPad/", "54", "111", "35" };
                B55 = new string[] { "KeyPad*", "55", "106", "37" };
                B56 = new string[] { "KeyPad-", "56", "109", "4A" };
                B57 = new string[] { "KeyPad+", "57", "107", "4E" };
                B58 = new string[] { "KeyPad Enter", "58", "13", "1C" };
                B59 = new string[] { "KeyPad1", "59", "97", "4F" };
                B5A = new string[] { "KeyPad2", "5A", "98", "50" };
                B5B = new string[] { "KeyPad3", "5B", "99", "51" };
                B5C = new string[] { "KeyPad4", "5C", "100", "4B" };
                B5D = new string[] { "KeyPad5", "5D", "101", "4C" };
                B5E = new string[] { "KeyPad6", "5E", "102", "4D" };
                B5F = new string[] { "KeyPad7", "5F", "103", "47" };
                B60 = new string[] { "KeyPad8", "60", "104", "48" };
                B61 = new string[] { "KeyPad9", "61", "105", "49" };
                B62 = new string[] { "KeyPad0", "62", "96", "52" };
                B63 = new string[] { "KeyPad.", "63", "110", "53" };
                // B64 "\\" 226, the same as in the first table, and now the only "\\" in this
                // block.
                B64 = new string[] { "\\", "64", "226", "56" };
                B65 = new string[] { "App", "65", "93", "5D" };

                BE0 = new string[] { "L-Ctrl", "70", "162" };
                BE1 = new string[] { "L-Shift", "71", "160" };
                BE2 = new string[] { "L-Alt", "72", "164" };
                BE3 = new string[] { "L-Win", "73", "91" };
                BE4 = new string[] { "R-Ctrl", "74", "163" };
                BE5 = new string[] { "R-Shift", "75", "161" };
                BE6 = new string[] { "R-Alt", "76", "165" };
                BE7 = new string[] { "R-Win", "77", "92" };

                BE01 = new string[] { "L-Ctrl", "70", "162", "1D" };
                BE11 = new string[] { "L-Shift", "71", "160", "2A" };
                BE21 = new string[] { "L-Alt", "72", "164", "38" };
                BE31 = new string[] { "L-Win", "73", "91", "5B" };
                BE41 = new string[] { "R-Ctrl", "74", "163", "1D" };
                BE51 = new string[] { "R-Shift", "75", "161", "36" };
                BE61 = new string[] { "R-Alt", "76", "165", "38" };
                BE71 = new string[] { "R-Win", "77", "92", "5C" };

                // The mouse entries repeat the same seven arrays as every other block: 301 to 307
                // with their hexadecimal forms "12D" to "133".
                BFF1 = new string[] { "Scroll Down", "7E", "306", "132" };
                BFF2 = new string[] { "Scroll Up", "FE", "307", "133" };
                BFF3 = new string[] { "Left Click", "78", "301", "12D" };
                BFF4 = new string[] { "Right Click", "79", "302", "12E" };
                BFF5 = new string[] { "Scroll Click", "7A", "303", "12F" };
                BFF6 = new string[] { "Backward", "7B", "304", "130" };
                // The final break ends the last table. Since no block lacks a break, no table ever
                // runs into the next, and each call leaves exactly one table in the fields.
                BFF7 = new string[] { "Forward", "7C", "305", "131" }; break;
        }
    }
}
