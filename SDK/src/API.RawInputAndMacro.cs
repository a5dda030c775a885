/*
 * Decodes raw input reports from one device and records keyboard and mouse events into a macro
 * list. A report is handled only when the device name contains both DeviceInfo[4] and
 * DeviceInfo[5], unless a caller turns that check off. The handlers read different rows of Data:
 * row 1 for mouse data, row 2 for keyboard data and row 3 for vendor reports. They update the
 * shared ButtonState array and pass results on through callbacks such as ProfileDPI,
 * ButtonTesMode, LaunchAP and the Raw*Input delegates. While Enable_Macro_Record is set, each
 * event goes through Macro.RecordMacro into MacroUIData, and checkMacroLength trims that list once
 * it grows past 510 entries. Macro buffers are sent with SetFeature and accepted only if the
 * GetFeature read-back carries the acknowledgement.
 */
using System;
using System.Linq;
using System.IO;
using System.Security.Cryptography;
using SDK.Properties;

namespace SDK
{
    public partial class API
    {
        /// <summary>
        /// Returns true only when the device matches and Data[3] holds a report type it knows. It
        /// returns false when DeviceInfo is empty, when the name does not match, and for an unknown
        /// sub-code under report 3. ButtonState must hold at least 24 entries for report 166.
        /// </summary>
        public static bool RawinputData(int[][] Data, string deviceName)
        {
            // This guard runs before DeviceInfo is indexed at 4 and 5, so an empty list gives
            // false instead of an exception.
            if (DeviceInfo == null || DeviceInfo.Count == 0)
                return false;

            // Both identifiers must appear in the name as substrings (Contains is ordinal and
            // case-sensitive). A name holding only one of them is treated as another device.
            if (deviceName.Contains(DeviceInfo[4].ToString()) && deviceName.Contains(DeviceInfo[5].ToString()))
            {
                byte ButtonByte1 = 0;
                byte ButtonByte2 = 0;

                // Data[3][0] picks the report family. Family 3 is split again by Data[3][1], while
                // 0xa6 (166) at this level is a one-button-per-report format.
                switch (Data[3][0])
                {
                    case 3:

                        switch (Data[3][1])
                        {
                            case 160:

                                // The DPI report packs two 4-bit values into each of bytes 2 and
                                // 3. The X and Y DPI are little-endian 16-bit steps plus one,
                                // times 100. For example, bytes 3 and 0 give (3 + 0 * 256 + 1) *
                                // 100 = 400.
                                if (null != ProfileDPI)
                                    ProfileDPI(new int[]{   (Data[3][2] >> 4) & 0x0F , 
                                                            (Data[3][2])      & 0x0F ,
                                                            (Data[3][3] >> 4) & 0x0F , 
                                                            (Data[3][3])      & 0x0F , 
                                                            (Data[3][4] + Data[3][5] * 256 + 1) * 100 , 
                                                            (Data[3][6] + Data[3][7] * 256 + 1) * 100});

                                // Returns true even when ProfileDPI has no subscriber, so a DPI
                                // report is always treated as handled.
                                return true;

                            case 166:

                                // Report 166 carries up to 24 buttons across three bytes, most
                                // significant bit first.
                                byte bFirst = (byte)Data[3][2];
                                ButtonByte1 = (byte)Data[3][3];
                                ButtonByte2 = (byte)Data[3][4];

                                // Each pair of tests copies one bit into ButtonState: it is set
                                // when the bit is on and cleared when it is off, so the net effect
                                // is ButtonState[n] = bit. Position 7 of bFirst maps to index 0
                                // and position 0 to index 7.
                                if (GetBitState(bFirst, 7) && !ButtonState[0])
                                    ButtonState[0] = true;

                                if (!GetBitState(bFirst, 7) && ButtonState[0])
                                    ButtonState[0] = false;

                                if (GetBitState(bFirst, 6) && !ButtonState[1])
                                    ButtonState[1] = true;

                                if (!GetBitState(bFirst, 6) && ButtonState[1])
                                    ButtonState[1] = false;

                                if (GetBitState(bFirst, 5) && !ButtonState[2])
                                    ButtonState[2] = true;

                                if (!GetBitState(bFirst, 5) && ButtonState[2])
                                    ButtonState[2] = false;

                                if (GetBitState(bFirst, 4) && !ButtonState[3])
                                    ButtonState[3] = true;

                                if (!GetBitState(bFirst, 4) && ButtonState[3])
                                    ButtonState[3] = false;

                                if (GetBitState(bFirst, 3) && !ButtonState[4])
                                    ButtonState[4] = true;

                                if (!GetBitState(bFirst, 3) && ButtonState[4])
                                    ButtonState[4] = false;

                                if (GetBitState(bFirst, 2) && !ButtonState[5])
                                    ButtonState[5] = true;

                                if (!GetBitState(bFirst, 2) && ButtonState[5])
                                    ButtonState[5] = false;

                                if (GetBitState(bFirst, 1) && !ButtonState[6])
                                    ButtonState[6] = true;

                                if (!GetBitState(bFirst, 1) && ButtonState[6])
                                    ButtonState[6] = false;

                                if (GetBitState(bFirst, 0) && !ButtonState[7])
                                    ButtonState[7] = true;

                                if (!GetBitState(bFirst, 0) && ButtonState[7])
                                    ButtonState[7] = false;

                                // ButtonByte1 fills indexes 8 to 15 in the same
                                // most-significant-first order, so its position 7 is button 8.
                                if (GetBitState(ButtonByte1, 7) && !ButtonState[8])
                                    ButtonState[8] = true;

                                if (!GetBitState(ButtonByte1, 7) && ButtonState[8])
                                    ButtonState[8] = false;

                                if (GetBitState(ButtonByte1, 6) && !ButtonState[9])
                                    ButtonState[9] = true;

                                if (!GetBitState(ButtonByte1, 6) && ButtonState[9])
                                    ButtonState[9] = false;

                                if (GetBitState(ButtonByte1, 5) && !ButtonState[10])
                                    ButtonState[10] = true;

                                if (!GetBitState(ButtonByte1, 5) && ButtonState[10])
                                    ButtonState[10] = false;

                                if (GetBitState(ButtonByte1, 4) && !ButtonState[11])
                                    ButtonState[11] = true;

                                if (!GetBitState(ButtonByte1, 4) && ButtonState[11])
                                    ButtonState[11] = false;

                                if (GetBitState(ButtonByte1, 3) && !ButtonState[12])
                                    ButtonState[12] = true;

                                if (!GetBitState(ButtonByte1, 3) && ButtonState[12])
                                    ButtonState[12] = false;

                                if (GetBitState(ButtonByte1, 2) && !ButtonState[13])
                                    ButtonState[13] = true;

                                if (!GetBitState(ButtonByte1, 2) && ButtonState[13])
                                    ButtonState[13] = false;

                                if (GetBitState(ButtonByte1, 1) && !ButtonState[14])
                                    ButtonState[14] = true;

                                if (!GetBitState(ButtonByte1, 1) && ButtonState[14])
                                    ButtonState[14] = false;

                                if (GetBitState(ButtonByte1, 0) && !ButtonState[15])
                                    ButtonState[15] = true;

                                if (!GetBitState(ButtonByte1, 0) && ButtonState[15])
                                    ButtonState[15] = false;

                                // ButtonByte2 fills indexes 16 to 23, the last of the 24 buttons
                                // this report carries.
                                if (GetBitState(ButtonByte2, 7) && !ButtonState[16])
                                    ButtonState[16] = true;

                                if (!GetBitState(ButtonByte2, 7) && ButtonState[16])
                                    ButtonState[16] = false;

                                if (GetBitState(ButtonByte2, 6) && !ButtonState[17])
                                    ButtonState[17] = true;

                                if (!GetBitState(ButtonByte2, 6) && ButtonState[17])
                                    ButtonState[17] = false;

                                if (GetBitState(ButtonByte2, 5) && !ButtonState[18])
                                    ButtonState[18] = true;

                                if (!GetBitState(ButtonByte2, 5) && ButtonState[18])
                                    ButtonState[18] = false;

                                if (GetBitState(ButtonByte2, 4) && !ButtonState[19])
                                    ButtonState[19] = true;

                                if (!GetBitState(ButtonByte2, 4) && ButtonState[19])
                                    ButtonState[19] = false;

                                if (GetBitState(ButtonByte2, 3) && !ButtonState[20])
                                    ButtonState[20] = true;

                                if (!GetBitState(ButtonByte2, 3) && ButtonState[20])
                                    ButtonState[20] = false;

                                if (GetBitState(ButtonByte2, 2) && !ButtonState[21])
                                    ButtonState[21] = true;

                                if (!GetBitState(ButtonByte2, 2) && ButtonState[21])
                                    ButtonState[21] = false;

                                if (GetBitState(ButtonByte2, 1) && !ButtonState[22])
                                    ButtonState[22] = true;

                                if (!GetBitState(ButtonByte2, 1) && ButtonState[22])
                                    ButtonState[22] = false;

                                if (GetBitState(ButtonByte2, 0) && !ButtonState[23])
                                    ButtonState[23] = true;

                                if (!GetBitState(ButtonByte2, 0) && ButtonState[23])
                                    ButtonState[23] = false;

                                //設置按鍵測試OSD
                                if (null != ButtonTesMode)
                                    ButtonTesMode(ButtonState);

                                return true;

                            // Report 165 splits byte 2 into its high and low nibbles and passes
                            // byte 3 unchanged. For example, bytes 0x2A and 5 give {2, 10, 5}.
                            case 165:

                                if (null != LaunchAP)
                                    LaunchAP(new int[] {(Data[3][2] >> 4) & 0x0F , (Data[3][2]) & 0x0F, Data[3][3]});

                                return true;


                            // Sub-codes 1 to 6 share one layout in which only byte 3 is read, so
                            // only buttons 0 to 7 change and indexes 8 and up keep their earlier
                            // state.
                            case 0x01:
                            case 0x02:
                            case 0x03:
                            case 0x04:
                            case 0x05:
                            case 0x06:

                                ButtonByte1 = (byte)Data[3][3];
                                
                                if (GetBitState(ButtonByte1, 7) && !ButtonState[0])
                                    ButtonState[0] = true;
                                
                                if (!GetBitState(ButtonByte1, 7) && ButtonState[0])
                                    ButtonState[0] = false;

                                if (GetBitState(ButtonByte1, 6) && !ButtonState[1])
                                    ButtonState[1] = true;
                                
                                if (!GetBitState(ButtonByte1, 6) && ButtonState[1])
                                    ButtonState[1] = false;
                                
                                if (GetBitState(ButtonByte1, 5) && !ButtonState[2])
                                    ButtonState[2] = true;
                                
                                if (!GetBitState(ButtonByte1, 5) && ButtonState[2])
                                    ButtonState[2] = false;

                                if (GetBitState(ButtonByte1, 4) && !ButtonState[3])
                                    ButtonState[3] = true;
                                
                                if (!GetBitState(ButtonByte1, 4) && ButtonState[3])
                                    ButtonState[3] = false;

                                if (GetBitState(ButtonByte1, 3) && !ButtonState[4])
                                    ButtonState[4] = true;

                                if (!GetBitState(ButtonByte1, 3) && ButtonState[4])
                                    ButtonState[4] = false;

                                if (GetBitState(ButtonByte1, 2) && !ButtonState[5])
                                    ButtonState[5] = true;

                                if (!GetBitState(ButtonByte1, 2) && ButtonState[5])
                                    ButtonState[5] = false;

                                if (GetBitState(ButtonByte1, 1) && !ButtonState[6])
                                    ButtonState[6] = true;

                                if (!GetBitState(ButtonByte1, 1) && ButtonState[6])
                                    ButtonState[6] = false;

                                if (GetBitState(ButtonByte1, 0) && !ButtonState[7])
                                    ButtonState[7] = true;

                                if (!GetBitState(ButtonByte1, 0) && ButtonState[7])
                                    ButtonState[7] = false;

                                //設置按鍵測試OSD
                                if (null != ButtonTesMode)
                                    ButtonTesMode(ButtonState);

                                return true;

                        }

                        // Any other sub-code of report 3 reaches here and the method returns false
                        // without touching ButtonState.
                        break;

                    // In this format Data[3][1] is a button index from 0 to 11, and Data[3][2] is
                    // 1 for pressed or 0 for released. For example, bytes 0x0A and 1 set
                    // ButtonState[10]. An index above 0x0b, or a state other than 0 or 1, changes
                    // nothing, yet ButtonTesMode is still called and true is returned.
                    case 0xa6:
                        byte ButtonLSB = (byte)Data[3][1];
                            ButtonByte1 = (byte)Data[3][2];
                            ButtonByte2 = (byte)Data[3][3];

                        if (ButtonLSB == 0x00 && ButtonByte1 == 0x01 && !ButtonState[0])
                            ButtonState[0] = true;
                        
                        if (ButtonLSB == 0x00 && ButtonByte1 == 0x00 && ButtonState[0])
                            ButtonState[0] = false;

                        if (ButtonLSB == 0x01 && ButtonByte1 == 0x01 && !ButtonState[1])
                            ButtonState[1] = true;
                        
                        if (ButtonLSB == 0x01 && ButtonByte1 == 0x00 && ButtonState[1])
                            ButtonState[1] = false;
                        
                        if (ButtonLSB == 0x02 && ButtonByte1 == 0x01 && !ButtonState[2])
                            ButtonState[2] = true;

                        if (ButtonLSB == 0x02 && ButtonByte1 == 0x00 && ButtonState[2])
                            ButtonState[2] = false;

                        if (ButtonLSB == 0x03 && ButtonByte1 == 0x01 && !ButtonState[3])
                            ButtonState[3] = true;
                        
                        if (ButtonLSB == 0x03 && ButtonByte1 == 0x00 && ButtonState[3])
                            ButtonState[3] = false;

                        if (ButtonLSB == 0x04 && ButtonByte1 == 0x01 && !ButtonState[4])
                            ButtonState[4] = true;

                        if (ButtonLSB == 0x04 && ButtonByte1 == 0x00 && ButtonState[4])
                            ButtonState[4] = false;

                        if (ButtonLSB == 0x05 && ButtonByte1 == 0x01 && !ButtonState[5])
                            ButtonState[5] = true;
                        
                        if (ButtonLSB == 0x05 && ButtonByte1 == 0x00 && ButtonState[5])
                            ButtonState[5] = false;

                        if (ButtonLSB == 0x06 && ButtonByte1 == 0x01 && !ButtonState[6])
                            ButtonState[6] = true;
                        
                        if (ButtonLSB == 0x06 && ButtonByte1 == 0x00 && ButtonState[6])
                            ButtonState[6] = false;

                        if (ButtonLSB == 0x07 && ButtonByte1 == 0x01 && !ButtonState[7])
                            ButtonState[7] = true;
                        
                        if (ButtonLSB == 0x07 && ButtonByte1 == 0x00 && ButtonState[7])
                            ButtonState[7] = false;

                        if (ButtonLSB == 0x08 && ButtonByte1 == 0x01 && !ButtonState[8])
                            ButtonState[8] = true;
                        
                        if (ButtonLSB == 0x08 && ButtonByte1 == 0x00 && ButtonState[8])
                            ButtonState[8] = false;

                        if (ButtonLSB == 0x09 && ButtonByte1 == 0x01 && !ButtonState[9])
                            ButtonState[9] = true;
                        
                        if (ButtonLSB == 0x09 && ButtonByte1 == 0x00 && ButtonState[9])
                            ButtonState[9] = false;

                        if (ButtonLSB == 0x0a && ButtonByte1 == 0x01 && !ButtonState[10])
                            ButtonState[10] = true;
                        
                        if (ButtonLSB == 0x0a && ButtonByte1 == 0x00 && ButtonState[10])
                            ButtonState[10] = false;

                        if (ButtonLSB == 0x0b && ButtonByte1 == 0x01 && !ButtonState[11])
                            ButtonState[11] = true;
                        
                        if (ButtonLSB == 0x0b && ButtonByte1 == 0x00 && ButtonState[11])
                            ButtonState[11] = false;

                        //設置按鍵測試OSD
                        if (null != ButtonTesMode)
                            ButtonTesMode(ButtonState);


                        // Returns true for every 0xa6 report from the matching device, whether or
                        // not a button changed.
                        return true;
                }
            }


            return false;
        }
        /// <summary>
        /// Returns the first two values of the mouse row for the matching device. In every other
        /// case it returns {0, 0}, so a caller cannot tell "no device" from "no wheel movement".
        /// </summary>
        public static int[] RawInput_Wheel_Data(int[][] Data, string deviceName)
        {
            if (DeviceInfo == null || DeviceInfo.Count == 0)
                return new int[2];

            if (deviceName.Contains(DeviceInfo[4].ToString()) && deviceName.Contains(DeviceInfo[5].ToString()))
                return new int[] { Data[1][0], Data[1][1] };

            return new int[2];
        }
        /// <summary>
        /// Always returns three values: the two values at Data[1][5] and Data[1][6], and a flag
        /// that is 1 when the device check is off or the device matches, else 0.
        /// </summary>
        public static int[] RawInput_Mouse_Move(int[][] Data, string deviceName, bool Filiter_Device = false)
        {
            // With no device info the result is {0, 0, 0}, so even the movement values are
            // dropped.
            if (DeviceInfo == null || DeviceInfo.Count == 0)
                return new int[3];

            // With filtering off, every device's movement is reported with flag 1 and deviceName
            // is not read.
            if (!Filiter_Device)
                return new int[] { Data[1][5], Data[1][6], 1 };
            else 
                if (deviceName.Contains(DeviceInfo[4].ToString()) && deviceName.Contains(DeviceInfo[5].ToString()))
                    return new int[] { Data[1][5], Data[1][6], 1 };

            return new int[] { Data[1][5], Data[1][6], 0 };
               
        }
        /// <summary>
        /// Updates mouse buttons 0 to 4 from one 16-bit value and always returns false, so callers
        /// learn about changes only through ButtonTesMode.
        /// </summary>
        public static bool RawinputMouseButtonData(int[][] Data, string deviceName)
        {
            if (DeviceInfo == null || DeviceInfo.Count == 0)
                return false;

            if (deviceName.Contains(DeviceInfo[4].ToString()) && deviceName.Contains(DeviceInfo[5].ToString()))
            {
                // Only reports whose first value is 0 and whose second is non-zero are decoded.
                // Any other report leaves ButtonState alone and raises no callback.
                if (Data[1][0] == 0 && Data[1][1] != 0)
                {
                    int ButtonByte = Data[1][1];
                    
                    // The buttons use pairs of positions: the higher position of each pair (15,
                    // 13, 11, 9, 7) presses a button and the one below it (14, 12, 10, 8, 6)
                    // releases it. If both positions of a pair are set, the release test runs
                    // second and the button ends up released.
                    if (Get16BitState(ButtonByte, 15) && !ButtonState[0])
                        ButtonState[0] = true;

                    if (Get16BitState(ButtonByte, 14) && ButtonState[0])
                        ButtonState[0] = false;

                    if (Get16BitState(ButtonByte, 13) && !ButtonState[1])
                        ButtonState[1] = true;

                    if (Get16BitState(ButtonByte, 12) && ButtonState[1])
                        ButtonState[1] = false;

                    if (Get16BitState(ButtonByte, 11) && !ButtonState[2])
                        ButtonState[2] = true;

                    if (Get16BitState(ButtonByte, 10) && ButtonState[2])
                        ButtonState[2] = false;

                    if (Get16BitState(ButtonByte, 9) && !ButtonState[3])
                        ButtonState[3] = true;

                    if (Get16BitState(ButtonByte, 8) && ButtonState[3])
                        ButtonState[3] = false;

                    if (Get16BitState(ButtonByte, 7) && !ButtonState[4])
                        ButtonState[4] = true;

                    if (Get16BitState(ButtonByte, 6) && ButtonState[4])
                        ButtonState[4] = false;

                    //設置按鍵測試OSD
                    if (null != ButtonTesMode)
                        ButtonTesMode(ButtonState);
                    
                }
            }

            // The result is false on every path, even after a button change.
            return false;
        }
        /// <summary>
        /// The device test binds tighter than "|| !CheckDevice", so a false CheckDevice accepts any
        /// device. Always returns false.
        /// </summary>
        public static bool RawKeyboardinputData(int[][] Data, string deviceName, bool CheckDevice)
        {
            if (DeviceInfo == null || DeviceInfo.Count == 0)
                return false;

            if (deviceName.Contains(DeviceInfo[4].ToString()) && deviceName.Contains(DeviceInfo[5].ToString()) || !CheckDevice)
            {
                // Four values from the keyboard row are passed to Macro.ReturnKeyboardHScanCode in
                // the order 5, 2, 1, 3.
                string[] d = Macro.ReturnKeyboardHScanCode(Data[2][5], Data[2][2], Data[2][1], Data[2][3]);
                // The result is copied into an array one slot longer, and Data[2][1] is appended
                // as text. For example, a three-element d gives c[0..2] = d and c[3] =
                // Data[2][1].ToString().
                var c = new string[d.Length + 1];

                for (int i = 0 ; d.Length > i;i++)
                    c[i] = d[i];

                 c[c.Length - 1] = Data[2][1].ToString();

                RawKeyboardInput(c);
            }
                    
            return false;
        }
        /// <summary>
        /// Joins the first two bytes of Data[3] into one little-endian number and passes it on as a
        /// single string. Always returns false.
        /// </summary>
        public static bool RawHIDinputData(int[][] Data, string deviceName, bool CheckDevice)
        {
            if (DeviceInfo == null || DeviceInfo.Count == 0)
                return false;

            if (deviceName.Contains(DeviceInfo[4].ToString()) && deviceName.Contains(DeviceInfo[5].ToString()) || !CheckDevice)
            {
                string[] d = new string[1];
                // For example, bytes 52 and 18 give 52 + 18 * 256 = 4660, sent as "4660".
                d[0] = (Data[3][0] + Data[3][1] * 256).ToString();
                     
                    RawHIDInputX(d);
            }

            return false;
        }
        /// <summary>
        /// Passes the second and then the first mouse-row value to Macro.GetMouseData, in that
        /// swapped order, and forwards the resulting strings. Always returns false.
        /// </summary>
        public static bool RawMouseinputData(int[][] Data, string deviceName, bool CheckDevice)
        {
            if (DeviceInfo == null || DeviceInfo.Count == 0)
                return false;

            if (deviceName.Contains(DeviceInfo[4].ToString()) && deviceName.Contains(DeviceInfo[5].ToString()) || !CheckDevice)
            {
                string[] d = Macro.GetMouseData(Data[1][1], Data[1][0]);
                
                RawMouseInput(d);
            }

            return false;
        }
        /// <summary>
        /// Records one raw event into MacroUIData. Returns true only when a key-up or key-down
        /// entry was appended and the list stayed within its limit. A repeated modifier key-down, a
        /// non-key action, an exception and a trimmed list all return false.
        /// </summary>
        public static bool RawInput_Record_Mouse_Keyboard(int[][] RawData, bool WithDelay, bool SetDelay, string Delay, bool RecordMove)
        {
            // While recording is off, every call clears the three Macro timers and stops and
            // resets the stopwatch. The next call made with recording on then enters the start
            // branch below.
            if (Enable_Macro_Record == false)
            {
                Macro.Time1 = 0;
                Macro.Time2 = 0;
                Macro.Time3 = 0;
                Macro.Watchtime.Stop();
                Macro.Watchtime.Reset();

                return false;
            }
                            
            // The stopwatch starts on the first event after recording is enabled. Delays are
            // measured from that point, and the steps are counted on from those in MacroUIData.
            if (Enable_Macro_Record == true && Macro.Watchtime.IsRunning == false)
            {
                Macro.StartRecord(MacroUIData.Count);
                Macro.Watchtime.Reset();
                Macro.Watchtime.Start();
            }

            // The key table is built lazily on the first recorded event, when its first slot is
            // still empty.
            if (Macro.KeyboardDatax[0] == null)
                Macro.initKeyDatax();

            // Macro.RecordMacro returns two entries. The second is stored only when RecordMove is
            // set, and the first is the key or button event handled below.
            KeyData = Macro.RecordMacro(RawData);

            // The single & evaluates both sides, which is harmless here since neither has side
            // effects.
            if (KeyData[1] != null & RecordMove)
            {
                if (KeyData[1].Action != null)
                {
                    // Kcode is read as hexadecimal and stored as decimal text, so "1E" becomes
                    // "30". Action joins the action with the upper-cased boolean, so "Key down"
                    // for a keyboard event becomes "Key downFALSE".
                    Data MoveData = new Data()
                    {
                        IsMouse = KeyData[1].IsMouse,
                        KeyOrDelay = KeyData[1].Button,
                        DownOrUp = KeyData[1].Action,
                        Action = KeyData[1].Action + KeyData[1].IsMouse.ToString().ToUpper(),
                        ms = KeyData[1].Delay,
                        ScanCode = Convert.ToInt32(KeyData[1].Kcode, 16).ToString()
                    };

                    MacroUIData.Add(MoveData);

                    // If this entry pushed the list past the limit, the list is trimmed and the
                    // key event in KeyData[0] is not recorded.
                    if (checkMacroLength())
                        return false;
                }
            }

            // With no button in the first entry there is nothing more to record.
            if (KeyData[0].Button == null)
                return false;

            //加速鍵盤logic 取 Keyboard up down
            if (KeyData[0].IsMouse == false && KeyData[0].Action == "Key down")
            {
                // Each of the eight modifiers has a flag that is set on its first key-down.
                // Further key-downs of that modifier return false until its key-up clears the
                // flag, so only one down is recorded per press. Other keys are not filtered.
                if (KeyData[0].Button == "L-Ctrl")
                {
                    if (Lctrl == true)
                        return false;

                    Lctrl = true;
                }
                else if (KeyData[0].Button == "L-Shift")
                {
                    if (Lshift == true)
                        return false;

                    Lshift = true;
                }
                else if (KeyData[0].Button == "L-Alt")
                {
                    if (Lalt == true)
                        return false;

                    Lalt = true;
                }
                else if (KeyData[0].Button == "L-Win")
                {
                    if (Lwin == true)
                        return false;

                    Lwin = true;
                }
                else if (KeyData[0].Button == "R-Ctrl")
                {
                    if (Rctrl == true)
                        return false;

                    Rctrl = true;
                }
                else if (KeyData[0].Button == "R-Shift")
                {
                    if (Rshift == true)
                        return false;

                    Rshift = true;
                }
                else if (KeyData[0].Button == "R-Alt")
                {
                    if (Ralt == true)
                        return false;

                    Ralt = true;
                }
                else if (KeyData[0].Button == "R-Win")
                {
                    if (Rwin == true)
                        return false;

                    Rwin = true;
                }
            }
            else if(KeyData[0].IsMouse == false && KeyData[0].Action == "Key up")
            {
                // A key-up clears the modifier flag and then goes on to be recorded, even if no
                // matching down was seen.
                if (KeyData[0].Button == "L-Ctrl")
                {
                    if (Lctrl == true)
                        Lctrl = false;
                }
                else if (KeyData[0].Button == "L-Shift")
                {
                    if (Lshift == true)
                        Lshift = false;
                }
                else if (KeyData[0].Button == "L-Alt")
                {
                    if (Lalt == true)
                        Lalt = false;
                }
                else if (KeyData[0].Button == "L-Win")
                {
                    if (Lwin == true)
                        Lwin = false;
                }
                else if (KeyData[0].Button == "R-Ctrl")
                {
                    if (Rctrl == true)
                        Rctrl = false;
                }
                else if (KeyData[0].Button == "R-Shift")
                {
                    if (Rshift == true)
                        Rshift = false;
                }
                else if (KeyData[0].Button == "R-Alt")
                {
                    if (Ralt == true)
                        Ralt = false;
                }
                else if (KeyData[0].Button == "R-Win")
                {
                    if (Rwin == true)
                        Rwin = false;
                }
            }
            //加速鍵盤logic 取 Keyboard up down

            D = new Data()
            {
                ms = "0"
            };

            // Only key-up and key-down actions are recorded; anything else returns false. D has
            // already been replaced by then, and checkMacroLength compares against it.
            if (KeyData[0].Action == "Key up" || KeyData[0].Action == "Key down")
            {
                try
                {
                    // The delay of this event is written onto the previous list entry, because it
                    // measures the gap after that entry. The new entry itself always gets "0".
                    if (KeyData[0].Delay != "0" && KeyData[0].Delay != null)
                    {
                        D.ms                = KeyData[0].Delay;

                        //定義Row檔案delay設定
                        if         (WithDelay){
                            // WithDelay takes precedence over SetDelay. For example, with
                            // WithDelay false, SetDelay true and Delay "50", the previous entry
                            // gets ms "50".
                            D.ms = KeyData[0].Delay;
                        } else if (SetDelay){
                            D.ms = Delay;
                        } else {
                            D.ms = "0";
                        }

                        //set last record delay.
                        var last_line = MacroUIData[MacroUIData.Count - 1];
                        // The entry is removed and appended again at the same last position, so
                        // the list order does not change. Any exception in this block, such as a
                        // Kcode that is not valid hexadecimal, is swallowed and ends with false.
                        last_line.ms = D.ms;
                        MacroUIData.RemoveAt(MacroUIData.Count - 1);
                        MacroUIData.Add(last_line);
                        }

                    if (KeyData[0].Action == "Key up") {D.DownOrUp = "Key up";}
                    else
                    if (KeyData[0].Action == "Key down") { D.DownOrUp = "Key down"; }

                    D.IsMouse               = KeyData[0].IsMouse;
                    D.KeyOrDelay            = KeyData[0].Button;
                    D.Action                = KeyData[0].Action + KeyData[0].IsMouse.ToString().ToUpper();
                    D.ms                    = "0";
                    D.ScanCode              = Convert.ToInt32(KeyData[0].Kcode, 16).ToString();
                    // Every recorded key entry gets a count of "1".
                    D.No                    = "1";

                    MacroUIData.Add(D);

                    // As with the move entry, crossing the limit trims the list and reports false
                    // even though the entry was appended first.
                    if (checkMacroLength())
                        return false;

                    return true;
                }
                catch (Exception ex) { }
            }

            return false;
        }
        /// <summary>
        /// Returns true whenever the list held more than 510 entries on entry, after trying to trim
        /// it. It does not cut the list to a fixed size, so the count can stay above 510.
        /// </summary>
        private static bool checkMacroLength()
        {
            // When the recorded list grows past the limit of 510 entries, trailing
            // key-down entries are dropped first. This keeps a press with no matching release from
            // being left at the end of the macro.
            if (MacroUIData.Count > 510)
            {
                int idx = MacroUIData.Count - 1;

                // Trailing key-downs are popped until a non-down entry is reached or the list is
                // empty. For example, 512 entries ending in up, down lose only the final down and
                // leave 511. If the last entry is an up, nothing is removed.
                while (MacroUIData.Count > 0)
                {
                    var item = MacroUIData[MacroUIData.Count - 1];

                    if (item.DownOrUp == "Key down")
                    {
                        MacroUIData.RemoveAt(MacroUIData.Count - 1);
                        idx = idx - 1;
                    }
                    else
                        break;
                }

                // The second stage runs only when popping trailing downs did not bring the count
                // down to 510, and only when the list now ends in a key-up.
                if (MacroUIData.Count > 510)         
                {
                    var end = MacroUIData[MacroUIData.Count - 1];

                    if (end.DownOrUp == "Key up")
                    {
                        int i = MacroUIData.Count - 1;

                        // The scan starts at the last index and moves toward the front.
                        while (i >= 0) 
                        {
                            // The condition compares the last entry with D, the most recently
                            // recorded event, not entry i. The loop ends after the first entry.
                            if (MacroUIData[i].DownOrUp == "Key down" && end.KeyOrDelay == D.KeyOrDelay)// remove the first key down key
                            {
                                MacroUIData.RemoveAt(i);

                                end = MacroUIData[MacroUIData.Count - 1];

                                // After a removal, if the new last entry is still a key-up, i is
                                // raised by one so that the decrement below examines the same
                                // index again.
                                if (end.DownOrUp == "Key up")
                                    i = i + 1;
                            }

                            i = i - 1;
                        }
                    }
                }

                return true;
            }

            return false;
        }
        /// <summary>
        /// This method and the five wrappers after it pass their arguments straight to the matching
        /// Macro method and return its result unchanged.
        /// </summary>
        public static byte[] Loadmacrofile(string[] MacroTxtData)
        {

                return Macro.Loadmacrofile(MacroTxtData);
        }
        /// <summary>
        /// Creates any missing folders, then writes the built-in default macro into both the cache
        /// folder and the main folder. Paths are joined by plain concatenation, so each folder
        /// value must already end with a separator.
        /// </summary>
        public static bool CreateNewMacroFile(string MacroName)
        {
            if (!Directory.Exists(MacroFolder))
                Directory.CreateDirectory(MacroFolder);

            if (!Directory.Exists(MacroCacheFolder))
                Directory.CreateDirectory(MacroCacheFolder);

            try
            {
                // WriteAllBytes overwrites an existing file with the same name. If the second
                // write fails, the cache copy written first stays in place and the method returns
                // false. Folder creation sits outside the try, so its errors are not caught here.
                File.WriteAllBytes(MacroCacheFolder + MacroName + MacroExt,       Resources.MacroDefault);
                File.WriteAllBytes(MacroFolder + MacroName + MacroExt,            Resources.MacroDefault);

                return true;
            }
            catch (Exception ex) { }

            return false;
        }
        public static bool HDD_MacroSave(string MacroName, string Method, string DelayMode, int RepeatCount, int CommandDelay)
        {
            return Macro.HDD_MacroSave(MacroName, Method, DelayMode, RepeatCount, CommandDelay);
        }
        /// <summary>
        /// The four settings are passed by reference so that Macro.LoadMacroDataToUI can fill them
        /// from the stored macro.
        /// </summary>
        public static bool LoadMacroDataToUI(string MacroSelectName, ref string Method, ref string DelayMode, ref int RepeatCount, ref int CommandDelay)
        {
            return Macro.LoadMacroDataToUI(MacroSelectName, ref Method, ref DelayMode, ref RepeatCount, ref CommandDelay);
        }
        public static string[] LoadMacroFileList()
        {
            return Macro.LoadMacroFileList();
        }
        public static bool HDD_MacroDelete(string MacroName)
        {
            return Macro.HDD_MacroDelete(MacroName);
        }
        public static bool HDD_MacroOpen(System.Windows.Window W)
        {
            return Macro.HDD_MacroOpen(W);
        }
        /// <summary>
        /// Lets the user pick a text file and parses each line as '#'-separated hexadecimal fields.
        /// It packs the lines into a macro buffer with a header and a two's-complement checksum,
        /// and writes it to slot MacroNum. Only when the device acknowledges is the button bound to
        /// that macro.
        /// </summary>
        public static bool SetTestModeMacroData(byte Button, byte MacroNum, byte Method, byte Repeat)
        {
            System.Windows.Forms.OpenFileDialog openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            openFileDialog1.FileName = "";
            openFileDialog1.InitialDirectory = null;
            openFileDialog1.Filter = ("Macro txt(*.txt)|*.txt");

            if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                int length = 0;
                string[] macroDataText = System.IO.File.ReadAllLines(openFileDialog1.FileName);
                // Each line is stored in four columns, so a line may hold at most four fields. An
                // empty field cannot be parsed as hexadecimal.
                int[,] macroDataValue = new int[macroDataText.Length, 4];


                for (int i = 0; macroDataText.Length > i; i++)
                {
                    string[] data = macroDataText[i].Split('#');

                    for (int y = 0; data.Length > y; y++)
                    {
                        macroDataValue[i, y] = Convert.ToInt32(data[y], 16);
                    }
                }

                // The device check comes after the file has been chosen and parsed, so the dialog
                // appears even when no device is in use.
                if (UseDevice == "")
                    return false;


                var MacroBuf = new byte[MacroSize];

                for (int j = 0; MacroSize > j; j++)
                {   
                    MacroBuf[j] = 0;
                }

                // Header layout: byte 0 is the method, byte 1 the repeat count, byte 2 a fixed 1,
                // and bytes 3 and 4 the body length. Records start at offset 5.
                MacroBuf[0] = Method;
                MacroBuf[1] = Repeat;
                MacroBuf[2] = 0x01;

                for (int i = 0; macroDataValue.GetLength(0) > i; i++)
                {
                    if (macroDataValue[i, 0] == 3)
                    {
                        // A type 3 record takes six bytes, and every record is written at the
                        // running length, so the next line starts after all six.
                        MacroBuf[5 + length] = (byte)macroDataValue[i, 0];
                        // The six bytes are the type, then column 3 as low and high bytes, then a
                        // fixed 1, then column 2 as low and high bytes. For example, a column 3
                        // value of 300 is stored as 44 and 1.
                        MacroBuf[5 + length + 1] = (byte)(macroDataValue[i, 3] % 256);
                        MacroBuf[5 + length + 2] = (byte)(macroDataValue[i, 3] / 256);
                        MacroBuf[5 + length + 3] = 1;
                        MacroBuf[5 + length + 4] = (byte)(macroDataValue[i, 2] % 256);
                        MacroBuf[5 + length + 5] = (byte)(macroDataValue[i, 2] / 256);

                        length = length + 6;
                    }
                    else
                    {
                        // Other record types pack the type and flag into one byte as type + flag *
                        // 128, then a fixed 1, then the delay split into low and high bytes by the
                        // 256 divisor.
                        MacroBuf[5 + length] = (byte)(macroDataValue[i, 0] + macroDataValue[i, 1] * 128);
                        // For example, a line with type 1 and flag 1 gives a first byte of 1 + 1 *
                        // 128 = 129.
                        MacroBuf[5 + length + 1] = 1;
                        MacroBuf[5 + length + 2] = (byte)(macroDataValue[i, 2] % 256);
                        MacroBuf[5 + length + 3] = (byte)(macroDataValue[i, 2] / 256);

                        length = length + 4;
                    }
                }

                // The body length is stored little-endian in bytes 3 and 4. For example, ten
                // four-byte records give 40, stored as 40 and 0.
                MacroBuf[3] = (byte)(length % 256);
                MacroBuf[4] = (byte)(length / 256);

                byte MacroCheckSum = 0;

                // The checksum is chosen so that the bytes plus the checksum add up to 0 modulo
                // 256. For example, a sum of 0x30 gives 0xFF - 0x30 + 1 = 0xD0, and 0x30 + 0xD0 =
                // 0x100, which is 0 in a byte. A sum of 0 keeps a checksum of 0.
                for (int i = 0; i < ProfileMemSize; i++)
                    MacroCheckSum = (byte)(MacroCheckSum + MacroBuf[i]);

                if (MacroCheckSum != 0)
                    MacroCheckSum = Convert.ToByte(0xFF - MacroCheckSum + 1);
                 
                    // The report is five header bytes (ReportID, command 0xC6, 0x01, slot number,
                    // checksum) followed by the whole MacroBuf.
                    var Buffer = new byte[MacroSize + 5];
                    Buffer[0] = ReportID;
                    Buffer[1] = 0xC6;
                    Buffer[2] = 0x01;
                    Buffer[3] = MacroNum;
                    Buffer[4] = MacroCheckSum;

                    for (int i = 5; MacroSize + 5 > i; i++)
                    {
                        Buffer[i] = MacroBuf[i - 5];
                    }

                // The write is followed directly by a read of the status report, and Buffer is
                // replaced with that reply before it is checked.
                SetFeature(Buffer, MacroWriteDelay);
                GetFeature(out Buffer, 0x0C);

                // The write counts as accepted only when the read-back report holds ReportID,
                // the ack byte 0xB0 and the command byte, and its status byte is 1. Only then is
                // the button bound and the setting enabled.
                if (System.Convert.ToInt16(Buffer[0]) == ReportID && System.Convert.ToInt16(Buffer[1]) == 0xB0 && System.Convert.ToInt16(Buffer[2]) == 0xC6 && System.Convert.ToInt16(Buffer[3]) == 1)
                {
                    WriteButtonFunction(Button, "Macro", MacroNum, 0);
                    EnableSetting();
                    return true;
                }

                return false;
            }

            return false;
        }
        /// <summary>
        /// Writes one macro slot, choosing the framing by the value of DeviceInfo[1]. For 0x86 it
        /// sends two 128-byte halves. For 0x806 it sends one checksummed report. Any other value
        /// returns false without sending anything.
        /// </summary>
        internal static bool SetMacroData(byte idx, byte[] MacroData)
        {
            if (Convert.ToInt32(DeviceInfo[1]) == 0x86)
            {
                // In this framing byte 4 carries the half index (0 or 1) instead of a checksum.
                // MacroData must therefore hold at least 256 bytes, and MacroSize must be at least
                // 128.
                for (byte i = 0; 2 > i; i++)
                {
                    var Buffer = new byte[MacroSize + 5];
                    Buffer[0] = ReportID;
                    Buffer[1] = 0xC6;
                    Buffer[2] = 0x01;
                    Buffer[3] = idx;
                    Buffer[4] = i;

                    for (int j = 0; 128 > j; j++)
                    {
                        Buffer[5 + j] = MacroData[j + (i * 128)];
                    }

                    // These halves use a fixed delay of 70, not MacroWriteDelay.
                    SetFeature(Buffer, 70);
                    GetFeature(out Buffer, 0x0C);

                    // Both halves are sent; a half that is not acknowledged ends with false.
                    if (!(System.Convert.ToInt16(Buffer[0]) == ReportID && System.Convert.ToInt16(Buffer[1]) == 0xB0 && System.Convert.ToInt16(Buffer[2]) == 0xC6 && System.Convert.ToInt16(Buffer[3]) == 1))
                    {
                        return false;
                    }
                }
                return true;
                
            }
            else
            if (Convert.ToInt32(DeviceInfo[1]) == 0x806)
            {
                // The checksum is computed the same way as in SetTestModeMacroData, but over
                // MacroData's own length. For example, bytes summing to 0x1F5 give a low byte of
                // 0xF5 and a checksum of 0x0B.
                byte MacroCheckSum = 0;

                for (int i = 0; i < MacroData.Length; i++)
                    MacroCheckSum = (byte)(MacroCheckSum + MacroData[i]);

                if (MacroCheckSum != 0)
                    MacroCheckSum = Convert.ToByte(0xFF - MacroCheckSum + 1);

                var Buffer = new byte[MacroSize + 5];
                Buffer[0] = ReportID;
                Buffer[1] = 0xC6;
                Buffer[2] = 0x01;
                Buffer[3] = idx;
                Buffer[4] = MacroCheckSum;

                // MacroData is copied behind the header, so its length must not exceed MacroSize.
                // Any remaining bytes stay zero.
                for (int i = 5; MacroData.Length + 5 > i; i++)
                    Buffer[i] = MacroData[i - 5];


                    SetFeature(Buffer, MacroWriteDelay);
                    GetFeature(out Buffer, 0x0C);

                    // Returns true only for an acknowledged write; an unacknowledged one falls
                    // through to false.
                    if (System.Convert.ToInt16(Buffer[0]) == ReportID && System.Convert.ToInt16(Buffer[1]) == 0xB0 && System.Convert.ToInt16(Buffer[2]) == 0xC6 && System.Convert.ToInt16(Buffer[3]) == 1)
                    {
                        return true;
                    }
            }
            return false;
        }
        /// <summary>
        /// Sends one command holding the LED index and three colour bytes, and returns
        /// SendCommand's result. Color must have at least three entries.
        /// </summary>
        public static bool SetLEDTestMode(byte LED, byte[] Color)
        {
            if (UseDevice == "")
                return false;


                return SendCommand(new byte[] { 0x0C, 0xC4, 0x03, 0x02, 0x03, LED, Color[0], Color[1], Color[2] }, 10);
                
               
        }
        /// <summary>
        /// Sends four commands in a fixed order. The results of the first three are ignored, and
        /// only the fourth decides the return value.
        /// </summary>
        public static bool SetGalsaFenLEDTestMode(byte LED, byte[] Color)
        {
            if (UseDevice == "")
                return false;

            SendCommand(new byte[] { 0x00, 0x00, 0x00, 0x00, 0x05, 0x02, 0x00, 0x00, 0x01, 0x06, 0x10, 0x01 }, 10);
            SendCommand(new byte[] { 0x00, 0x00, 0x00, 0x00, 0x05, 0x02, 0x00, 0x01, 0x01, 0x06, 0x10, 0x01 }, 10);
            // The colour is sent twice, once with byte 7 set to 1 and once with it set to 0.
            SendCommand(new byte[] { 0x00, 0x00, 0x00, 0x00, 0x04, 0x02, 0x01, 0x01, Color[0], Color[1], Color[2] }, 10);
            

            return SendCommand(new byte[] { 0x00, 0x00, 0x00, 0x00, 0x04, 0x02, 0x01, 0x00, Color[0], Color[1], Color[2] }, 10);


        }

        public static bool SetASUSLEDTestMode(byte LED, byte[] Color)
        {
            if (UseDevice == "")
                return false;

            // An eight-byte buffer with the colour in bytes 5 to 7 is sent through
            // SetInterrupt_out, which takes it by reference.
            byte[] tmpBuf = new byte[] { 0x00, 0xFA, 0x01, 0x00, 0x00, Color[0], Color[1], Color[2] };

            return SetInterrupt_out(ref tmpBuf, 10);
        }


        /// <summary>
        /// The ID is stored at memory address 147, the same address GetEEPROM_ID_AP reads.
        /// </summary>
        public static bool SetEEPROM_ID_AP(byte ID)
        {
            return WriteMemData(147, ID, true);
        }

        public static bool GetEEPROM_ID_AP(ref byte ID)
        {
            // The ID is read into the caller's variable, and the result of ReadMemData is
            // returned.
            return ReadMemData(147, ref ID, true);
        }


        /// <summary>
        /// Returns six fixed model entries joined by "\n", with no trailing newline.
        /// </summary>
        public static string Support_Device()
        {
            return "MP416(Renvavan)" + "\n" + "MP423(Renvavan)" + "\n" + "MP453(Renvavan)" + "\n" + "MP451(Renvavan)" + "\n" + "MP452(Renvavan)" + "\n" + "MP458(Renvavan)";
        }
    }
}
