/*
 * Converts a key's scan code and a status string into one byte code by running the pair through a
 * single long if/else-if chain. Each branch parses the hex text held at index 3 of a `Macro`
 * string array and compares it with `ScanCode`. Some branches also require `Key` to equal that
 * array's index 0. The matching branch returns a base value for `Macro.S75`, or that value plus
 * 128 for `Macro.S76`. Anything unmatched ends at 0, which no branch returns, so callers can treat
 * 0 as "no code".
 */
using System;

partial class Macro
{
    /// <summary>
    /// Tests branches strictly in the order written and stops at the first one whose condition
    /// holds. Inside that branch only the `Status` tests decide the result. Once a branch is
    /// entered, later branches are never tried, even when `Status` is neither `S75` nor `S76`;
    /// control then drops to the final `return 0`. Every comparison re-parses its hex string with
    /// `Convert.ToInt32(..., 16)`, so a scan code matched near the end costs many parses. Text that
    /// is not valid hex makes that call throw.
    /// </summary>
    internal static byte GetKeyScanCode(string Key, string Status, int ScanCode)
    {
        // This first branch checks only the scan code taken from `B04[3]` and ignores `Key`. For
        // branches named `B04` to `B65`, the `S75` result equals the hex digits in the field name,
        // so `B04` gives 4.
        if (ScanCode == Convert.ToInt32( Macro.B04[3],16))
        {
            // `Status` is compared with `==`, which for strings is an ordinal, case-sensitive
            // match. A status differing only in case matches neither value and leads to 0.
            if (Status == Macro.S75)
            {
                return 4;
            }
            // This is the same code with bit 7 set: 4 + 128 = 132. The other branches with
            // separate status tests keep this pairing, so the `S76` result is always the `S75`
            // result plus 128.
            if (Status == Macro.S76)
            {
                return 132;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.B59[3],16) && Key == Macro.B59[0])
        {
            // `B59` to `B62` are tested here, before `B05`, and each also requires `Key ==
            // array[0]`. If the scan code matches but the key differs, the whole condition is
            // false and the search moves on to the later branches. A later branch parsing to the
            // same scan code could then still produce a result.
            if (Status == Macro.S75)
            {
                // Name-derived value: hex 59 is 89, the code returned for `S75`.
                return 89;
            }
            if (Status == Macro.S76)
            {
                // 89 + 128 = 217, the `S76` form of the same entry.
                return 217;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.B5A[3],16) && Key == Macro.B5A[0])
        {
            // `B5A` follows the same rule as `B59`: the scan code and the key must both match for
            // this branch to be taken.
            if (Status == Macro.S75)
            {
                // Hex 5A is 90.
                return 90;
            }
            if (Status == Macro.S76)
            {
                return 218;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.B5B[3],16) && Key == Macro.B5B[0])
        {
            // `B5B` is tested only when the earlier branches failed. Its own key test is required
            // as well.
            if (Status == Macro.S75)
            {
                // Hex 5B gives 91; `S76` gives 91 + 128 = 219.
                return 91;
            }
            if (Status == Macro.S76)
            {
                return 219;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.B5C[3],16) && Key == Macro.B5C[0])
        {
            // `B5C` also combines a scan-code match with `Key == B5C[0]`.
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
            // `B5D` uses the key-gated pattern again; a key mismatch lets the search continue.
            if (Status == Macro.S75)
            {
                // Hex 5D is 93, so the `S76` branch below yields 221.
                return 93;
            }
            if (Status == Macro.S76)
            {
                return 221;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.B5E[3],16) && Key == Macro.B5E[0])
        {
            // `B5E` is key-gated; its results are 94 and 222.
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
            // `B5F` is key-gated; hex 5F is 95 and the `S76` form is 223.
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
            // `B60` is key-gated; hex 60 is 96, paired with 224.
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
            // `B61` is key-gated; hex 61 is 97, paired with 225.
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
            // `B62` is the last of the early key-gated run and yields 98 or 226. After it the
            // chain returns to `B05` in ascending name order.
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
            // From `B05` on, most branches compare only the scan code. Here `Key` does not affect
            // the outcome.
            if (Status == Macro.S75)
            {
                // Hex 05 is 5; the `S76` form is 133.
                return 5;
            }
            if (Status == Macro.S76)
            {
                return 133;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.B06[3],16))
        {
            // `B06` is scan code only and yields 6 or 134.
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
            // `B07` yields 7 or 135.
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
            // `B08` yields 8 or 136.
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
            // `B0A` shows the hex naming: 0A is 10, so the results are 10 and 138.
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
            // `B0B` gives 11; `S76` adds 128 for 139.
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
            // `B0C` gives 12 or 140.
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
            // `B0D` gives 13 or 141.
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
            // `B0E` gives 14 or 142.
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
            // `B0F` gives 15 or 143.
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
            // `B10` is hex 10, so 16; the paired value is 144.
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
            // `B11` gives 17 or 145.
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
            // `B14` is hex 14, so 20; `S76` gives 148.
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
            // `B18` gives 24 or 152.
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
            // `B1B` gives 27 or 155.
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
            // `B1E` gives 30 or 158.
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
            // `B20` is hex 20, so 32; with bit 7 set it becomes 160.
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
            // `B23` gives 35 or 163.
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
            // `B27` gives 39 or 167.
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
            // `B2A` is hex 2A, so 42; the `S76` form is 170.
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
            // `B2D` gives 45 or 173.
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
            // `B30` is hex 30, so 48; `S76` gives 176.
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
            // `B31` gives 49 or 177. It is followed directly by `B33`, because no branch tests a
            // `B32` array.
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
            // `B33` gives 51 or 179. Since no branch exists for hex 32, the method never returns
            // 50 or 178.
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
            // `B35` gives 53 or 181.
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
            // `B37` gives 55 or 183.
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
            // `B38` is one of the few mid-table branches that also checks `Key`. A scan-code match
            // with a different key falls through to `B39` and later branches instead of returning
            // 56.
            if (Status == Macro.S75)
            {
                // Hex 38 is 56; `S76` gives 184.
                return 56;
            }
            if (Status == Macro.S76)
            {
                return 184;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.B39[3],16))
        {
            // `B39` is scan code only again; it yields 57 or 185.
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
            // `B3B` gives 59 or 187.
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
            // `B3F` gives 63 or 191.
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
            // `B40` is hex 40, so 64; the `S76` value is 192.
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
            // `B43` gives 67 or 195.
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
            // `B46` requires the key as well as the scan code. On a key mismatch the chain goes on
            // to test `B47`, `B48` and the rest.
            if (Status == Macro.S75)
            {
                // Hex 46 is 70; `S76` gives 198.
                return 70;
            }
            if (Status == Macro.S76)
            {
                return 198;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.B47[3],16))
        {
            // `B47` checks the scan code only and yields 71 or 199.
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
            // `B48` is key-gated like `B46`; its results are 72 or 200.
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
            // `B49` gives 73 or 201.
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
            // `B4B` gives 75 or 203.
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
            // `B4C` is key-gated too; hex 4C is 76, and the `S76` form is 204.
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
            // `B4D` is back to a scan-code-only test; it yields 77 or 205.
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
            // `B50` is hex 50, so 80; `S76` gives 208.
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
            // `B53` gives 83 or 211.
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
            // `B56` gives 86 or 214.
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
            // `B58` gives 88 or 216. The chain then jumps to `B63`, because `B59` to `B62` were
            // handled near the top.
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
            // `B63` gives 99 or 227.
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
            // `B65` gives 101 or 229. It is the last branch whose value follows the hex digits in
            // its name.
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
            // `BE01` to `BE71` all check `Key` and use their own consecutive run of results.
            // `BE01` gives 112 for `S75` and 240 for `S76`, instead of a value taken from the
            // name.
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
            // `BE11` continues the run with 113 or 241.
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
            // `BE21` gives 114 or 242.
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
            // `BE31` gives 115 or 243.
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
            // `BE41` gives 116 or 244.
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
            // `BE51` gives 117 or 245.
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
            // `BE61` gives 118 or 246.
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
            // `BE71` ends the key-gated run with 119 or 247. Across this run the `S75` result
            // rises by one per entry, from 112 to 119.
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
            // `BFF3` to `BFF7` check only the scan code and continue upward from 120. For `BFF3`,
            // `S75` gives 120 and `S76` gives 248.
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
            // `BFF4` gives 121 or 249.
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
            // `BFF5` gives 122 or 250.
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
            // `BFF6` gives 123 or 251.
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
            // `BFF7` gives 124 or 252. No branch returns 125 or 253.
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
            // Unlike the earlier branches, `BFF1` gives the same code for either status. It
            // returns 126 for both `S76` and `S75`, so the caller cannot tell the two states apart
            // here.
            if (Status == Macro.S76 || Status == Macro.S75)
            {
                return 126;
            }
        }
        else if (ScanCode == Convert.ToInt32( Macro.BFF2[3],16))
        {
            // `BFF2` also ignores which of the two statuses was given and always yields 254, which
            // is 126 + 128.
            if (Status == Macro.S76 || Status == Macro.S75)
            {
                return 254;
            }
        }
        // This is reached when no branch condition matched, or when a branch matched but `Status`
        // equalled neither `S75` nor `S76`. The smallest code any branch returns is 4, so 0 never
        // collides with a real result.
        return 0;
    }
}
