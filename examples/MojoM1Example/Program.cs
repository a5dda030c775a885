// Does the host's part for the plug-in: creates it, tells it the mouse was added, and calls a few
// of its jobs, printing the results. Run under Mono next to the mouse stand-in's libraries.
using System;
using System.Threading;
using MojoM1;
using MojoM1.Pages.Programming.PMW3389;
using Saitek.Devices;
using Saitek.Devices.Sensors.PMW3389;

static class Program
{
    static void Main()
    {
        using (MojoM1Interface plugin = new MojoM1Interface())
        {
            plugin.CalibrateSucceeded += (sender, e) => Console.WriteLine("Calibration succeeded");
            plugin.AddDevice(new Device
            {
                Vid = 0x0738, Pid = 0x0C13, Interface = MojoM1Interface.PROFILE_DEVICE_INTERFACE_NUMBER, Rev = 0x14,
                LinkName = @"\\?\hid#vid_0738&pid_0c13&mi_03#7&2a0c5e1b&0&0000#{4d1e55b2-f16f-11cf-88cb-001111000030}"
            });
            Console.WriteLine("Firmware version: 0x{0:X2}", plugin.GetFirmwareVersion());

            plugin.SetSelectedProfile(2);
            Console.WriteLine("Selected profile: {0}", plugin.SelectedProfile);

            plugin.SetProfileName(2, "Example");
            Console.WriteLine("Profile 2 name: {0}", plugin.GetProfileName(2));

            SensorSettings settings = (SensorSettings)plugin.GetSensorSettings();
            settings.SensorData.LiftHeight.Value = LiftHeight.Distance.High;
            plugin.SetLiftHeight();
            Console.WriteLine("Lift height: {0}", plugin.GetCurrentLiftHeight());

            plugin.StartCalibrate();
            Thread.Sleep(500);
        }
    }
}
