using System.ComponentModel;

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

        public partial class ProfileStData : INotifyPropertyChanged
        {
            public event PropertyChangedEventHandler PropertyChanged;
        }
    }

    /// <summary>
    /// Kept by API for display bindings that show a flag inverted.
    /// </summary>
    public class InverseBooleanConverter
    {
    }
}
