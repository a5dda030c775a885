/*
 * Looks up an integer key code for a numeric scan code by walking a fixed run of table entries
 * defined elsewhere in the partial Macro class. Each entry is read by position: element 3 is hex
 * text compared with ScanCode, element 2 is the value returned, and element 0 is compared with C,
 * but only for the B59 to B62 entries. Both methods test the same entries in the same order and
 * return the same element, so they give identical results for identical input. The first match
 * wins, and 0 means no entry matched. Nothing is cached or written, so every call parses the table
 * text again.
 */
using System;

internal partial class Macro
{
	/// <summary>
	/// Returns element 2 of the first entry whose element 3, read as hexadecimal, equals ScanCode,
	/// with an extra check against C for the B59 to B62 entries. The tests are plain sequential
	/// ifs, so the order below is the priority order: if two entries share a scan code, the one
	/// tested earlier shadows the later one. A call that matches nothing parses every entry's hex
	/// text once before falling through to 0. Each entry must have at least four elements, or
	/// indexing throws before any later entry is tried.
	/// </summary>
	internal static int GetHIDKeyCode(int ScanCode, string C)
	{
		// B04 is tested before everything else and without looking at C, so its scan code always
		// resolves to B04 whatever C holds. For example, if B04[3] were "1E", a ScanCode of 30
		// would match, because hex 1E is 30.
		if (ScanCode == Convert.ToInt32(B04[3], 16))
		{
			// Element 2 is converted with Convert.ToInt32 without a base, so text stored there is
			// read as decimal, unlike element 3. An entry holding "1E" in element 3 and "4" in
			// element 2 maps scan code 30 to 4, not to hex 4.
			return Convert.ToInt32(B04[2]);
		}
		// From here through B62, an entry matches only when both the scan code and C agree with
		// it. C is compared with element 0 using ==, so a different C skips the entry and the scan
		// goes on to the next test. This lets entries that share a scan code resolve to different
		// results depending on C.
		if (ScanCode == Convert.ToInt32(B59[3], 16) && C == B59[0])
		{
			// Returning here means both conditions held. When C differs, these gated entries can
			// never win, and the caller gets whatever a later unconditional entry or the final 0
			// gives.
			return Convert.ToInt32(B59[2]);
		}
		if (ScanCode == Convert.ToInt32(B5A[3], 16) && C == B5A[0])
		{
			return Convert.ToInt32(B5A[2]);
		}
		if (ScanCode == Convert.ToInt32(B5B[3], 16) && C == B5B[0])
		{
			return Convert.ToInt32(B5B[2]);
		}
		if (ScanCode == Convert.ToInt32(B5C[3], 16) && C == B5C[0])
		{
			return Convert.ToInt32(B5C[2]);
		}
		if (ScanCode == Convert.ToInt32(B5D[3], 16) && C == B5D[0])
		{
			return Convert.ToInt32(B5D[2]);
		}
		if (ScanCode == Convert.ToInt32(B5E[3], 16) && C == B5E[0])
		{
			return Convert.ToInt32(B5E[2]);
		}
		if (ScanCode == Convert.ToInt32(B5F[3], 16) && C == B5F[0])
		{
			return Convert.ToInt32(B5F[2]);
		}
		if (ScanCode == Convert.ToInt32(B60[3], 16) && C == B60[0])
		{
			return Convert.ToInt32(B60[2]);
		}
		if (ScanCode == Convert.ToInt32(B61[3], 16) && C == B61[0])
		{
			return Convert.ToInt32(B61[2]);
		}
		if (ScanCode == Convert.ToInt32(B62[3], 16) && C == B62[0])
		{
			return Convert.ToInt32(B62[2]);
		}
		// From B05 onward, C is ignored again. These tests run after the C-gated group, so a scan
		// code shared with one of B59 to B62 reaches them only when C did not match that entry.
		if (ScanCode == Convert.ToInt32(B05[3], 16))
		{
			// Convert.ToInt32 with base 16 accepts text with or without a 0x prefix. Text that is
			// not valid hex throws FormatException, which escapes this method instead of skipping
			// the entry.
			return Convert.ToInt32(B05[2]);
		}
		if (ScanCode == Convert.ToInt32(B06[3], 16))
		{
			return Convert.ToInt32(B06[2]);
		}
		if (ScanCode == Convert.ToInt32(B07[3], 16))
		{
			return Convert.ToInt32(B07[2]);
		}
		if (ScanCode == Convert.ToInt32(B08[3], 16))
		{
			return Convert.ToInt32(B08[2]);
		}
		if (ScanCode == Convert.ToInt32(B09[3], 16))
		{
			return Convert.ToInt32(B09[2]);
		}
		if (ScanCode == Convert.ToInt32(B0A[3], 16))
		{
			return Convert.ToInt32(B0A[2]);
		}
		if (ScanCode == Convert.ToInt32(B0B[3], 16))
		{
			return Convert.ToInt32(B0B[2]);
		}
		if (ScanCode == Convert.ToInt32(B0C[3], 16))
		{
			return Convert.ToInt32(B0C[2]);
		}
		if (ScanCode == Convert.ToInt32(B0D[3], 16))
		{
			return Convert.ToInt32(B0D[2]);
		}
		if (ScanCode == Convert.ToInt32(B0E[3], 16))
		{
			return Convert.ToInt32(B0E[2]);
		}
		if (ScanCode == Convert.ToInt32(B0F[3], 16))
		{
			return Convert.ToInt32(B0F[2]);
		}
		// The B05 to B58 entries are tested in ascending name order, one if per entry. Each one
		// only compares the scan code.
		if (ScanCode == Convert.ToInt32(B10[3], 16))
		{
			return Convert.ToInt32(B10[2]);
		}
		if (ScanCode == Convert.ToInt32(B11[3], 16))
		{
			return Convert.ToInt32(B11[2]);
		}
		if (ScanCode == Convert.ToInt32(B12[3], 16))
		{
			return Convert.ToInt32(B12[2]);
		}
		if (ScanCode == Convert.ToInt32(B13[3], 16))
		{
			return Convert.ToInt32(B13[2]);
		}
		if (ScanCode == Convert.ToInt32(B14[3], 16))
		{
			return Convert.ToInt32(B14[2]);
		}
		if (ScanCode == Convert.ToInt32(B15[3], 16))
		{
			return Convert.ToInt32(B15[2]);
		}
		if (ScanCode == Convert.ToInt32(B16[3], 16))
		{
			return Convert.ToInt32(B16[2]);
		}
		if (ScanCode == Convert.ToInt32(B17[3], 16))
		{
			return Convert.ToInt32(B17[2]);
		}
		if (ScanCode == Convert.ToInt32(B18[3], 16))
		{
			return Convert.ToInt32(B18[2]);
		}
		if (ScanCode == Convert.ToInt32(B19[3], 16))
		{
			return Convert.ToInt32(B19[2]);
		}
		if (ScanCode == Convert.ToInt32(B1A[3], 16))
		{
			return Convert.ToInt32(B1A[2]);
		}
		if (ScanCode == Convert.ToInt32(B1B[3], 16))
		{
			return Convert.ToInt32(B1B[2]);
		}
		if (ScanCode == Convert.ToInt32(B1C[3], 16))
		{
			return Convert.ToInt32(B1C[2]);
		}
		if (ScanCode == Convert.ToInt32(B1D[3], 16))
		{
			return Convert.ToInt32(B1D[2]);
		}
		if (ScanCode == Convert.ToInt32(B1E[3], 16))
		{
			return Convert.ToInt32(B1E[2]);
		}
		if (ScanCode == Convert.ToInt32(B1F[3], 16))
		{
			return Convert.ToInt32(B1F[2]);
		}
		if (ScanCode == Convert.ToInt32(B20[3], 16))
		{
			return Convert.ToInt32(B20[2]);
		}
		if (ScanCode == Convert.ToInt32(B21[3], 16))
		{
			return Convert.ToInt32(B21[2]);
		}
		if (ScanCode == Convert.ToInt32(B22[3], 16))
		{
			return Convert.ToInt32(B22[2]);
		}
		if (ScanCode == Convert.ToInt32(B23[3], 16))
		{
			return Convert.ToInt32(B23[2]);
		}
		if (ScanCode == Convert.ToInt32(B24[3], 16))
		{
			return Convert.ToInt32(B24[2]);
		}
		if (ScanCode == Convert.ToInt32(B25[3], 16))
		{
			return Convert.ToInt32(B25[2]);
		}
		if (ScanCode == Convert.ToInt32(B26[3], 16))
		{
			return Convert.ToInt32(B26[2]);
		}
		if (ScanCode == Convert.ToInt32(B27[3], 16))
		{
			return Convert.ToInt32(B27[2]);
		}
		if (ScanCode == Convert.ToInt32(B28[3], 16))
		{
			return Convert.ToInt32(B28[2]);
		}
		if (ScanCode == Convert.ToInt32(B29[3], 16))
		{
			return Convert.ToInt32(B29[2]);
		}
		if (ScanCode == Convert.ToInt32(B2A[3], 16))
		{
			return Convert.ToInt32(B2A[2]);
		}
		if (ScanCode == Convert.ToInt32(B2B[3], 16))
		{
			return Convert.ToInt32(B2B[2]);
		}
		if (ScanCode == Convert.ToInt32(B2C[3], 16))
		{
			return Convert.ToInt32(B2C[2]);
		}
		if (ScanCode == Convert.ToInt32(B2D[3], 16))
		{
			return Convert.ToInt32(B2D[2]);
		}
		if (ScanCode == Convert.ToInt32(B2E[3], 16))
		{
			return Convert.ToInt32(B2E[2]);
		}
		if (ScanCode == Convert.ToInt32(B2F[3], 16))
		{
			return Convert.ToInt32(B2F[2]);
		}
		if (ScanCode == Convert.ToInt32(B30[3], 16))
		{
			return Convert.ToInt32(B30[2]);
		}
		if (ScanCode == Convert.ToInt32(B31[3], 16))
		{
			return Convert.ToInt32(B31[2]);
		}
		// After B31 the checks go straight on to B33. Any entry not tested in this chain can never
		// be returned by this method, whatever ScanCode is.
		if (ScanCode == Convert.ToInt32(B33[3], 16))
		{
			return Convert.ToInt32(B33[2]);
		}
		if (ScanCode == Convert.ToInt32(B34[3], 16))
		{
			return Convert.ToInt32(B34[2]);
		}
		if (ScanCode == Convert.ToInt32(B35[3], 16))
		{
			return Convert.ToInt32(B35[2]);
		}
		if (ScanCode == Convert.ToInt32(B36[3], 16))
		{
			return Convert.ToInt32(B36[2]);
		}
		if (ScanCode == Convert.ToInt32(B37[3], 16))
		{
			return Convert.ToInt32(B37[2]);
		}
		if (ScanCode == Convert.ToInt32(B38[3], 16))
		{
			return Convert.ToInt32(B38[2]);
		}
		if (ScanCode == Convert.ToInt32(B39[3], 16))
		{
			return Convert.ToInt32(B39[2]);
		}
		if (ScanCode == Convert.ToInt32(B3A[3], 16))
		{
			return Convert.ToInt32(B3A[2]);
		}
		if (ScanCode == Convert.ToInt32(B3B[3], 16))
		{
			return Convert.ToInt32(B3B[2]);
		}
		if (ScanCode == Convert.ToInt32(B3C[3], 16))
		{
			return Convert.ToInt32(B3C[2]);
		}
		if (ScanCode == Convert.ToInt32(B3D[3], 16))
		{
			return Convert.ToInt32(B3D[2]);
		}
		if (ScanCode == Convert.ToInt32(B3E[3], 16))
		{
			return Convert.ToInt32(B3E[2]);
		}
		if (ScanCode == Convert.ToInt32(B3F[3], 16))
		{
			return Convert.ToInt32(B3F[2]);
		}
		if (ScanCode == Convert.ToInt32(B40[3], 16))
		{
			return Convert.ToInt32(B40[2]);
		}
		if (ScanCode == Convert.ToInt32(B41[3], 16))
		{
			return Convert.ToInt32(B41[2]);
		}
		if (ScanCode == Convert.ToInt32(B42[3], 16))
		{
			return Convert.ToInt32(B42[2]);
		}
		if (ScanCode == Convert.ToInt32(B43[3], 16))
		{
			return Convert.ToInt32(B43[2]);
		}
		if (ScanCode == Convert.ToInt32(B44[3], 16))
		{
			return Convert.ToInt32(B44[2]);
		}
		if (ScanCode == Convert.ToInt32(B45[3], 16))
		{
			return Convert.ToInt32(B45[2]);
		}
		if (ScanCode == Convert.ToInt32(B46[3], 16))
		{
			return Convert.ToInt32(B46[2]);
		}
		if (ScanCode == Convert.ToInt32(B47[3], 16))
		{
			return Convert.ToInt32(B47[2]);
		}
		if (ScanCode == Convert.ToInt32(B48[3], 16))
		{
			return Convert.ToInt32(B48[2]);
		}
		if (ScanCode == Convert.ToInt32(B49[3], 16))
		{
			return Convert.ToInt32(B49[2]);
		}
		if (ScanCode == Convert.ToInt32(B4A[3], 16))
		{
			return Convert.ToInt32(B4A[2]);
		}
		if (ScanCode == Convert.ToInt32(B4B[3], 16))
		{
			return Convert.ToInt32(B4B[2]);
		}
		if (ScanCode == Convert.ToInt32(B4C[3], 16))
		{
			return Convert.ToInt32(B4C[2]);
		}
		if (ScanCode == Convert.ToInt32(B4D[3], 16))
		{
			return Convert.ToInt32(B4D[2]);
		}
		if (ScanCode == Convert.ToInt32(B4E[3], 16))
		{
			return Convert.ToInt32(B4E[2]);
		}
		if (ScanCode == Convert.ToInt32(B4F[3], 16))
		{
			return Convert.ToInt32(B4F[2]);
		}
		if (ScanCode == Convert.ToInt32(B50[3], 16))
		{
			return Convert.ToInt32(B50[2]);
		}
		if (ScanCode == Convert.ToInt32(B51[3], 16))
		{
			return Convert.ToInt32(B51[2]);
		}
		if (ScanCode == Convert.ToInt32(B52[3], 16))
		{
			return Convert.ToInt32(B52[2]);
		}
		if (ScanCode == Convert.ToInt32(B53[3], 16))
		{
			return Convert.ToInt32(B53[2]);
		}
		if (ScanCode == Convert.ToInt32(B54[3], 16))
		{
			return Convert.ToInt32(B54[2]);
		}
		if (ScanCode == Convert.ToInt32(B55[3], 16))
		{
			return Convert.ToInt32(B55[2]);
		}
		if (ScanCode == Convert.ToInt32(B56[3], 16))
		{
			return Convert.ToInt32(B56[2]);
		}
		if (ScanCode == Convert.ToInt32(B57[3], 16))
		{
			return Convert.ToInt32(B57[2]);
		}
		if (ScanCode == Convert.ToInt32(B58[3], 16))
		{
			return Convert.ToInt32(B58[2]);
		}
		// B63 to B65 come after B58 because B59 to B62 were already tried earlier, with the C
		// check. Unlike those, these three entries match on scan code alone.
		if (ScanCode == Convert.ToInt32(B63[3], 16))
		{
			return Convert.ToInt32(B63[2]);
		}
		if (ScanCode == Convert.ToInt32(B64[3], 16))
		{
			return Convert.ToInt32(B64[2]);
		}
		if (ScanCode == Convert.ToInt32(B65[3], 16))
		{
			return Convert.ToInt32(B65[2]);
		}
		// The BE entries are tested after all the B entries, so a scan code shared with any
		// earlier entry returns the earlier entry's value.
		if (ScanCode == Convert.ToInt32(BE01[3], 16))
		{
			return Convert.ToInt32(BE01[2]);
		}
		if (ScanCode == Convert.ToInt32(BE11[3], 16))
		{
			return Convert.ToInt32(BE11[2]);
		}
		if (ScanCode == Convert.ToInt32(BE21[3], 16))
		{
			return Convert.ToInt32(BE21[2]);
		}
		if (ScanCode == Convert.ToInt32(BE31[3], 16))
		{
			return Convert.ToInt32(BE31[2]);
		}
		if (ScanCode == Convert.ToInt32(BE41[3], 16))
		{
			return Convert.ToInt32(BE41[2]);
		}
		if (ScanCode == Convert.ToInt32(BE51[3], 16))
		{
			return Convert.ToInt32(BE51[2]);
		}
		if (ScanCode == Convert.ToInt32(BE61[3], 16))
		{
			return Convert.ToInt32(BE61[2]);
		}
		if (ScanCode == Convert.ToInt32(BE71[3], 16))
		{
			return Convert.ToInt32(BE71[2]);
		}
		// The BFF entries are tested in the order 3, 4, 5, 6, 7 and then 1, 2. Where scan codes
		// overlap, BFF3 to BFF7 take priority over BFF1 and BFF2.
		if (ScanCode == Convert.ToInt32(BFF3[3], 16))
		{
			return Convert.ToInt32(BFF3[2]);
		}
		if (ScanCode == Convert.ToInt32(BFF4[3], 16))
		{
			return Convert.ToInt32(BFF4[2]);
		}
		if (ScanCode == Convert.ToInt32(BFF5[3], 16))
		{
			return Convert.ToInt32(BFF5[2]);
		}
		if (ScanCode == Convert.ToInt32(BFF6[3], 16))
		{
			return Convert.ToInt32(BFF6[2]);
		}
		if (ScanCode == Convert.ToInt32(BFF7[3], 16))
		{
			return Convert.ToInt32(BFF7[2]);
		}
		// BFF1 and BFF2 are the last entries consulted. A scan code reaches them only after every
		// earlier comparison has failed.
		if (ScanCode == Convert.ToInt32(BFF1[3], 16))
		{
			return Convert.ToInt32(BFF1[2]);
		}
		if (ScanCode == Convert.ToInt32(BFF2[3], 16))
		{
			return Convert.ToInt32(BFF2[2]);
		}
		// 0 is the no-match result. Callers cannot tell it apart from an entry whose element 2 is
		// itself 0.
		return 0;
	}

	/// <summary>
	/// Has the same body as GetHIDKeyCode: the same entries in the same order, the same C check on
	/// B59 to B62, and element 2 returned. For any ScanCode and C the two methods return the same
	/// number, so a change to one needs the same change in the other to keep them agreeing.
	/// </summary>
	internal static int GetVisualKeyCode(int ScanCode, string C)
	{
		// B04 again comes first and ignores C, just as in GetHIDKeyCode, so its scan code always
		// resolves to B04 here too.
		if (ScanCode == Convert.ToInt32(B04[3], 16))
		{
			return Convert.ToInt32(B04[2]);
		}
		// B59 to B62 again need both the scan code and C to agree with the entry. A mismatched C
		// falls through to the unconditional checks below.
		if (ScanCode == Convert.ToInt32(B59[3], 16) && C == B59[0])
		{
			// The returned element is element 2, the same element GetHIDKeyCode returns. No
			// separate column is read for this method.
			return Convert.ToInt32(B59[2]);
		}
		if (ScanCode == Convert.ToInt32(B5A[3], 16) && C == B5A[0])
		{
			return Convert.ToInt32(B5A[2]);
		}
		if (ScanCode == Convert.ToInt32(B5B[3], 16) && C == B5B[0])
		{
			return Convert.ToInt32(B5B[2]);
		}
		if (ScanCode == Convert.ToInt32(B5C[3], 16) && C == B5C[0])
		{
			return Convert.ToInt32(B5C[2]);
		}
		if (ScanCode == Convert.ToInt32(B5D[3], 16) && C == B5D[0])
		{
			return Convert.ToInt32(B5D[2]);
		}
		if (ScanCode == Convert.ToInt32(B5E[3], 16) && C == B5E[0])
		{
			return Convert.ToInt32(B5E[2]);
		}
		if (ScanCode == Convert.ToInt32(B5F[3], 16) && C == B5F[0])
		{
			return Convert.ToInt32(B5F[2]);
		}
		if (ScanCode == Convert.ToInt32(B60[3], 16) && C == B60[0])
		{
			return Convert.ToInt32(B60[2]);
		}
		if (ScanCode == Convert.ToInt32(B61[3], 16) && C == B61[0])
		{
			return Convert.ToInt32(B61[2]);
		}
		if (ScanCode == Convert.ToInt32(B62[3], 16) && C == B62[0])
		{
			return Convert.ToInt32(B62[2]);
		}
		// From B05 onward, only the scan code is compared, as in the first method.
		if (ScanCode == Convert.ToInt32(B05[3], 16))
		{
			// A scan code that has no match here keeps going through every remaining test, so each
			// such call parses the hex text of all remaining entries.
			return Convert.ToInt32(B05[2]);
		}
		if (ScanCode == Convert.ToInt32(B06[3], 16))
		{
			return Convert.ToInt32(B06[2]);
		}
		if (ScanCode == Convert.ToInt32(B07[3], 16))
		{
			return Convert.ToInt32(B07[2]);
		}
		if (ScanCode == Convert.ToInt32(B08[3], 16))
		{
			return Convert.ToInt32(B08[2]);
		}
		if (ScanCode == Convert.ToInt32(B09[3], 16))
		{
			return Convert.ToInt32(B09[2]);
		}
		if (ScanCode == Convert.ToInt32(B0A[3], 16))
		{
			return Convert.ToInt32(B0A[2]);
		}
		if (ScanCode == Convert.ToInt32(B0B[3], 16))
		{
			return Convert.ToInt32(B0B[2]);
		}
		if (ScanCode == Convert.ToInt32(B0C[3], 16))
		{
			return Convert.ToInt32(B0C[2]);
		}
		if (ScanCode == Convert.ToInt32(B0D[3], 16))
		{
			return Convert.ToInt32(B0D[2]);
		}
		if (ScanCode == Convert.ToInt32(B0E[3], 16))
		{
			return Convert.ToInt32(B0E[2]);
		}
		if (ScanCode == Convert.ToInt32(B0F[3], 16))
		{
			return Convert.ToInt32(B0F[2]);
		}
		if (ScanCode == Convert.ToInt32(B10[3], 16))
		{
			return Convert.ToInt32(B10[2]);
		}
		if (ScanCode == Convert.ToInt32(B11[3], 16))
		{
			return Convert.ToInt32(B11[2]);
		}
		if (ScanCode == Convert.ToInt32(B12[3], 16))
		{
			return Convert.ToInt32(B12[2]);
		}
		if (ScanCode == Convert.ToInt32(B13[3], 16))
		{
			return Convert.ToInt32(B13[2]);
		}
		if (ScanCode == Convert.ToInt32(B14[3], 16))
		{
			return Convert.ToInt32(B14[2]);
		}
		if (ScanCode == Convert.ToInt32(B15[3], 16))
		{
			return Convert.ToInt32(B15[2]);
		}
		if (ScanCode == Convert.ToInt32(B16[3], 16))
		{
			return Convert.ToInt32(B16[2]);
		}
		if (ScanCode == Convert.ToInt32(B17[3], 16))
		{
			return Convert.ToInt32(B17[2]);
		}
		if (ScanCode == Convert.ToInt32(B18[3], 16))
		{
			return Convert.ToInt32(B18[2]);
		}
		if (ScanCode == Convert.ToInt32(B19[3], 16))
		{
			return Convert.ToInt32(B19[2]);
		}
		if (ScanCode == Convert.ToInt32(B1A[3], 16))
		{
			return Convert.ToInt32(B1A[2]);
		}
		if (ScanCode == Convert.ToInt32(B1B[3], 16))
		{
			return Convert.ToInt32(B1B[2]);
		}
		if (ScanCode == Convert.ToInt32(B1C[3], 16))
		{
			return Convert.ToInt32(B1C[2]);
		}
		if (ScanCode == Convert.ToInt32(B1D[3], 16))
		{
			return Convert.ToInt32(B1D[2]);
		}
		if (ScanCode == Convert.ToInt32(B1E[3], 16))
		{
			return Convert.ToInt32(B1E[2]);
		}
		if (ScanCode == Convert.ToInt32(B1F[3], 16))
		{
			return Convert.ToInt32(B1F[2]);
		}
		if (ScanCode == Convert.ToInt32(B20[3], 16))
		{
			return Convert.ToInt32(B20[2]);
		}
		if (ScanCode == Convert.ToInt32(B21[3], 16))
		{
			return Convert.ToInt32(B21[2]);
		}
		if (ScanCode == Convert.ToInt32(B22[3], 16))
		{
			return Convert.ToInt32(B22[2]);
		}
		if (ScanCode == Convert.ToInt32(B23[3], 16))
		{
			return Convert.ToInt32(B23[2]);
		}
		if (ScanCode == Convert.ToInt32(B24[3], 16))
		{
			return Convert.ToInt32(B24[2]);
		}
		if (ScanCode == Convert.ToInt32(B25[3], 16))
		{
			return Convert.ToInt32(B25[2]);
		}
		if (ScanCode == Convert.ToInt32(B26[3], 16))
		{
			return Convert.ToInt32(B26[2]);
		}
		if (ScanCode == Convert.ToInt32(B27[3], 16))
		{
			return Convert.ToInt32(B27[2]);
		}
		if (ScanCode == Convert.ToInt32(B28[3], 16))
		{
			return Convert.ToInt32(B28[2]);
		}
		if (ScanCode == Convert.ToInt32(B29[3], 16))
		{
			return Convert.ToInt32(B29[2]);
		}
		if (ScanCode == Convert.ToInt32(B2A[3], 16))
		{
			return Convert.ToInt32(B2A[2]);
		}
		if (ScanCode == Convert.ToInt32(B2B[3], 16))
		{
			return Convert.ToInt32(B2B[2]);
		}
		if (ScanCode == Convert.ToInt32(B2C[3], 16))
		{
			return Convert.ToInt32(B2C[2]);
		}
		if (ScanCode == Convert.ToInt32(B2D[3], 16))
		{
			return Convert.ToInt32(B2D[2]);
		}
		if (ScanCode == Convert.ToInt32(B2E[3], 16))
		{
			return Convert.ToInt32(B2E[2]);
		}
		if (ScanCode == Convert.ToInt32(B2F[3], 16))
		{
			return Convert.ToInt32(B2F[2]);
		}
		// A failing hex parse anywhere earlier in the chain throws before this test runs, so one
		// malformed entry can block lookups for every entry listed after it.
		if (ScanCode == Convert.ToInt32(B30[3], 16))
		{
			return Convert.ToInt32(B30[2]);
		}
		if (ScanCode == Convert.ToInt32(B31[3], 16))
		{
			return Convert.ToInt32(B31[2]);
		}
		if (ScanCode == Convert.ToInt32(B33[3], 16))
		{
			return Convert.ToInt32(B33[2]);
		}
		if (ScanCode == Convert.ToInt32(B34[3], 16))
		{
			return Convert.ToInt32(B34[2]);
		}
		if (ScanCode == Convert.ToInt32(B35[3], 16))
		{
			return Convert.ToInt32(B35[2]);
		}
		if (ScanCode == Convert.ToInt32(B36[3], 16))
		{
			return Convert.ToInt32(B36[2]);
		}
		if (ScanCode == Convert.ToInt32(B37[3], 16))
		{
			return Convert.ToInt32(B37[2]);
		}
		if (ScanCode == Convert.ToInt32(B38[3], 16))
		{
			return Convert.ToInt32(B38[2]);
		}
		if (ScanCode == Convert.ToInt32(B39[3], 16))
		{
			return Convert.ToInt32(B39[2]);
		}
		if (ScanCode == Convert.ToInt32(B3A[3], 16))
		{
			return Convert.ToInt32(B3A[2]);
		}
		if (ScanCode == Convert.ToInt32(B3B[3], 16))
		{
			return Convert.ToInt32(B3B[2]);
		}
		if (ScanCode == Convert.ToInt32(B3C[3], 16))
		{
			return Convert.ToInt32(B3C[2]);
		}
		if (ScanCode == Convert.ToInt32(B3D[3], 16))
		{
			return Convert.ToInt32(B3D[2]);
		}
		if (ScanCode == Convert.ToInt32(B3E[3], 16))
		{
			return Convert.ToInt32(B3E[2]);
		}
		if (ScanCode == Convert.ToInt32(B3F[3], 16))
		{
			return Convert.ToInt32(B3F[2]);
		}
		if (ScanCode == Convert.ToInt32(B40[3], 16))
		{
			return Convert.ToInt32(B40[2]);
		}
		if (ScanCode == Convert.ToInt32(B41[3], 16))
		{
			return Convert.ToInt32(B41[2]);
		}
		if (ScanCode == Convert.ToInt32(B42[3], 16))
		{
			return Convert.ToInt32(B42[2]);
		}
		if (ScanCode == Convert.ToInt32(B43[3], 16))
		{
			return Convert.ToInt32(B43[2]);
		}
		if (ScanCode == Convert.ToInt32(B44[3], 16))
		{
			return Convert.ToInt32(B44[2]);
		}
		if (ScanCode == Convert.ToInt32(B45[3], 16))
		{
			return Convert.ToInt32(B45[2]);
		}
		if (ScanCode == Convert.ToInt32(B46[3], 16))
		{
			return Convert.ToInt32(B46[2]);
		}
		if (ScanCode == Convert.ToInt32(B47[3], 16))
		{
			return Convert.ToInt32(B47[2]);
		}
		if (ScanCode == Convert.ToInt32(B48[3], 16))
		{
			return Convert.ToInt32(B48[2]);
		}
		if (ScanCode == Convert.ToInt32(B49[3], 16))
		{
			return Convert.ToInt32(B49[2]);
		}
		if (ScanCode == Convert.ToInt32(B4A[3], 16))
		{
			return Convert.ToInt32(B4A[2]);
		}
		if (ScanCode == Convert.ToInt32(B4B[3], 16))
		{
			return Convert.ToInt32(B4B[2]);
		}
		if (ScanCode == Convert.ToInt32(B4C[3], 16))
		{
			return Convert.ToInt32(B4C[2]);
		}
		if (ScanCode == Convert.ToInt32(B4D[3], 16))
		{
			return Convert.ToInt32(B4D[2]);
		}
		if (ScanCode == Convert.ToInt32(B4E[3], 16))
		{
			return Convert.ToInt32(B4E[2]);
		}
		if (ScanCode == Convert.ToInt32(B4F[3], 16))
		{
			return Convert.ToInt32(B4F[2]);
		}
		if (ScanCode == Convert.ToInt32(B50[3], 16))
		{
			return Convert.ToInt32(B50[2]);
		}
		if (ScanCode == Convert.ToInt32(B51[3], 16))
		{
			return Convert.ToInt32(B51[2]);
		}
		if (ScanCode == Convert.ToInt32(B52[3], 16))
		{
			return Convert.ToInt32(B52[2]);
		}
		if (ScanCode == Convert.ToInt32(B53[3], 16))
		{
			return Convert.ToInt32(B53[2]);
		}
		if (ScanCode == Convert.ToInt32(B54[3], 16))
		{
			return Convert.ToInt32(B54[2]);
		}
		if (ScanCode == Convert.ToInt32(B55[3], 16))
		{
			return Convert.ToInt32(B55[2]);
		}
		if (ScanCode == Convert.ToInt32(B56[3], 16))
		{
			return Convert.ToInt32(B56[2]);
		}
		if (ScanCode == Convert.ToInt32(B57[3], 16))
		{
			return Convert.ToInt32(B57[2]);
		}
		if (ScanCode == Convert.ToInt32(B58[3], 16))
		{
			return Convert.ToInt32(B58[2]);
		}
		// B63 to B65 follow B58 here as well. B59 to B62 were handled in the C-gated block near
		// the top.
		if (ScanCode == Convert.ToInt32(B63[3], 16))
		{
			return Convert.ToInt32(B63[2]);
		}
		if (ScanCode == Convert.ToInt32(B64[3], 16))
		{
			return Convert.ToInt32(B64[2]);
		}
		if (ScanCode == Convert.ToInt32(B65[3], 16))
		{
			return Convert.ToInt32(B65[2]);
		}
		// The BE entries again come after every B entry. An overlapping scan code resolves to the
		// earlier B entry.
		if (ScanCode == Convert.ToInt32(BE01[3], 16))
		{
			return Convert.ToInt32(BE01[2]);
		}
		if (ScanCode == Convert.ToInt32(BE11[3], 16))
		{
			return Convert.ToInt32(BE11[2]);
		}
		if (ScanCode == Convert.ToInt32(BE21[3], 16))
		{
			return Convert.ToInt32(BE21[2]);
		}
		if (ScanCode == Convert.ToInt32(BE31[3], 16))
		{
			return Convert.ToInt32(BE31[2]);
		}
		if (ScanCode == Convert.ToInt32(BE41[3], 16))
		{
			return Convert.ToInt32(BE41[2]);
		}
		if (ScanCode == Convert.ToInt32(BE51[3], 16))
		{
			return Convert.ToInt32(BE51[2]);
		}
		if (ScanCode == Convert.ToInt32(BE61[3], 16))
		{
			return Convert.ToInt32(BE61[2]);
		}
		if (ScanCode == Convert.ToInt32(BE71[3], 16))
		{
			return Convert.ToInt32(BE71[2]);
		}
		// The BFF entries keep the same 3 to 7, then 1 and 2, order as in GetHIDKeyCode, so
		// priorities match between the two methods.
		if (ScanCode == Convert.ToInt32(BFF3[3], 16))
		{
			return Convert.ToInt32(BFF3[2]);
		}
		if (ScanCode == Convert.ToInt32(BFF4[3], 16))
		{
			return Convert.ToInt32(BFF4[2]);
		}
		if (ScanCode == Convert.ToInt32(BFF5[3], 16))
		{
			return Convert.ToInt32(BFF5[2]);
		}
		if (ScanCode == Convert.ToInt32(BFF6[3], 16))
		{
			return Convert.ToInt32(BFF6[2]);
		}
		if (ScanCode == Convert.ToInt32(BFF7[3], 16))
		{
			return Convert.ToInt32(BFF7[2]);
		}
		// BFF1 and BFF2 are the last lookups, reached only when every earlier comparison failed.
		if (ScanCode == Convert.ToInt32(BFF1[3], 16))
		{
			return Convert.ToInt32(BFF1[2]);
		}
		if (ScanCode == Convert.ToInt32(BFF2[3], 16))
		{
			return Convert.ToInt32(BFF2[2]);
		}
		// 0 signals that no entry matched, the same sentinel GetHIDKeyCode uses.
		return 0;
	}
}
