// Stand-in for the host framework's profile model: the profile open in the editor (its name, its
// commands and which control runs which command), the stored profile the host builds from it for
// a device (one programmable section per control), the commands' action blocks, and the helpers
// for control assignments and the UTF-16 strings kept in a device's memory.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using SaiNode.Schema.SD;
using Saitek.ProfileControl.StoredProfiles;

namespace SaiNode.Schema.SD
{
    public static class PersistRole
    {
        public enum EnumRoleType { Control, Axis }
    }

    public static class Directional
    {
        public enum AxisDirection { None, Up, Right }
    }
}

namespace Saitek.ProfileControl
{
    /// <summary>The control (usage id and band) behind a programmable section; role and direction tell the editor how to show it.</summary>
    public class ControlAssignment
    {
        public ControlAssignment(uint id, int band, PersistRole.EnumRoleType role, Directional.AxisDirection direction = Directional.AxisDirection.None)
        {
            Id = id;
            Band = band;
        }

        public uint Id { get; }
        public int Band { get; }
    }

    public static class ProfileOperations
    {
        /// <summary>The profile the editor has open.</summary>
        public static Saitek.ProfileEditorControl.ProfileDoc Document;

        /// <summary>Takes the command off every control with this id and band in the open profile.</summary>
        public static void RemoveCommandFromControl(uint id, int band)
        {
            var assignments = Document.CurrentProfile.Assignments;
            foreach (ControlAssignment control in assignments.Keys.Where(c => c.Id == id && c.Band == band).ToList())
                assignments.Remove(control);
        }
    }

    /// <summary>Strings in device memory: UTF-16LE characters from index on, ended by a zero character or the buffer.</summary>
    public static class ProfileStrings
    {
        public static string GetString(byte[] data, int index)
        {
            int end = index;
            while (end + 1 < data.Length && (data[end] != 0 || data[end + 1] != 0))
                end += 2;
            return Encoding.Unicode.GetString(data, index, end - index);
        }

        /// <summary>Writes as many characters as fit.</summary>
        public static void SetString(byte[] data, int index, string value)
        {
            byte[] bytes = Encoding.Unicode.GetBytes(value);
            Array.Copy(bytes, 0, data, index, Math.Min(bytes.Length, (data.Length - index) & ~1));
        }
    }
}

namespace Saitek.ProfileControl.StoredProfiles
{
    /// <summary>A profile as the host stores it for a device: one section per programmable control, and the commands they run.</summary>
    public class Profile
    {
        public Profile(int sections)
        {
            ProgrammableSections = Enumerable.Range(0, sections).Select(i => new ProgrammableSection()).ToArray();
        }

        public ProgrammableSection[] ProgrammableSections { get; }
        public List<Command> Commands { get; } = new List<Command>();
    }

    public class ProgrammableSection
    {
        /// <summary>Id of the command the control runs; empty when none.</summary>
        public Guid Assignment { get; set; }
        public bool IsAssigned => Assignment != Guid.Empty;
    }

    public class Command
    {
        public Guid Id { get; } = Guid.NewGuid();
        public string Name { get; set; }
        /// <summary>The press block plays on through release.</summary>
        public bool PlayBack { get; set; }
        public Dictionary<ActionBlock.Type, ActionBlock> Blocks { get; } = new Dictionary<ActionBlock.Type, ActionBlock>();

        public ActionBlock GetActionBlock(ActionBlock.Type type)
        {
            ActionBlock block;
            return Blocks.TryGetValue(type, out block) ? block : null;
        }
    }

    /// <summary>The actions a command runs on press (Down), on press and release (UpDown) or on release (Up).</summary>
    public class ActionBlock
    {
        public enum Type { Down, UpDown, Up }

        public List<Action> Children { get; } = new List<Action>();
        public int Count => Children.Count;
    }

    /// <summary>One report of a command: a usage on an end point with its value, after Timeout ms.</summary>
    public class Action
    {
        public enum EndPointType { Keyboard, Mouse, Consumer }

        public EndPointType EndPoint { get; set; }
        public int Timeout { get; set; }
        public ushort Page { get; set; }
        public int Usage { get; set; }
        public int Value { get; set; }
    }
}

namespace Saitek.ProfileEditorControl
{
    public class ProfileDoc
    {
        public EditorProfile CurrentProfile { get; } = new EditorProfile();
    }

    public class EditorProfile
    {
        public string Name { get; set; }
        public List<Command> Commands { get; } = new List<Command>();
        /// <summary>Which command (by id) each control runs.</summary>
        public Dictionary<Saitek.ProfileControl.ControlAssignment, Guid> Assignments { get; } = new Dictionary<Saitek.ProfileControl.ControlAssignment, Guid>();
    }
}
