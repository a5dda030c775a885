/*
 * Runs a WPF window that finds the device by its vendor and product IDs, shows it in a combo box
 * and, when its version is not the expected one, resets it and flashes an embedded firmware image.
 * A dispatcher timer, started on load and again from device-change messages, drives ListDevice;
 * choosing a combo entry fires the version check. The SDK reports progress through callbacks
 * registered in the constructor: the reset callback starts the firmware update when it reaches
 * 100, and the update callback fills the progress bar. The shared Device array and the status text
 * coordinate these steps, and when the status reads "Firmware is last version." the next timer
 * tick closes the application.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Threading;
using SDK;
using Microsoft.Win32;

namespace Main
{
    /// <summary>
    /// MainWindow.xaml 的互動邏輯
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Parallel lists from API.ListDevice: index 0 holds display names, 1 to 4 feed
        /// DeviceMName, VendorID, ProductID and VersionNumber. Setting it to null makes the next
        /// ListDevice treat the previous count as zero and rebuild the combo box.
        /// </summary>
        ArrayList[] Device = null;
        /// <summary>
        /// Last mouse position relative to the window, used to limit where dragging may start.
        /// </summary>
        private Point WindowMouseXY;
        /// <summary>
        /// One-shot timer: each tick stops it, so it must be restarted to list devices again.
        /// </summary>
        DispatcherTimer StartListDevice = null;

        private void SetBackground(Control C,bool Red)
        {
            if (Red)
                C.Background = Brushes.Red;
            else
                C.Background = Brushes.White;
        }
        private void FirmwareUpdatePercentage(int Percentage)
        {
            // The window stays disabled for the whole update; ListDevice enables it again only
            // after the device list is rebuilt.
            IsEnabled = false;
            if (Percentage < 0)
            {
                Device = null;
                MessageBox.Show("燒錄失敗", "錯誤");
                ListDevice();
            }
            else 
            {
                progress.Value = Percentage;
                if (Percentage >= 100)
                {
                    // Clearing Device makes the next listing after the device re-enumerates
                    // repopulate the combo box and rerun the version check.
                    Device = null;
                }
            }
        }
        private void ResetDevicePercentage(int Percentage)
        {
            if (Percentage >= 100)
            {
                // Blocks the calling thread for half a second after the reset completes, before
                // the firmware update starts.
                System.Threading.Thread.Sleep(500);
                // Flashes the firmware image embedded as a resource; on success progress restarts
                // at 0 and FirmwareUpdatePercentage takes over the bar.
                if (ISPLibrary.StartFirmwareUpdate("", Program.Properties.Resources.Quasatia_MP467_3360_V14_AP_6D26_211013))
                {
                    IsEnabled = false;
                    progress.Value = 0;
                }
                else MessageBox.Show("can not updated.", "Message");
            }
            else if (Percentage < 100)
            {
                progress.Value = Percentage;
            }
        }
        private void ReadDevicePercentage(int Percentage)
        {
        }

        private void Profile_DPI_Input(int[] Data)
        {
        }
        private void ButtonTesMode_Input(bool[] Button)
        {         
        }
        private void LaunchAP(int[] Data)
        {
        }
        private void GetOneByteReadDeviceSetting(string[,] Data)
        {
        }

        public MainWindow()
        {
            WindowMouseXY = new Point(0, 0);
            StartListDevice = new DispatcherTimer();
            InitializeComponent();
            API.Set_Device_VID(new string[] { "0738", "12CF" });
            API.Set_Device_PID(new string[] { "0C13", "F00C" });
            // Loads Profile1.bin to Profile8.bin into FullData slots 0 to 7; a resource that
            // yields null leaves its slot unchanged.
            for (int index = 1; index <= 8; index++)
            {
                byte[] Source = null;
                API.ExtractResFile("SDK.Resources._0C13.Profile" + index + ".bin", ref Source);
                if (Source != null)
                    API.ProfileDefaultData.FullData[index - 1] = Source;
            }

            ISPLibrary.SetPercentageCallBack(FirmwareUpdatePercentage);
            API.SeGetDeviceSettingCallBack(GetOneByteReadDeviceSetting);
            API.SetDevicePercentageCallBack(ReadDevicePercentage);
            API.SetProfile_DPICallBack(Profile_DPI_Input);
            API.SetButtonTesModeCallBack(ButtonTesMode_Input);
            API.SetLaunchAPCallBack(LaunchAP);
            API.SetResetDevicePercentageCallBack(ResetDevicePercentage);
            // A 1 ms interval makes the first tick follow Window_Loaded almost at once; the tick
            // then widens it to 3 seconds.
            StartListDevice.Interval = new TimeSpan(0, 0, 0,0,1);
            StartListDevice.Tick += StartListDevice_Tick;
        }
        /// <summary>
        /// get raw deive data
        /// </summary>
        private IntPtr WndProc(IntPtr hwnd, int Msg, IntPtr wParam, IntPtr lParam, ref bool handled)
        {
            if (Msg == MainPage.RawHIDInput.WM_DEVICECHANGE)
            {
                // Starts a listing only when the timer is idle, so a burst of device-node changes
                // produces one tick.
                if (wParam.ToInt32() == MainPage.RawHIDInput.DBT_DEVNODES_CHANGED && !StartListDevice.IsEnabled)
                {
                    StartListDevice.Start();
                }
            }
            if (Msg == MainPage.RawHIDInput.WM_INPUT)
            {

                int[][] RawData = MainPage.Functions.GetRawData(lParam);

                uint dwSize = 0;
                // RIDI_DEVICENAME
                MainPage.RawHIDInput.GetRawInputDeviceInfo((IntPtr)RawData[0][2], 0x20000007u, System.IntPtr.Zero, ref dwSize);
                IntPtr tmpPointer = Marshal.AllocHGlobal((int)dwSize);
                MainPage.RawHIDInput.GetRawInputDeviceInfo((IntPtr)RawData[0][2], 0x20000007u, tmpPointer, ref dwSize);
                string Mydata = Marshal.PtrToStringAnsi(tmpPointer);
                Marshal.FreeHGlobal(tmpPointer);
                int dwType = Convert.ToInt32(RawData[0][1]);
            }
            // handled is left false, so WPF still processes every message.
            return IntPtr.Zero;
        }
        private void ListDevice()
        {
            // Device listing is skipped entirely while a firmware update is running.
            if (!ISPLibrary.GetUpdateNow())
            {
                int Last_DeviceCount = 0;
                if (Device != null)
                    Last_DeviceCount = Device[0].Count;
                int DeviceCount = 0;
                Device = API.ListDevice(ref DeviceCount);
                // The combo box is rebuilt only when devices appear after a count of zero; setting
                // SelectedIndex to 0 raises SelectionChanged and so starts the version check.
                if (Device[0].Count > 0 && Last_DeviceCount == 0)
                {
                    DeviceComboBox.Items.Clear();
                    IsEnabled = true;
                    for (int index = 0; index < Device[0].Count; index++)
                    {
                        ComboBoxItem commboitem = new ComboBoxItem();
                        commboitem.Content = Device[0][index];
                        DeviceComboBox.Items.Add(commboitem);
                    }
                    DeviceComboBox.SelectedIndex = 0;
                }
                else if (Device[0].Count == 0)
                {
                    MessageText.Content = "Please plug in a M.O.J.O M1.";
                    IsEnabled = false;
                    DeviceComboBox.Items.Clear();
                }
            }
        }

        private void StartListDevice_Tick(object sender, EventArgs e)
        {
            StartListDevice.Stop();
            // The status text acts as the completion flag: it is set in
            // DeviceComboBox_SelectionChanged once the version matches.
            if (MessageText.Content.ToString() == "Firmware is last version.")
            {
                Application.Current.Shutdown();
            }
            else
            {
                StartListDevice.Interval = new TimeSpan(0, 0, 0, 3, 0);
                ListDevice();
            }
        }

        private void DeviceComboBox_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            if (DeviceComboBox.SelectedIndex > -1)
            {
                API.SetUseDevice(DeviceComboBox.SelectedIndex);
                DeviceName.Text = Device[0][DeviceComboBox.SelectedIndex].ToString();
                DeviceMName.Text = Device[1][DeviceComboBox.SelectedIndex].ToString();
                // Values are formatted as four uppercase hex digits; for example 0x14 becomes
                // "0014", which matches the version comparison below.
                VendorID.Text = String.Format("{0:X4}", Device[2][DeviceComboBox.SelectedIndex]);
                ProductID.Text = String.Format("{0:X4}", Device[3][DeviceComboBox.SelectedIndex]);
                VersionNumber.Text = String.Format("{0:X4}", Device[4][DeviceComboBox.SelectedIndex]);
                if(VersionNumber.Text != "0014")
                {
                    // Begins a device reset whose progress arrives in ResetDevicePercentage, which
                    // starts the firmware update at 100.
                    API.ResetLowEndAllProfiles(new byte[] { 5, 1});
                    MessageText.Content = "Updating...";
                    progress.Value = 0;
                    IsEnabled = false;
                }
                else
                {
                    MessageText.Content = "Firmware is last version.";
                    // Restarting the timer makes its next tick see the status text and shut down
                    // the application.
                    StartListDevice.Start();
                }
            }

        }
        private void Window_MouseMove(object sender, System.Windows.Input.MouseEventArgs e)
        {
            WindowMouseXY = System.Windows.Input.Mouse.GetPosition(this);
        }

        private void Window_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            try
            {
                // Dragging is allowed only from the band 426 units wide and 45 high at the
                // window's top-left corner.
                if (WindowMouseXY.X < 426 && WindowMouseXY.Y < 45)
                {
                    this.DragMove();
                }
            }
            catch (System.InvalidOperationException exception)
            {
            }
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            IsEnabled = false;
            IntPtr Handle = new WindowInteropHelper(this).Handle;
            // Hooks WndProc into the window's message loop so device-change and raw input messages
            // reach it; the handle exists only once the window is loaded.
            HwndSource.FromHwnd(Handle).AddHook(new HwndSourceHook(WndProc));
            MainPage.Functions.RegRawInput(Handle);
            StartListDevice.Start();
        }

        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Closing is refused while an update is running.
            if (ISPLibrary.GetUpdateNow())
                e.Cancel = true;
        }

        private void Scan_Click(object sender, RoutedEventArgs e)
        {
            // Forces a full rebuild of the device list, even if devices were already listed.
            Device = null;
            ListDevice();
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            Button B = (Button)sender;
        }
    }
}
