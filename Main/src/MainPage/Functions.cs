/*
 * Connects Windows raw input to the app's UI. RegRawInput asks Windows to send WM_INPUT for mouse
 * and one HID collection to a window's handle. GetRawData then unpacks each packet into integer
 * rows. ReturnKeyboardHScanCode turns the keyboard row's virtual-key code, scan code, flags and
 * message into a two-string entry from Language, the alias for Macro. SetControl is separate: it
 * walks a WPF element tree and applies Language.FontName. All four methods are static and keep no
 * state of their own; the only shared input is what Language holds, such as the current language
 * in Language.Lan.
 */
using System;
using System.Security.Cryptography;
using System.Runtime.InteropServices;
using System.ComponentModel;
using Microsoft.Win32.SafeHandles;
using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;
using System.Windows.Forms;
using Language = Macro;

namespace MainPage
{
    /// <summary>
    /// Has no fields, so its methods can be called in any order and from any caller.
    /// </summary>
    class Functions
    {
        /// <summary>
        /// Registers both device entries in one call so Windows delivers their input as WM_INPUT to
        /// the window behind Handle. RIDEV_INPUTSINK lets that window receive input even when it is
        /// not in the foreground, and Windows only accepts that flag when hwndTarget is set, as
        /// both entries here do.
        /// </summary>
        internal unsafe static void RegRawInput(IntPtr Handle)
        {
            try
            {
                // One RAWINPUTDEV per device collection. The size of a single struct is passed
                // alongside the count, as RegisterRawInputDevices requires.
                RawHIDInput.RAWINPUTDEV[] devices = new RawHIDInput.RAWINPUTDEV[2];
                devices[0].usUsagePage = HIDUsagePage.GENERIC;
                devices[0].usUsage = HIDUsage.MOUSE;
                devices[0].dwFlags = (uint)RawHIDInput.RawInputDeviceFlags.RIDEV_INPUTSINK;
                devices[0].hwndTarget = Handle;

                // Packets from this collection arrive with dwType 2, which GetRawData copies byte
                // by byte into its HID row.
                devices[1].usUsagePage = 0xFFC0;
                devices[1].usUsage = 0x01;
                devices[1].dwFlags = (uint)RawHIDInput.RawInputDeviceFlags.RIDEV_INPUTSINK;
                devices[1].hwndTarget = Handle;



                // Register
                if (!NativeMethods.RegisterRawInputDevices(
                    devices,
                    (uint)devices.Length,
                    (uint)Marshal.SizeOf(typeof(RawHIDInput.RAWINPUTDEV))))
                {
                    // Win32Exception derives from SystemException, so a failed registration lands
                    // in the empty catch below and the caller gets no exception and no return
                    // value to check.
                    throw new Win32Exception(Marshal.GetLastWin32Error(),
                        "ListeningWindow::RegisterRawInputDevices");
                }

            }
            catch (System.SystemException)
            {

            }
        }

        /// <summary>
        /// Reads the WM_INPUT packet behind lParam into rows: [0] {dwSize, dwType (0 mouse,
        /// 1 keyboard, 2 HID), hDevice}; [1] mouse {wheel delta, usButtonFlags, usFlags,
        /// ulButtons, ulRawButtons, lLastX, lLastY, ulExtraInformation}; [2] keyboard {Reserved,
        /// Flags, MakeCode, Message, ExtraInformation, VKey}; [3] the HID report bytes. Rows of
        /// another device type stay zero.
        /// </summary>
        internal unsafe static int[][] GetRawData(IntPtr lParam)
        {
            // Every row starts zeroed so callers can index any row even when the read fails or the
            // packet belongs to another device type. Row 3 holds a single zero until a HID packet
            // resizes it.
            int[][] Data = new int[][] { new int[3], new int[8], new int[6], new int[1] };
            uint Size = 0;
            // RAWINPUTHEADER is two 4-byte fields (dwType, dwSize) followed by two pointer-sized
            // fields (hDevice, wParam). That gives 8 + 2*4 = 16 bytes in a 32-bit process and 8 +
            // 2*8 = 24 in a 64-bit one. Every payload offset below counts from this size.
            uint Header = (uint)(8 + 2 * IntPtr.Size);
            // With a null buffer the call only writes the needed byte count into Size, and its
            // return value is ignored.
            Macro.GetRawInputData((void*)lParam, Macro.RID_INPUT, null, &Size, Header);
            byte[] Buffer = new byte[Size];
            fixed (byte* pData = Buffer)
            {
                // A packet smaller than a header, or a second read that copies a different byte
                // count than the first reported, returns the zeroed rows unchanged.
                if (Size < Header || Macro.GetRawInputData((void*)lParam, Macro.RID_INPUT, pData, &Size, Header) != Size)
                    return Data;
            }
            // RAWKEYBOARD stores MakeCode at h, Flags at h+2, Reserved at h+4 and VKey at h+6 as
            // 16-bit values, then Message at h+8 and ExtraInformation at h+12. The keyboard branch
            // reads from these offsets and stores the values in the order the summary lists.
            int h = (int)Header;
            // dwType is at offset 0 and dwSize at 4, so the row is stored as {size, type, device}.
            // hDevice is read at the process's pointer width and then cast to int.
            Data[0] = new int[] { BitConverter.ToInt32(Buffer, 4), BitConverter.ToInt32(Buffer, 0), (int)(IntPtr.Size == 8 ? BitConverter.ToInt64(Buffer, 8) : BitConverter.ToInt32(Buffer, 8)) };
            // RAWMOUSE keeps usFlags at h and then a 4-byte union at h+4. The union's low half is
            // usButtonFlags and its high half is usButtonData, read signed here as the wheel
            // delta. The same four bytes are stored again whole as ulButtons. Raw buttons, X, Y
            // and extra information follow at 4-byte steps from h+8.
            if (Data[0][1] == 0)
                Data[1] = new int[] { BitConverter.ToInt16(Buffer, h + 6), BitConverter.ToUInt16(Buffer, h + 4), BitConverter.ToUInt16(Buffer, h), BitConverter.ToInt32(Buffer, h + 4),
                    BitConverter.ToInt32(Buffer, h + 8), BitConverter.ToInt32(Buffer, h + 12), BitConverter.ToInt32(Buffer, h + 16), BitConverter.ToInt32(Buffer, h + 20) };
            else if (Data[0][1] == 1)
                Data[2] = new int[] { BitConverter.ToUInt16(Buffer, h + 4), BitConverter.ToUInt16(Buffer, h + 2), BitConverter.ToUInt16(Buffer, h), BitConverter.ToInt32(Buffer, h + 8),
                    BitConverter.ToInt32(Buffer, h + 12), BitConverter.ToUInt16(Buffer, h + 6) };
            else if (Data[0][1] == 2)
            {
                // RAWHID holds dwSizeHid at h and dwCount at h+4, with the reports back to back
                // from h+8. The row length is their product, so two reports of 64 bytes give 128
                // entries, each one byte widened to int.
                Data[3] = new int[BitConverter.ToInt32(Buffer, h) * BitConverter.ToInt32(Buffer, h + 4)];
                for (int i = 0; i < Data[3].Length; i++)
                    Data[3][i] = Buffer[h + 8 + i];
            }
            // Callers choose the row that matches Data[0][1]; the other rows keep their initial
            // zeros.
            return Data;
        }

        /// <summary>
        /// Maps a Windows virtual-key code to the two-element string array held in Language for
        /// that key. KeyScanCode, Flags and Message only break ties for keys that share one virtual-key
        /// code. Keys with no mapping, and unmatched tie-breaks, fall through to an array of two
        /// null strings rather than to null.
        /// </summary>
        internal static String[] ReturnKeyboardHScanCode(int VirtualKeyCode, int KeyScanCode, int Flags, int Message)
        {


            // Cases follow the Windows virtual-key codes: 48–57 are the digit row, 65–90 the
            // letters A–Z, 96–105 the numpad digits and 112–135 F1–F24. Language.Lan changes the
            // result only in the cases that test it.
            switch (VirtualKeyCode)
            {
                case 8: return Language.B2A;
                case 9: return Language.B2B;
                case 12: return Language.B67;
                case 13: return Language.B28;
                case 16:
                    // Shift (VK 16) is split by KeyScanCode (42 or 54, the left and right
                    // Shift keys). Flags then picks one of two entries for each side.
                    if (Convert.ToInt16(KeyScanCode) == 42)
                    {
                        // In raw keyboard input, Flags bit 0 is RI_KEY_BREAK, so 0 is a press and
                        // 1 a release of the same Shift key.
                        if (Convert.ToInt16(Flags) == 0)
                            return Language.BE1;
                        else if (Convert.ToInt16(Flags) == 1)
                            return Language.BE11;
                    }
                    else if (Convert.ToInt16(KeyScanCode) == 54)
                    {
                        if (Convert.ToInt16(Flags) == 0)
                            return Language.BE5;
                        else if (Convert.ToInt16(Flags) == 1)
                            return Language.BE51;
                    }
                    break;
                case 17:
                    // Control (VK 17) and Alt (VK 18) take no scan code. Flags alone selects among
                    // four entries, and any other value falls through to the empty result.
                    if (Convert.ToInt16(Flags) == 0)
                        return Language.BE0;
                    else if (Convert.ToInt16(Flags) == 1)
                        return Language.BE01;
                    else if (Convert.ToInt16(Flags) == 2)
                        return Language.BE4;
                    else if (Convert.ToInt16(Flags) == 3)
                        return Language.BE41;
                    break;

                // Same scheme as Control: values 2 and 3 carry the RI_KEY_E0 bit and select the
                // right-hand key's entries, while 0 and 1 select the left's, each as press then
                // release.
                case 18:
                    if (Convert.ToInt16(Flags) == 0)
                        return Language.BE2;
                    else if (Convert.ToInt16(Flags) == 1)
                        return Language.BE21;
                    else if (Convert.ToInt16(Flags) == 2)
                        return Language.BE6;
                    else if (Convert.ToInt16(Flags) == 3)
                        return Language.BE61;
                    break;
                case 20: return Language.B39;
                case 27: return Language.B29;
                case 32: return Language.B2C;
                case 33: return Language.B4B;
                case 34: return Language.B4E;
                case 35: return Language.B4D;
                case 36: return Language.B4A;
                case 37: return Language.B50;
                case 38: return Language.B52;
                case 39: return Language.B4F;
                case 40: return Language.B51;
                // Only Flags 2 and 3, meaning press and release with the E0 prefix, have entries
                // here. A plain 0 or 1 falls through to the empty pair.
                case 44: if (Flags == 2) return Language.B46;
                    else if (Flags == 3) return Language.B461;
                    break;
                case 45: return Language.B49;
                case 46: return Language.B4C;

                case 48: return Language.B27;
                case 49: return Language.B1E;
                case 50: return Language.B1F;
                case 51: return Language.B20;
                case 52: return Language.B21;
                case 53: return Language.B22;
                case 54: return Language.B23;
                case 55: return Language.B24;
                case 56: return Language.B25;
                case 57: return Language.B26;
                case 65: return Language.B04;
                case 66: return Language.B05;
                case 67: return Language.B06;
                case 68: return Language.B07;
                case 69: return Language.B08;
                case 70: return Language.B09;
                case 71: return Language.B0A;
                case 72: return Language.B0B;
                case 73: return Language.B0C;
                case 74: return Language.B0D;
                case 75: return Language.B0E;
                case 76: return Language.B0F;
                case 77: return Language.B10;
                case 78: return Language.B11;
                case 79: return Language.B12;
                case 80: return Language.B13;
                case 81: return Language.B14;
                case 82: return Language.B15;
                case 83: return Language.B16;
                case 84: return Language.B17;
                case 85: return Language.B18;
                case 86: return Language.B19;
                case 87: return Language.B1A;
                case 88: return Language.B1B;
                // The five German locales swap the Y (89) and Z (90) entries, matching the QWERTZ
                // layout where those two keys trade places. Every other language takes them
                // unswapped.
                case 89: return Language.Lan == LCID.GER || Language.Lan == LCID.GER_SWI || Language.Lan == LCID.GER_AUT || Language.Lan == LCID.GER_LUX || Language.Lan == LCID.GER_LIE ? Language.B1D : Language.B1C;
                case 90: return Language.Lan == LCID.GER || Language.Lan == LCID.GER_SWI || Language.Lan == LCID.GER_AUT || Language.Lan == LCID.GER_LUX || Language.Lan == LCID.GER_LIE ? Language.B1C : Language.B1D;
                // Tests Flags 2 and 3 before 0 and 1, unlike Control and Alt, but each Flags value
                // still selects exactly one entry. Any other value breaks to the empty pair.
                case 91:
                    {
                        if (Convert.ToInt16(Flags) == 2)
                            return Language.BE3;
                        else if (Convert.ToInt16(Flags) == 3)
                            return Language.BE31;
                        else if (Convert.ToInt16(Flags) == 0)
                            return Language.BE7;
                        else if (Convert.ToInt16(Flags) == 1)
                            return Language.BE71;
                        break;
                    }

                case 93: return Language.B65;
                case 96: return Language.B62;
                case 97: return Language.B59;
                case 98: return Language.B5A;
                case 99: return Language.B5B;
                case 100: return Language.B5C;
                case 101: return Language.B5D;
                case 102: return Language.B5E;
                case 103: return Language.B5F;
                case 104: return Language.B60;
                case 105: return Language.B61;
                case 106: return Language.B55;
                case 107: return Language.B57;
                case 109: return Language.B56;
                case 110: return Language.B63;
                case 111: return Language.B54;
                case 112: return Language.B3A;
                case 113: return Language.B3B;
                case 114: return Language.B3C;
                case 115: return Language.B3D;
                case 116: return Language.B3E;
                case 117: return Language.B3F;
                case 118: return Language.B40;
                case 119: return Language.B41;
                case 120: return Language.B42;
                case 121: return Language.B43;
                case 122: return Language.B44;
                case 123: return Language.B45;
                case 124: return Language.B68;
                case 125: return Language.B69;
                case 126: return Language.B6A;
                case 127: return Language.B6B;
                case 128: return Language.B6C;
                case 129: return Language.B6D;
                case 130: return Language.B6E;
                case 131: return Language.B6F;
                case 132: return Language.B70;
                case 133: return Language.B71;
                case 134: return Language.B72;
                case 135: return Language.B73;

                case 144: return Language.B53;
                case 145: return Language.B47;
                // For the punctuation keys from 186 to 222, LCID.JPN selects a different entry
                // than other languages. For example, 187 gives B33 under Japanese and B2E
                // otherwise.
                case 186: if (Language.Lan == LCID.JPN)
                        return Language.B34;
                    else
                        return Language.B33;

                case 187: if (Language.Lan == LCID.JPN)
                        return Language.B33;
                    else
                        return Language.B2E;
                case 188: return Language.B36;

                case 189: return Language.B2D;

                case 190: return Language.B37;
                case 191: return Language.B38;
                case 192: if (Language.Lan == LCID.JPN)
                        return Language.B2F;
                    else
                        return Language.B35;
                case 219: if (Language.Lan == LCID.JPN)
                        return Language.B30;
                    else
                        return Language.B2F;
                // Under Japanese, 220 and 226 return an empty pair, the same result as an unmapped
                // key.
                case 220: if (Language.Lan == LCID.JPN)
                        return new string[2];
                    else
                        return Language.B31;

                case 221: if (Language.Lan == LCID.JPN)
                        return Language.B31;
                    else
                        return Language.B30;
                case 222: if (Language.Lan == LCID.JPN)
                        return Language.B2E;
                    else
                        return Language.B34;

                case 226: if (Language.Lan == LCID.JPN)
                        return new string[2];
                    else
                        return Language.B64;
                // VK 243 and 244 are handled the same way, and only under Japanese. When Message is
                // not 257, the second hex byte gets 0x80 added. For example, "29" becomes 0x29 +
                // 0x80 = 0xA9, which formats as "A9". This relies on Language.B35[1] being a hex
                // string. A byte of 0x80 or more gives three digits, such as "100".
                case 243: if (Language.Lan == LCID.JPN)
                    {
                        // Message 257 is WM_KEYUP and returns the stored entry. Any other message,
                        // such as a key-down, gets the shifted copy.
                        if (Message == 257)
                            return Language.B35;
                        else
                        {
                            String[] B;
                            // A new array is built, so Language.B35 itself is never modified and
                            // the next call starts from the same hex value.
                            B = new string[2] { Language.B35[0], string.Format("{0:X2}", Convert.ToInt16(Language.B35[1], 16) + 0x80) };
                            return B;
                        }

                    }
                    else
                        return new string[2];
                case 244: if (Language.Lan == LCID.JPN)
                    {
                        if (Message == 257)
                            return Language.B35;
                        else
                        {
                            String[] B;
                            // Same computation as VK 243, so both keys return identical pairs for
                            // the same Message.
                            B = new string[2] { Language.B35[0], string.Format("{0:X2}", Convert.ToInt16(Language.B35[1], 16) + 0x80) };
                            return B;
                        }
                    }
                    else
                        return new string[2];
                // VK 255 carries no distinct key. KeyScanCode decides: 69 and 94 each
                // have an entry, and everything else ends as empty.
                case 255:
                    switch (KeyScanCode)
                    {
                        case 69: return Language.B48;
                        case 94: return Language.B66;
                    }
                    break;
            }

            return new string[2];

        }



        /// <summary>
        /// Recursively sets Language.FontName on a WPF element collection. Elements match by their
        /// exact runtime type name, so a subclass of Label or TextBox is skipped. Only Grid
        /// children are descended into, so controls nested in other panels keep their font.
        /// </summary>
        internal static void SetControl(UIElementCollection Control)
        {
            for (int i = 0; Control.Count > i; i++)
            {
                if (Control[i].GetType().Name == "Grid")
                {
                    // Recursion depth follows the nesting of Grids, so each nested Grid's children
                    // get the same treatment as the top level.
                    SetControl(((System.Windows.Controls.Grid)Control[i]).Children);
                }
                else if (Control[i].GetType().Name == "ComboBox")
                {
                    System.Windows.Controls.ComboBox A;
                    A = (System.Windows.Controls.ComboBox)Control[i];
                    // Each control gets its own FontFamily instance built from the current name,
                    // so changing Language.FontName needs another call to reach existing controls.
                    A.FontFamily = new System.Windows.Media.FontFamily(Language.FontName);
                    if (A.Items.Count != 0)
                    {
                        // Every item must be a ComboBoxItem. A string or any other object in Items
                        // makes this cast throw InvalidCastException, which ends the whole walk.
                        for (int ii = 0; A.Items.Count > ii; ii++)
                            ((System.Windows.Controls.ComboBoxItem)A.Items[ii]).FontFamily = new System.Windows.Media.FontFamily(Language.FontName);
                    }
                }
                else if (Control[i].GetType().Name == "Label")
                {
                    ((System.Windows.Controls.Label)Control[i]).FontFamily = new System.Windows.Media.FontFamily(Language.FontName);
                }
                else if (Control[i].GetType().Name == "TextBlock")
                {
                    ((System.Windows.Controls.TextBlock)Control[i]).FontFamily = new System.Windows.Media.FontFamily(Language.FontName);
                }
                else if (Control[i].GetType().Name == "RadioButton")
                {
                    ((System.Windows.Controls.RadioButton)Control[i]).FontFamily = new System.Windows.Media.FontFamily(Language.FontName);
                }
                else if (Control[i].GetType().Name == "TextBox")
                {
                    ((System.Windows.Controls.TextBox)Control[i]).FontFamily = new System.Windows.Media.FontFamily(Language.FontName);
                }
                else if (Control[i].GetType().Name == "ListBox")
                {
                    System.Windows.Controls.ListBox A;
                    A = (System.Windows.Controls.ListBox)Control[i];
                    A.FontFamily = new System.Windows.Media.FontFamily(Language.FontName);
                    if (A.Items.Count != 0)
                    {
                        // As with ComboBox, each item must be a ListBoxItem or the cast throws and
                        // the remaining controls are not visited.
                        for (int ii = 0; A.Items.Count > ii; ii++)
                            ((System.Windows.Controls.ListBoxItem)A.Items[ii]).FontFamily = new System.Windows.Media.FontFamily(Language.FontName);
                    }
                }
            }
        }
    }
}
