/*
 * Reads and writes single bytes of device memory by sending a command with SetFeature and reading
 * replies with GetFeature. It also applies a few settings built on those writes and decodes vendor
 * report rows into state updates and callbacks. Each memory method splits the address into bytes
 * and sends the command unless the caller says it was already sent. It then accepts only a reply
 * that echoes the command and the address. The retry schemes differ: ReadMemData and WriteMemData
 * poll in a loop, WriteSROMData recurses and counts in the static Retry shared with them, and the
 * two single-byte-address methods recurse with a Retries argument, following replies that ask for
 * another poll or a resend. RawInput_Vendor_Data checks the device name against DeviceInfo and
 * dispatches on a type byte to update ProfileData, ButtonState or the cursor.
 */
using System;
using System.Windows;
using System.Windows.Forms;
using System.IO;
namespace SDK;
// control the API
public partial class API
{
    ///////////////////////////////////////////
    // Function
    /////////////////////////////////////////////
    #region R/W Data
    public static bool ReadMemData(int Address, ref byte MemData,bool Setcommand=true)
    {
        // Reads one byte at Address into MemData and returns true only when a matching reply
        // arrives. With Setcommand false, the read command is taken as already sent and only
        // replies are polled. When UseDevice is empty, MemData is left as it was.
        if (UseDevice == "")
        {
            return false;
        }
        // Retry is static and may hold a count left by an earlier call, so it is reset before this
        // loop counts up to 50 polls.
        Retry = 0;
        // The address is split into bytes using 256 as the base: low is
        // the remainder, high the quotient and high2 the quotient of that again. The byte casts
        // keep only the low eight bits of each part, so the reply can be matched byte for byte
        // against what was sent.
        byte low = (byte)((Address) % 256);
        // Example: Address 0x012345 gives low 0x45, high 0x0123 cut to 0x23, and high2 0x01. Bits
        // above 0xFFFFFF are lost.
        byte high = (byte)((Address) / 256);
        byte high2 = (byte)((Address) / 256 / 256);

        if (Setcommand)//Send conmand, false mean already send
        {
            // The read command is 0xDF followed by the low, high and high2 address bytes.
            Setcommand = SetFeature(new byte[] { ReportID, 0xDF, low, high, high2, 0x00, 0x00 }, 7, 0u);
        }
        else
        {
            Setcommand = true;
        }
        do
        {
            Retry++;
            byte[] Feature_report;//get this report back

            // If GetFeature itself fails, the loop ends at once with ErrorData and false.
            if (GetFeature(out Feature_report, 12))// get data, true mean feature report was get something
            {
                // Full echo of 0xDF and all three address bytes; the data byte follows them at
                // index 6.
                if (Feature_report[0] == ReportID
                    && Feature_report[1] == 0xB0
                    && Feature_report[2] == 0xDF
                    && Feature_report[3] == low
                    && Feature_report[4] == high
                    && Feature_report[5] == high2)//Data get you want want
                {
                    Retry = 0;
                    MemData = Feature_report[6];
                    return true;
                }
                // Shorter echo with 0xC0 and only two address bytes, so the data sits one place
                // earlier, at index 5. high2 is not compared, so this form matches on the low two
                // address bytes alone.
                if (Feature_report[0] == ReportID
                    && Feature_report[1] == 0xB0
                    && Feature_report[2] == 0xC0
                    && Feature_report[3] == low
                    && Feature_report[4] == high)//Data get you want want
                {
                    Retry = 0;
                    MemData = Feature_report[5];
                    return true;
                }
                else if (Feature_report[0] == 0xB0
                    && Feature_report[1] == 0xC0)
                {
                    // This reply form starts with 0xB0 instead of ReportID and has no address
                    // check. The data index depends on DeviceInfo[6]: values in 0x4000 to 0x4099
                    // or 0x7500 to 0x7599 use index 4, and any other value uses index 5. The
                    // bounds are hex, so 0x40A0 falls outside the first range.
                    Retry = 0;
                    if ((Convert.ToInt32(DeviceInfo[6]) >= 0x4000 && Convert.ToInt32(DeviceInfo[6]) <= 0x4099) || (Convert.ToInt32(DeviceInfo[6]) >= 0x7500 && Convert.ToInt32(DeviceInfo[6]) <= 0x7599))
                    {
                        MemData = Feature_report[4];
                    }
                    else
                    {
                        MemData = Feature_report[5];
                    }
                    return true;

                }
            }
            else//Send wrong
            {
                MemData = ErrorData;//0xff;
                return false;

            }
        } while (Retry < 50);//Buffer buffer 
        // Reached after 50 polls whose replies matched none of the accepted forms.
        MemData = ErrorData;//0xff;
        return false;
    }
    /// <summary>
    /// Writes MemData to Address and returns true when the device confirms. The Setcommand handling
    /// and the polling loop of up to 50 replies follow ReadMemData.
    /// </summary>
    public static bool WriteMemData(int Address, byte MemData,bool Setcommand=true)
    {
        if (UseDevice == "")
        {
            return false;
        }
        // Reset for the same reason as in ReadMemData, since Retry is shared.
        Retry = 0;
        byte low = (byte)((Address ) % 256);
        byte high = (byte)((Address) / 256);
        byte high2 = (byte)((Address) / 256 / 256);
        if (Setcommand)
        {
            // The command layout depends on DeviceInfo[6]. Values in 0x4000 to 0x4099 or 0x7500 to
            // 0x7599 send two address bytes with the data in the fifth slot, and others send three
            // address bytes with the data in the sixth. Example: writing 0x7F to 0x0094 sends
            // ReportID, 0xDE, 0x94, 0x00, 0x7F in the first case and ReportID, 0xDE, 0x94, 0x00,
            // 0x00, 0x7F otherwise.
            if (Convert.ToInt32(DeviceInfo[6]) >= 0x4000 && Convert.ToInt32(DeviceInfo[6]) <= 0x4099)
            {
                Setcommand = SetFeature(new byte[] { ReportID, 0xDE, low, high, MemData, 0x00, 0x00 }, 17, 0u);
            }
            else if ((Convert.ToInt32(DeviceInfo[6]) >= 0x7500 && Convert.ToInt32(DeviceInfo[6]) <= 0x7599))
            {
                Setcommand = SetFeature(new byte[] { ReportID, 0xDE, low, high, MemData, 0x00, 0x00 }, 17, 0u);
            }
            else
            {
                Setcommand = SetFeature(new byte[] { ReportID, 0xDE, low, high, high2, MemData, 0x00 }, 17, 0u);
            }
        }
        else
        {
            Setcommand = true;
        }
        do
        {

            Retry++;
            byte[] Feature_report;

            if (GetFeature(out Feature_report, 12))
            {
                // Two reply forms count as confirmation: a full 0xDE echo with all three address
                // bytes, or a reply starting 0xB0, 0xC1 with no ReportID and no address check.
                // MemData is a value parameter, so only the bool reaches the caller.
                if (Feature_report[0] == ReportID
                    && Feature_report[1] == 0xB0
                    && Feature_report[2] == 0xDE
                    && Feature_report[3] == low
                    && Feature_report[4] == high
                    && Feature_report[5] == high2)//Data get you want want
                {
                    Retry = 0;
                    MemData = Feature_report[6];
                    return true;
                }
                else if (Feature_report[0] == 0xB0
                    && Feature_report[1] == 0xC1)
                {
                    Retry = 0;
                    MemData = Feature_report[3];
                    return true;

                }
            }
            else
            {
                // A failed GetFeature ends the write at once, without further polling.
                MemData = ErrorData;//0xff;
                return false;

            }
        } while (Retry < 50);
        // After 50 replies that matched neither form, the write is reported as failed.
        MemData = ErrorData;//0xff;
        return false;
    }
    /// <summary>
    /// The retry count is carried across recursive calls through the static Retry. It is not reset
    /// on entry, so the count of 50 covers the whole chain of resends and re-polls for one write.
    /// It is reset to 0 whenever the chain ends, through success, a failure or the limit.
    /// </summary>
    public static bool WriteSROMData(int Address, byte MemData, bool Setcommand = true)
    {
        // Always sends the three-address-byte layout, unlike WriteMemData. Replies that ask for a
        // re-poll or a resend are handled by calling itself.
        if (UseDevice == "")
        {
            return false;
        }
        // Every call, first or recursive, adds one to Retry, and the 51st call in a chain gives up
        // with false.
        Retry = Retry + 1;
        if (Retry > 50)
        {
            Retry = 0;
            MemData = ErrorData;//0xff;
            return false;
        }
        byte low = (byte)((Address) % 256);
        byte high = (byte)((Address) / 256);
        byte high2 = (byte)((Address) / 256 / 256);

        if (Setcommand)
        {
            Setcommand = SetFeature(new byte[] { ReportID, 0xDE, low, high, high2, MemData, 0x00 }, 17, 0u);
        }
        else
        {
            Setcommand = true;
        }
        // A failed send does not end the write. The else branch calls again with Setcommand true
        // to resend, and that call still counts in Retry.
        if (Setcommand)
        {
            byte[] Feature_report;

            if (GetFeature(out Feature_report, 12))
            {
                // The success forms are the same as in WriteMemData: a full 0xDE echo, or a reply
                // starting 0xB0, 0xC1.
                if (Feature_report[0] == ReportID
                    && Feature_report[1] == 0xB0
                    && Feature_report[2] == 0xDE
                    && Feature_report[3] == low
                    && Feature_report[4] == high
                    && Feature_report[5] == high2)//Data get you want want
                {
                    Retry = 0;
                    MemData = Feature_report[6];
                    return true;
                }
                else if (Feature_report[0] == 0xB0 && Feature_report[1] == 0xC1)
                {
                    Retry = 0;
                    MemData = Feature_report[3];
                    return true;

                }
                else if (Feature_report[0] == ReportID
                    && Feature_report[1] == 0xB1)
                {
                    // A reply of ReportID then 0xB1 leads to another poll for a reply without
                    // resending the command.
                    return WriteSROMData(Address, MemData, false);
                }
                else if (Feature_report[0] == ReportID
                    && Feature_report[1] == 0xB3)
                {
                    // A reply of ReportID then 0xB3 leads to the command being sent again before
                    // polling.
                    return WriteSROMData(Address, MemData, true);
                }
                // Any other reply is final. Retry is reset so the next write starts its own count.
                Retry = 0;
                MemData = ErrorData;//0xff;
                return false;
            }
            else
            {
                Retry = 0;
                MemData = ErrorData;//0xff;
                return false;
            }
        }
        else
        {
            return WriteSROMData(Address, MemData, true);
        }         
    }
    /// <summary>
    /// Reads one byte with command 0xC5 and sub-command 0x01, using a single address byte. Only the
    /// low byte of Address is sent, so 0x105 and 0x05 read the same place. The retry count travels
    /// in the Retries argument and does not touch the static Retry.
    /// </summary>
    public static bool ReadSenMemData(int Address, ref byte MemData,bool Setcommand=true, int Retries = 0)
    {
        if (UseDevice == "")
        {
            return false;
        }
        byte low = (byte)((Address) % 256);

        if (Setcommand)
        {
            Setcommand = SetFeature(new byte[] { ReportID, 0xC5, 0x01, low, 0x00, 0x00, 0x00, 0x00 }, 7, 0u);
        }
        else
        {
            Setcommand = true;
        }
        // If the send failed, the read fails at once with ErrorData rather than resending.
        if (Setcommand)
        {
            byte[] Feature_report;

            if (GetFeature(out Feature_report, 12))
            {
                // A match needs 0xC5, the read sub-command 0x01 and the echoed low address byte.
                // The value is read from index 6, and index 5 is not used.
                if (Feature_report[0] == ReportID
                    && Feature_report[1] == 0xB0
                    && Feature_report[2] == 0xC5
                    && Feature_report[3] == 0x01
                    && Feature_report[4] == low)//Data get you want want
                {
                    // Address 0 is checked further. Its value must be one of 76, 66 or
                    // 71, and otherwise it is requested up to 10 more
                    // times.
                    if (Feature_report[4] == 0x00)
                    {
                        // Example: at address 0, a first reply whose byte 6 is 66 is returned at
                        // once, while a byte 6 of 0 starts the loop below.
                        if (Feature_report[6] == 76 || Feature_report[6] == 66 || Feature_report[6] == 71)
                        {
                            MemData = Feature_report[6];
                            return true;
                        }
                        else
                        {
                            // Each pass resends the command and reads one reply, checking only the
                            // reply bytes and not the GetFeature result. If none of the 10 passes
                            // gives an accepted value, control falls through and byte 6 of the
                            // last reply read is returned with true.
                            for (int i = 0; 10 > i; i++)
                            {
                                Setcommand = SetFeature(new byte[] { ReportID, 0xC5, 0x01, low, 0x00, 0x00, 0x00, 0x00 }, 7, 0u);
                                GetFeature(out Feature_report, 12);
                                if (Feature_report[0] == ReportID
                                    && Feature_report[1] == 0xB0
                                    && Feature_report[2] == 0xC5
                                    && Feature_report[3] == 0x01
                                    && Feature_report[4] == low)//Data get you want want
                                {
                                    if (Feature_report[6] == 76 || Feature_report[6] == 66 || Feature_report[6] == 71)
                                    {
                                        MemData = Feature_report[6];
                                        return true;
                                    }
                                }
                            }
                        }
                    }
                    // Any address other than 0, or address 0 once the loop runs out, returns byte
                    // 6 of the current Feature_report.
                    MemData = Feature_report[6];
                    return true;
                }
                else if (Feature_report[0] == 0xB0 && Feature_report[1] == 0xC2)
                {
                    // A reply starting 0xB0, 0xC2 without ReportID carries the value at index 3.
                    // It is accepted without an address check.
                    MemData = Feature_report[3];
                    return true;

                }
                else if (Feature_report[0] == ReportID
                    && Feature_report[1] == 0xB1 && Retries < 50)
                {
                    // The device asked to be polled again, so only the reply is awaited. Re-polls
                    // and resends together stop after 50, and the read then fails.
                    return ReadSenMemData(Address, ref MemData, false, Retries + 1);
                }
                else if (Feature_report[0] == ReportID
                    && Feature_report[1] == 0xB3 && Retries < 50)
                {
                    // The device asked for a resend.
                    return ReadSenMemData(Address, ref MemData, true, Retries + 1);
                }
                // Reached for any other reply, and for 0xB1 or 0xB3 once Retries has reached 50.
                MemData = ErrorData;//0xff;
                return false;
            }
            else
            {
                MemData = ErrorData;//0xff;
                return false;
            }
        }
        else
        {
            MemData = ErrorData;//0xff;
            return false;
        }
    }
    /// <summary>
    /// Writes MemData with sub-command 0x00, placing the value right after the single address byte.
    /// Like the read, it sends only the low byte of Address and counts retries in its Retries
    /// argument.
    /// </summary>
    public static bool WriteSenMemData(int Address, byte MemData, bool Setcommand = true, int Retries = 0)
    {
        if (UseDevice == "")
        {
            return false;
        }
        byte low = (byte)((Address) % 256);

        if (Setcommand)
        {
            Setcommand = SetFeature(new byte[] { ReportID, 0xC5, 0x00, low, MemData, 0x00, 0x00 }, 17, 0u);
        }
        else
        {
            Setcommand = true;
        }
        if (Setcommand)
        {
            byte[] Feature_report;

            if (GetFeature(out Feature_report, 12))
            {
                // Confirmation is an echo of 0xC5, sub-command 0x00 and the low address byte, or a
                // reply starting 0xB0, 0xC3. MemData is a value parameter, so the reply bytes
                // stored in it do not reach the caller.
                if (Feature_report[0] == ReportID
                    && Feature_report[1] == 0xB0
                    && Feature_report[2] == 0xC5
                    && Feature_report[3] == 0x00
                    && Feature_report[4] == low)//Data get you want want
                {

                    MemData = Feature_report[6];
                    return true;

                }
                else if (Feature_report[0] == 0xB0 && Feature_report[1] == 0xC3)
                {
                    MemData = Feature_report[5];
                    return true;

                }
                else if (Feature_report[0] == ReportID
                    && Feature_report[1] == 0xB1 && Retries < 50)
                {
                    // Same pending and resend handling as in the read, with the same limit of 50.
                    return WriteSenMemData(Address, MemData, false, Retries + 1);
                }
                else if (Feature_report[0] == ReportID
                    && Feature_report[1] == 0xB3 && Retries < 50)
                {
                    // This is the resend branch. Each recursion adds one to Retries, so at most 50
                    // follow-up calls come after the first.
                    return WriteSenMemData(Address, MemData, true, Retries + 1);
                }
                MemData = ErrorData;//0xff;
                return false;
            }
            else
            {
                MemData = ErrorData;//0xff;
                return false;
            }
        }
        else
        {
            // A failed send ends the write with false, and no resend is tried.
            return false;
        }
    }
    #endregion

    #region Read/write data eeprom setting
    /// <summary>
    /// Writes one byte to address 0x0094 with Max in the high nibble and the zero-based profile
    /// index in the low nibble. NowProfile is set before the write, so it holds the new index even
    /// if the write fails.
    /// </summary>
    internal static bool WriteProfileLEVEL(int Max, int Num)
    {
        if (UseDevice == "")
        {
            return false;
        }
        // Num counts from 1, and after this step it is the zero-based profile index.
        Num--;

        // The index must be below Max. Example: Max 3 and Num 2 give index 1, NowProfile 1 and the
        // byte 0x31. A Max of 16 or more no longer fits the high nibble, and the byte cast drops
        // the extra bits.
        if (Max > Num)
        {
            NowProfile = Num;
            return WriteMemData(0x0094, (byte)((Max * 0x10) + NowProfile));//148
        }
        return false;
    }
    /// <summary>
    /// Builds a button's entry from the function name and stores it in ProfileData. Apart from the
    /// writeLaunchAPRegister call for Launch AP, no memory command in this file is called. Button
    /// codes 1 to 24 map to B1 to B24, 25 to WheelUp and 26 to WheelDown.
    /// </summary>
    public static bool WriteButtonFunction(int Button, string Function, int Parameter1, int Parameter2)
    {
        if (UseDevice == "")
        {
            return false;
        }
        // 0 and values above 26 are rejected, and 26 is the last case of the switch below.
        if (Button == 0 || Button > 26)
        {
            return false;
        }
        byte[] data = new byte[5];
        // The array allocated above is replaced by the one from GetKeyFunctionData. The
        // function-specific steps below change its bytes 1 to 4 in place.
        data = GetKeyFunctionData(Function);
        if (Function == "Macro")
        {
            data[1] = (byte)Parameter1;//Which profile
        }
        else if (Function == "Launch AP")
        {
            // An empty first entry from SelectLinkFile ends the call with false and leaves
            // ProfileData unchanged.
            string[] path = SelectLinkFile(true);
            if (path[0] == "")
            {
                return false;
            }
            // The register is written for ProfileData.ProfileNum. Parameter1 and Parameter2 are
            // not used for this function.
            writeLaunchAPRegister(ProfileData.ProfileNum, Button, path);
        }
        else if (Function == "Sniper")
        {
            // Both values are converted to DPIStep units and stored low byte first. Example with a
            // DPIStep of 50: 800 gives 16, so data[1] is 16 and data[2] is 0, while 20000 gives
            // 400, stored as 0x90 then 0x01.
            data[1] = (byte)((Parameter1 / DPIStep) % 0x100);
            data[2] = (byte)((Parameter1 / DPIStep) / 0x100);
            data[3] = (byte)((Parameter2 / DPIStep) % 0x100);
            data[4] = (byte)((Parameter2 / DPIStep) / 0x100);
        }
        switch (Button)
        {
            case 0x01:
                ProfileData.B1 = data;
                break;
            case 0x02:
                ProfileData.B2 = data;
                break;
            case 0x03:
                ProfileData.B3 = data;
                break;
            case 0x04:
                ProfileData.B4 = data;
                break;
            case 0x05:
                ProfileData.B5 = data;
                break;
            case 0x06:
                ProfileData.B6 = data;
                break;
            case 0x07:
                ProfileData.B7 = data;
                break;
            case 0x08:
                ProfileData.B8 = data;
                break;
            case 0x09:
                ProfileData.B9 = data;
                break;
            case 0x0A:
                ProfileData.B10 = data;
                break;
            case 0x0B:
                ProfileData.B11 = data;
                break;
            case 0x0C:
                ProfileData.B12 = data;
                break;
            case 0x0D:
                ProfileData.B13 = data;
                break;
            case 0x0E:
                ProfileData.B14 = data;
                break;
            case 0x0F:
                ProfileData.B15 = data;
                break;
            case 0x10:
                ProfileData.B16 = data;
                break;
            case 0x11:
                ProfileData.B17 = data;
                break;
            case 0x12:
                ProfileData.B18 = data;
                break;
            case 0x13:
                ProfileData.B19 = data;
                break;
            case 0x14:
                ProfileData.B20 = data;
                break;
            case 0x15:
                ProfileData.B21 = data;
                break;
            case 0x16:
                ProfileData.B22 = data;
                break;
            case 0x17:
                ProfileData.B23 = data;
                break;
            case 0x18:
                ProfileData.B24 = data;
                break;
            case 0x19:
                ProfileData.WheelUp = data;
                break;
            case 0x1A:
                ProfileData.WheelDown = data;
                break;
        }
        // True here means the entry was stored in ProfileData, not that the device received it.
        return true;
    }
    /// <summary>
    /// Clears the product id stored in the EEPROM
    /// </summary>
    /// <returns></returns>
    public static bool ClearEEPROMID()
    {
        // Zeroes address 144 (0x0090) and then 145 with two single-byte writes. The method returns
        // the result of the second write.
        if (UseDevice == "")
        {
            return false;
        }
        WriteMemData(0x0090, 00);//144
        return WriteMemData(145, 00);
    }
    public static bool Clear_Quasatia_EEPROMID()
    {
        // Zeroes addresses 237 and 238 the same way and returns the result of the second write.
        if (UseDevice == "")
        {
            return false;
        }
        WriteMemData(237, 0);
        return WriteMemData(238, 0);
    }
    #endregion
    #region Button Test Mode
    /// <summary>
    /// Type-166 reports decoded by RawInput_Vendor_Data are what fill ButtonState for the
    /// ButtonTesMode callback.
    /// </summary>
    public static bool SetButtonTestMode()
    {
        if (UseDevice == "")
        {
            return false;
        }
        // Sends the ButtonTestMode command and returns the result of SendCommand.
        return SendCommand(ButtonTestMode, 10, 0u);
    }
    public static bool LeaveButtonTestMode()
    {
        if (UseDevice == "")
        {
            return false;
        }
        // Sends the Leave_ButtonTestMode command through the same SendCommand call and returns its
        // result.
        return SendCommand(Leave_ButtonTestMode, 10, 0u);
    }
    #endregion
    #region Raw DATA INPUT
    public static bool RawInput_Vendor_Data(int[][] Data, string deviceName)
    {

        // Returns false when no device info is loaded. DeviceInfo[4] and DeviceInfo[5] are read
        // next, so a non-empty list must hold at least six items.
        if (DeviceInfo == null||DeviceInfo.Count==0)
        {
            return false;
        }

        // Only names that contain both DeviceInfo[4] and DeviceInfo[5] as text are handled, and
        // any other name returns false. Only row 3 of Data is read: item 0 must be 3, and item 1
        // selects the handler.
        if (deviceName.Contains(DeviceInfo[4].ToString()) && deviceName.Contains(DeviceInfo[5].ToString()))//Catch vendor mouse data
        {
            if (Data[3][0] == 3)//02=>3
            {
                switch (Data[3][1])// data type
                {
                    case 160://1A

                        #region DPI data
                        // ProfileData and ProfileTempData are updated only when ProfileDPI is set,
                        // but the case returns true either way.
                        if (ProfileDPI != null)
                        {
                            ProfileData.Profilelevels = (byte)Data[3][2];
                            ProfileData.FullData[ProfileData.ProfileNum][DPI] = (byte)Data[3][3];
                            ProfileTempData.Profilelevels = ProfileData.Profilelevels;
                            ProfileTempData.FullData[ProfileData.ProfileNum][DPI] = ProfileData.FullData[ProfileData.ProfileNum][DPI];
                            // Bytes 2 and 3 each hold two 4-bit values, high nibble first. Bytes
                            // 4-5 and 6-7 are 16-bit values, low byte first, that go through
                            // UpdateSensorDatatoUI and are scaled by DPIStep. Example: byte 2 =
                            // 0x52 gives 5 and 2, and bytes 0x20, 0x01 give 288 before conversion.
                            ProfileDPI.Invoke(new int[] {
                                      (Data[3][2] >> 4) & 0x0f,
                                      (Data[3][2]) & 0x0f,
                                      (Data[3][3] >> 4) & 0x0f,
                                      (Data[3][3] & 0x0f) ,
                                      UpdateSensorDatatoUI(Data[3][4] + Data[3][5] * 256) * DPIStep,
                                      UpdateSensorDatatoUI(Data[3][6] + Data[3][7] * 256) * DPIStep,
                             });
                        }
                        return true;
                        #endregion
                    case 166:

                        #region Button Test Mode data
                        // Bytes 2, 3 and 4 carry 24 button bits, most significant bit first. Byte
                        // 2 bit 7 is ButtonState[0], byte 2 bit 0 is ButtonState[7], byte 3 bit 7
                        // is ButtonState[8], and byte 4 bit 0 is ButtonState[23].
                        byte byte0 = (byte)Data[3][2];
                        byte byte1 = (byte)Data[3][3];
                        byte byte2 = (byte)Data[3][4];

                        // Each pair of checks changes a state only when it differs from its bit,
                        // so after all pairs ButtonState matches the three bytes. Example: byte 2
                        // = 0x80 sets ButtonState[0] true and ButtonState[1] through [7] false.
                        if (GetBitState(byte0, 7) && !ButtonState[0])//Click
                        {
                            ButtonState[0] = true;
                        }
                        if (!GetBitState(byte0, 7) && ButtonState[0])//Leave
                        {
                            ButtonState[0] = false;
                        }
                        if (GetBitState(byte0, 6) && !ButtonState[1])
                        {
                            ButtonState[1] = true;
                        }
                        if (!GetBitState(byte0, 6) && ButtonState[1])
                        {
                            ButtonState[1] = false;
                        }
                        if (GetBitState(byte0, 5) && !ButtonState[2])
                        {
                            ButtonState[2] = true;
                        }
                        if (!GetBitState(byte0, 5) && ButtonState[2])
                        {
                            ButtonState[2] = false;
                        }
                        if (GetBitState(byte0, 4) && !ButtonState[3])
                        {
                            ButtonState[3] = true;
                        }
                        if (!GetBitState(byte0, 4) && ButtonState[3])
                        {
                            ButtonState[3] = false;
                        }
                        if (GetBitState(byte0, 3) && !ButtonState[4])
                        {
                            ButtonState[4] = true;
                        }
                        if (!GetBitState(byte0, 3) && ButtonState[4])
                        {
                            ButtonState[4] = false;
                        }
                        if (GetBitState(byte0, 2) && !ButtonState[5])
                        {
                            ButtonState[5] = true;
                        }
                        if (!GetBitState(byte0, 2) && ButtonState[5])
                        {
                            ButtonState[5] = false;
                        }
                        if (GetBitState(byte0, 1) && !ButtonState[6])
                        {
                            ButtonState[6] = true;
                        }
                        if (!GetBitState(byte0, 1) && ButtonState[6])
                        {
                            ButtonState[6] = false;
                        }
                        if (GetBitState(byte0, 0) && !ButtonState[7])
                        {
                            ButtonState[7] = true;
                        }
                        if (!GetBitState(byte0, 0) && ButtonState[7])
                        {
                            ButtonState[7] = false;
                        }


                        if (GetBitState(byte1, 7) && !ButtonState[8])
                        {
                            ButtonState[8] = true;
                        }
                        if (!GetBitState(byte1, 7) && ButtonState[8])
                        {
                            ButtonState[8] = false;
                        }
                        if (GetBitState(byte1, 6) && !ButtonState[9])
                        {
                            ButtonState[9] = true;
                        }
                        if (!GetBitState(byte1, 6) && ButtonState[9])
                        {
                            ButtonState[9] = false;
                        }
                        if (GetBitState(byte1, 5) && !ButtonState[10])
                        {
                            ButtonState[10] = true;
                        }
                        if (!GetBitState(byte1, 5) && ButtonState[10])
                        {
                            ButtonState[10] = false;
                        }
                        if (GetBitState(byte1, 4) && !ButtonState[11])
                        {
                            ButtonState[11] = true;
                        }
                        if (!GetBitState(byte1, 4) && ButtonState[11])
                        {
                            ButtonState[11] = false;
                        }
                        if (GetBitState(byte1, 3) && !ButtonState[12])
                        {
                            ButtonState[12] = true;
                        }
                        if (!GetBitState(byte1, 3) && ButtonState[12])
                        {
                            ButtonState[12] = false;
                        }

                        if (GetBitState(byte1, 2) && !ButtonState[13])
                        {
                            ButtonState[13] = true;
                        }
                        if (!GetBitState(byte1, 2) && ButtonState[13])
                        {
                            ButtonState[13] = false;
                        }

                        if (GetBitState(byte1, 1) && !ButtonState[14])
                        {
                            ButtonState[14] = true;
                        }
                        if (!GetBitState(byte1, 1) && ButtonState[14])
                        {
                            ButtonState[14] = false;
                        }
                        if (GetBitState(byte1, 0) && !ButtonState[15])
                        {
                            ButtonState[15] = true;
                        }
                        if (!GetBitState(byte1, 0) && ButtonState[15])
                        {
                            ButtonState[15] = false;
                        }

                        if (GetBitState(byte2, 7) && !ButtonState[16])
                        {
                            ButtonState[16] = true;
                        }
                        if (!GetBitState(byte2, 7) && ButtonState[16])
                        {
                            ButtonState[16] = false;
                        }
                        if (GetBitState(byte2, 6) && !ButtonState[17])
                        {
                            ButtonState[17] = true;
                        }
                        if (!GetBitState(byte2, 6) && ButtonState[17])
                        {
                            ButtonState[17] = false;
                        }

                        if (GetBitState(byte2, 5) && !ButtonState[18])
                        {
                            ButtonState[18] = true;
                        }
                        if (!GetBitState(byte2, 5) && ButtonState[18])
                        {
                            ButtonState[18] = false;
                        }
                        if (GetBitState(byte2, 4) && !ButtonState[19])
                        {
                            ButtonState[19] = true;
                        }
                        if (!GetBitState(byte2, 4) && ButtonState[19])
                        {
                            ButtonState[19] = false;
                        }
                        if (GetBitState(byte2, 3) && !ButtonState[20])
                        {
                            ButtonState[20] = true;
                        }
                        if (!GetBitState(byte2, 3) && ButtonState[20])
                        {
                            ButtonState[20] = false;
                        }
                        if (GetBitState(byte2, 2) && !ButtonState[21])
                        {
                            ButtonState[21] = true;
                        }
                        if (!GetBitState(byte2, 2) && ButtonState[21])
                        {
                            ButtonState[21] = false;
                        }
                        if (GetBitState(byte2, 1) && !ButtonState[22])
                        {
                            ButtonState[22] = true;
                        }
                        if (!GetBitState(byte2, 1) && ButtonState[22])
                        {
                            ButtonState[22] = false;
                        }
                        if (GetBitState(byte2, 0) && !ButtonState[23])
                        {
                            ButtonState[23] = true;
                        }
                        if (!GetBitState(byte2, 0) && ButtonState[23])
                        {
                            ButtonState[23] = false;
                        }
                        // The states are updated whether or not ButtonTesMode is set. The callback
                        // runs only after all 24 are updated.
                        if (ButtonTesMode != null)
                        {
                            ButtonTesMode.Invoke(ButtonState);
                        }
                        return true;
                    #endregion
                    case 165:

                        #region Launch AP
                        if (LaunchAP != null)
                        {
                            // Byte 2 holds the profile number in its high nibble and the button
                            // number in its low nibble, and byte 3 selects the file. Example: 0x23
                            // gives profile 2 and button 3.
                            LaunchAP.Invoke(new int[] {
                                     (Data[3][2] >> 4) & 0x0f,//Profile number
                                     (Data[3][2]) & 0x0f,//button number
                                     (Data[3][3]),//Execute File

                            });
                        }
                        // GetLaunchAP gets only the button number and the file byte, and the
                        // profile nibble is not passed to it.
                        if (LaunchAP_Run)
                        {
                            GetLaunchAP((Data[3][2]) & 0x0f, (Data[3][3]),LaunchAP_Run);
                        }
                        return true;
                    #endregion
                    case 172:
                        #region BUTTON ENABLE
                        if (ButtonEnable != null)
                        {
                            // Bytes 2 and 3 are passed unchanged: the button number, then the
                            // status value.
                            ButtonEnable.Invoke(new int[] {
                                     (Data[3][2]),//Button Button Number
                                     (Data[3][3]),//value Status
                            });
                        }
                        return true;
                    #endregion
                    case 171:
                        #region SENSOR
                        if (Cal_Sensor != null)
                        {
                            // CalData[0] is the status byte. Items 1 and 2 are filled only when it
                            // equals 1, and otherwise they stay 0.
                            int[] CalData = new int[3];
                            CalData[0] = Data[3][2];
                            if (Data[3][2] == 1)
                            {
                                CalData[1] = Data[3][3];
                                CalData[2] = Data[3][4];
                            }

                            Cal_Sensor.Invoke(CalData);
                        }
                        return true;
                    #endregion
                    case 175:
                        #region Angle Snap
                        // The cursor is moved to the origin first and then to the position carried
                        // in the report.
                        NativeMethods.SetCursorPos(0, 0);
                        int x; int y;
                        // Each coordinate is a 16-bit value, low byte first: bytes 2-3 give x and
                        // bytes 4-5 give y. Example: bytes 0x90 and 0x01 give x = 400.
                        if ((Data[3][2] + (Data[3][3] * 256)) >= 0)
                        {
                            x = Data[3][2] + (Data[3][3] * 256);
                        }
                        else
                        {
                            x = (0x100 * 0x100) - (Data[3][2] + (Data[3][3] * 256));
                        }
                        if ((Data[3][4] + (Data[3][5] * 256)) >= 0)
                        {
                            y = Data[3][4] + (Data[3][5] * 256);
                        }
                        else
                        {
                            y = (0x100 * 0x100) - (Data[3][4] + (Data[3][5] * 256));
                        }

                        NativeMethods.SetCursorPos(x, y);//xpos, ypos
                        return true;
                        #endregion
                }
            }
        }
        // Reached for a device name that does not match, a row whose item 0 is not 3, or a type
        // byte that has no case.
        return false;
    }

    #endregion
}
