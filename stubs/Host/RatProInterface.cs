// Stand-in for the host framework's base class of mouse plug-ins and its message box. The host
// tells a plug-in of each device it finds (AddDevice), opens the profile device of a valid one,
// and does the base work the plug-in calls: selecting and clearing profile slots, sending the
// sensor's reset packets on a factory reset, and building the stored profile of an edited one.
using System;
using System.Collections.Generic;
using Saitek.Branding.Mainstream;
using Saitek.Devices;
using Saitek.Devices.Sensors;
using Saitek.Devices.Settings;
using Saitek.ProfileControl;
using Saitek.ProfileControl.StoredProfiles;
using Saitek.ProfileEditorControl;

namespace Saitek.RATPro
{
    public abstract class RatProInterface : IDisposable
    {
        private readonly List<SupportedSensors> supportedSensors = new List<SupportedSensors>();
        private readonly int sectionCount;

        /// <summary>The alias ids name the device in the host's profile files; nothing here reads them.</summary>
        protected RatProInterface(int slots, int sections, Guid alias, Guid bAlias)
        {
            ProfileSlotCount = slots;
            sectionCount = sections;
        }

        public ProfileDevice ProfileDevice { get; private set; }
        public SupportedSensors Sensor { get; set; }
        /// <summary>The control behind each programmable section.</summary>
        public Dictionary<int, ControlAssignment> ControlAssignments { get; set; }
        public int ProfileSlotCount { get; }

        public abstract string XmlRootTag { get; }
        public abstract byte SelectedProfile { get; }
        public abstract string GetProfileName(byte profileSlot);
        public abstract ushort GetFirmwareVersion();
        public abstract bool GetSelectedProfile(out byte profileSlot);
        public abstract bool SetSelectedProfile(byte profileSlot);
        public abstract ISensorSettings GetSensorSettings(SupportedSensors sensor);
        public abstract bool IsDeviceValid(Device value);
        public abstract void SendProfileToDevice(ProfileDoc profile, ProfileDevice profileDevice, byte profileSlot);
        public abstract void ResetToFactoryDefaults();
        public abstract Guid GetProfileId(byte profileSlot);
        protected abstract void ClearProfile(ProfileDevice device, byte profileSlot, SupportedSensors sensor);
        protected abstract SupportedSensors GetInstalledSensor(ProfileDevice device);
        protected abstract List<byte[]> BuildSettingResetPackets(SupportedSensors sensor);

        /// <summary>The host's device watcher calls this for each device it finds.</summary>
        public void AddDevice(Device device)
        {
            Event_OnDeviceAdded(this, new DeviceChangeEventArgs(device));
        }

        protected virtual void Event_OnDeviceAdded(object sender, DeviceChangeEventArgs e)
        {
            if (IsDeviceValid(e.Device))
            {
                ProfileDevice?.Dispose();
                ProfileDevice = new ProfileDevice(e.Device);
                Sensor = GetInstalledSensor(ProfileDevice);
            }
        }

        protected void AddSupportedSensor(SupportedSensors sensor)
        {
            supportedSensors.Add(sensor);
        }

        /// <summary>The device switched to this slot: the host makes it the selected one.</summary>
        protected void SelectProfile(byte profileSlot)
        {
            SetSelectedProfile(profileSlot);
        }

        public void ClearProfile(byte profileSlot)
        {
            ClearProfile(ProfileDevice, profileSlot, Sensor);
        }

        /// <summary>Sends the installed sensor's reset packets to the device.</summary>
        protected void FireFactoryReset()
        {
            if (ProfileDevice != null)
            {
                foreach (byte[] packet in BuildSettingResetPackets(Sensor))
                    ProfileDevice.SetFeature(packet);
            }
        }

        /// <summary>Builds the stored profile of the edited one: each section runs the command of its control.</summary>
        protected void GetProfilePackets(ProfileDoc profile, ISensorSettings sensorSettings, byte profileSlot, out Profile storedProfile)
        {
            ProfileOperations.Document = profile;
            storedProfile = new Profile(sectionCount);
            storedProfile.Commands.AddRange(profile.CurrentProfile.Commands);
            foreach (KeyValuePair<int, ControlAssignment> section in ControlAssignments)
            {
                Guid command;
                if (profile.CurrentProfile.Assignments.TryGetValue(section.Value, out command))
                    storedProfile.ProgrammableSections[section.Key].Assignment = command;
            }
        }

        public virtual void Dispose()
        {
            ProfileDevice?.Dispose();
            ProfileDevice = null;
        }
    }
}

namespace ProfileEditorForms
{
    /// <summary>The host's message box; here it writes the message to the console.</summary>
    public static class MessageBox
    {
        public static void Show(string caption, string text)
        {
            Console.WriteLine("[{0}] {1}", caption, text);
        }
    }
}
