using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Text;

namespace SDK
{
    public partial class API
    {
        public delegate void Profile_DPICallBack(int[] Data);
        public delegate void ButtonTesModeCallBack(bool[] State);
        public delegate void LaunchAPCallBack(int[] Data);
        public delegate void ButtonEnableCallBack(int[] Data);
        public delegate void Cal_SensorCallBack(int[] Data);
        public delegate void ResetDevicePercentageCallBack(int Percentage);
        public delegate void WriteDevicePercentageCallBack(int Percentage);
        public delegate void ReadDevicePercentageCallBack(int Percentage);
        public delegate void GetDeviceSettingCallBack(string[,] Setting);
        public delegate void RawKeyboardInput_CallBack(string[] Data);
        public delegate void RawHIDInput_CallBack(string[] Data);
        public delegate void RawMouseInput_CallBack(string[] Data);

        static Profile_DPICallBack ProfileDPI;
        static ButtonTesModeCallBack ButtonTesMode;
        static LaunchAPCallBack LaunchAP;
        static ButtonEnableCallBack ButtonEnable;
        static Cal_SensorCallBack Cal_Sensor;
        static ResetDevicePercentageCallBack ResetDevicePercentage;
        static WriteDevicePercentageCallBack WriteDevicePercentage;
        static ReadDevicePercentageCallBack ReadDevicePercentage;
        static GetDeviceSettingCallBack GetDeviceSetting;
        static RawKeyboardInput_CallBack RawKeyboardInput;
        static RawHIDInput_CallBack RawHIDInputX;
        static RawMouseInput_CallBack RawMouseInput;

        /// <summary>
        /// The steps of the macro being recorded, as Macro.RecordMacro last returned them.
        /// </summary>
        static Macro.Macrox[] KeyData;

        /// <summary>
        /// The battery thresholds of the P707_Bat resource, in ascending order.
        /// </summary>
        static string[] BatS;

        /// <summary>
        /// Pause in ms after a whole macro is sent in one feature report, as WriteProfileBlock gives
        /// the mouse to take in a full report.
        /// </summary>
        public static int MacroWriteDelay = 1000;

        /// <summary>
        /// Tells the mouse to take up the settings just written: control command 00.
        /// </summary>
        public static bool EnableSetting()
        {
            return SendCommand(new byte[] { ReportID, 0xC4, 0x00 }, 10, 0u);
        }

        /// <summary>
        /// Bit Bit of Value, counted from the least significant, so 7 is the top bit.
        /// </summary>
        static bool GetBitState(byte Value, int Bit)
        {
            return ((Value >> Bit) & 1) == 1;
        }

        /// <summary>
        /// Bit Bit of a 16-bit Value, counted from the most significant: 15 is 0x0001, 14 is 0x0002.
        /// That is how the raw-input button flags are read, left down (0x0001) being bit 15.
        /// </summary>
        static bool Get16BitState(int Value, int Bit)
        {
            return ((Value << Bit) & 0x8000) != 0;
        }

        /// <summary>
        /// Reads the profile levels byte from the mouse: the profile count in the high nibble, the
        /// current profile in the low nibble, as WriteProfileLEVEL stores it.
        /// </summary>
        static int GetProfileNum()
        {
            byte Levels = 0;
            ReadMemData((short)MEM.CurrentModeLock, ref Levels, true);
            return Levels;
        }

        /// <summary>
        /// The five bytes of the KeyFunction row named Function; five zero bytes for a name not in it.
        /// </summary>
        static byte[] GetKeyFunctionData(string Function)
        {
            byte[] Data = new byte[5];
            for (int i = 0; KeyFunction.GetLength(0) > i; i++)
            {
                if (KeyFunction[i, 0] == Function)
                {
                    for (int j = 0; 5 > j; j++)
                        Data[j] = Convert.ToByte(KeyFunction[i, j + 1], 16);
                    break;
                }
            }
            return Data;
        }

        /// <summary>
        /// The name shown for a button's five bytes: a macro button shows its macro's name, a Sniper
        /// button (its parameters hold the speeds) "Sniper", any other the KeyFunction row holding
        /// these bytes, or an empty string. Button is 1 to 24, 25 and 26 for the wheel.
        /// </summary>
        public static string Get_Key_Name(int Button, byte[] Data)
        {
            if (Data[0] == GetKeyFunctionData("Macro")[0])
                return ProfileData.getMacroName(Button - 1);
            if (Data[0] == GetKeyFunctionData("Sniper")[0])
                return "Sniper";
            for (int i = 0; KeyFunction.GetLength(0) > i; i++)
            {
                int j = 0;
                while (5 > j && Data[j].ToString("X2") == KeyFunction[i, j + 1])
                    j++;
                if (j == 5)
                    return KeyFunction[i, 0];
            }
            return "";
        }

        /// <summary>
        /// Starts the program that writeLaunchAPRegister stored for Button of the current profile,
        /// when the mouse reports a Launch AP press and launching is on. The register keeps one
        /// program per button, so the report's file byte selects nothing here.
        /// </summary>
        static void GetLaunchAP(int Button, int File, bool Run)
        {
            if (!Run)
                return;
            object App = openModelRegistry().GetValue("Profile" + ProfileData.ProfileNum.ToString() + "Button" + Button.ToString() + "App");
            if (App != null)
                Process.Start(App.ToString());
        }

        /// <summary>
        /// A name stored by the name setters (Encoding.Unicode.GetBytes, zero-padded), without the
        /// padding.
        /// </summary>
        public static string GettheNameString(byte[] Data)
        {
            return Encoding.Unicode.GetString(Data).TrimEnd('\0');
        }

        public partial class ProfileStData : INotifyPropertyChanged
        {
            public event PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// One row per profile, eight as the window's default profiles. A row is the profile block
            /// and the 26 macro blocks after it (MacroNDataAddress, MacroSize = ProfileMemSize), which
            /// also holds the 256 chunks of 128 bytes that Write_MEM_BLOCK sends from row 0. Sized with
            /// constants: ProfileData is made before ProfileSize, MacroSize and UseMacro are set.
            /// </summary>
            public byte[][] FullData = new byte[8][] { new byte[ProfileMemSize * 27], new byte[ProfileMemSize * 27],
                new byte[ProfileMemSize * 27], new byte[ProfileMemSize * 27], new byte[ProfileMemSize * 27],
                new byte[ProfileMemSize * 27], new byte[ProfileMemSize * 27], new byte[ProfileMemSize * 27] };

            /// <summary>
            /// Tells listeners that PropertyName changed. With PropertyChangedWrite on, the change also
            /// goes to the mouse: WriteOnebyteProfile writes the profile bytes that differ from the
            /// mouse's copy in ProfileTempData.
            /// </summary>
            protected void OnPropertyChanged(string PropertyName)
            {
                PropertyChangedEventHandler Handler = PropertyChanged;
                if (Handler != null)
                    Handler(this, new PropertyChangedEventArgs(PropertyName));
                if (PropertyChangedWrite)
                    WriteOnebyteProfile();
            }

            /// <summary>
            /// Keeps each button of this profile that is set to Sniper in step with the sniper speeds:
            /// its parameters hold SniperDPIX and SniperDPIY in DPIStep units, low byte first, as
            /// WriteButtonFunction stores them.
            /// </summary>
            public void UpdateSniperButton()
            {
                for (int b = B1Function; WheelDownFunction >= b; b += 5)
                {
                    if (FullData[ProfileNum][b] == GetKeyFunctionData("Sniper")[0])
                    {
                        FullData[ProfileNum][b + 1] = (byte)(SniperDPIX % 0x100);
                        FullData[ProfileNum][b + 2] = (byte)(SniperDPIX / 0x100);
                        FullData[ProfileNum][b + 3] = (byte)(SniperDPIY % 0x100);
                        FullData[ProfileNum][b + 4] = (byte)(SniperDPIY / 0x100);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Kept by API for display bindings that show a flag inverted.
    /// </summary>
    public class InverseBooleanConverter
    {
    }
}
