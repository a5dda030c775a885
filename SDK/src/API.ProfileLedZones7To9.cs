/*
 * Maps the zone 7, 8 and 9 LED settings of ProfileStData onto single bytes of
 * FullData[ProfileNum], so each property reads and writes the byte table of whichever profile
 * ProfileNum selects at the moment of access. Getters index that table directly, and setters store
 * the new byte or bytes and then pass the property's own name to OnPropertyChanged so bound views
 * can refresh. A colour slot appears twice: once as a three-byte RGB array and once as separate
 * Red, Green and Blue bytes over the same three offsets. Timings are int properties spread over a
 * low and a high byte. No setter checks ranges or compares with the old value, so every assignment
 * writes and notifies.
 */
using System.ComponentModel;
using System.IO.Ports;
using System.Windows;
using System.Windows.Controls;
using System.Xml.Serialization;
namespace SDK;

public partial class API
{
    public partial class ProfileStData : INotifyPropertyChanged
    {
        //LEDZONE7 Notify
        public byte LEDZONE7Color_9_Red { get { return FullData[ProfileNum][LEDZONE7_Color_9_R]; } set { FullData[ProfileNum][LEDZONE7_Color_9_R] = value; OnPropertyChanged("LEDZONE7Color_9_Red"); } }
        /// <summary>
        /// Reads the byte at LEDZONE7_Color_9_G from the profile that ProfileNum points at when the
        /// getter runs, so changing ProfileNum makes the same binding show another profile's value
        /// without any notification from this property.
        /// </summary>
        public byte LEDZONE7Color_9_Green { get { return FullData[ProfileNum][LEDZONE7_Color_9_G]; } set { FullData[ProfileNum][LEDZONE7_Color_9_G] = value; OnPropertyChanged("LEDZONE7Color_9_Green"); } }
        /// <summary>
        /// A byte property can only hold 0 to 255, so the blue channel needs no range check before
        /// it is stored.
        /// </summary>
        public byte LEDZONE7Color_9_Blue { get { return FullData[ProfileNum][LEDZONE7_Color_9_B]; } set { FullData[ProfileNum][LEDZONE7_Color_9_B] = value; OnPropertyChanged("LEDZONE7Color_9_Blue"); } }

        /// <summary>
        /// The getter builds a new three-element array in R, G, B order on each read, so changing
        /// an element of the returned array leaves FullData untouched; to change the colour, assign
        /// a whole array. The setter reads only value[0], value[1] and value[2]. Extra elements are
        /// ignored. An array of length 2 stores red and green and then throws
        /// IndexOutOfRangeException before notifying. Null throws NullReferenceException before
        /// anything is stored.
        /// </summary>
        public byte[] LEDZONE7ColorGroup10 { get { return new byte[] { FullData[ProfileNum][LEDZONE7_Color_10_R], FullData[ProfileNum][LEDZONE7_Color_10_G], FullData[ProfileNum][LEDZONE7_Color_10_B] }; } set { FullData[ProfileNum][LEDZONE7_Color_10_R] = value[0]; FullData[ProfileNum][LEDZONE7_Color_10_G] = value[1]; FullData[ProfileNum][LEDZONE7_Color_10_B] = value[2]; OnPropertyChanged("LEDZONE7ColorGroup10"); } }

        /// <summary>
        /// Red, Green and Blue here address the same three offsets as LEDZONE7ColorGroup10, but
        /// each setter announces only its own name. A view bound to LEDZONE7ColorGroup10 is not
        /// told when a single channel changes, and a channel view is not told when the group is
        /// assigned.
        /// </summary>
        public byte LEDZONE7Color_10_Red { get { return FullData[ProfileNum][LEDZONE7_Color_10_R]; } set { FullData[ProfileNum][LEDZONE7_Color_10_R] = value; OnPropertyChanged("LEDZONE7Color_10_Red"); } }
        /// <summary>
        /// The notified string is the exact property name, which is what a binding on
        /// LEDZONE7Color_10_Green listens for.
        /// </summary>
        public byte LEDZONE7Color_10_Green { get { return FullData[ProfileNum][LEDZONE7_Color_10_G]; } set { FullData[ProfileNum][LEDZONE7_Color_10_G] = value; OnPropertyChanged("LEDZONE7Color_10_Green"); } }
        public byte LEDZONE7Color_10_Blue { get { return FullData[ProfileNum][LEDZONE7_Color_10_B]; } set { FullData[ProfileNum][LEDZONE7_Color_10_B] = value; OnPropertyChanged("LEDZONE7Color_10_Blue"); } }

        //LEDZONE8 Notify
        public byte LEDZONE8METHOD { get { return FullData[ProfileNum][LEDZONE8Method]; } set { FullData[ProfileNum][LEDZONE8Method] = value; OnPropertyChanged("LEDZONE8METHOD"); } }

        /// <summary>
        /// The step time is split over two bytes of the current profile, using
        /// 256 as the base: the stored value
        /// is low + high * 256. The same base is used by every timing pair below.
        /// </summary>
        public int LEDZONE8TimeforStep { get { return FullData[ProfileNum][LEDZONE8_Time_Step_Low] + (FullData[ProfileNum][LEDZONE8_Time_Step_High] * 256); }
            // Worked example: assigning 1000 stores 1000 % 256 = 232 in the low byte and 1000 /
            // 256 = 3 in the high byte, and the getter rebuilds 232 + 3 * 256 = 1000. Values from
            // 0 to 65535 round trip, and 65535 is the largest that two bytes give (255 + 255 *
            // 256).
            set { FullData[ProfileNum][LEDZONE8_Time_Step_Low] = (byte)(value % 256); FullData[ProfileNum][LEDZONE8_Time_Step_High] = (byte)(value / 256); OnPropertyChanged("LEDZONE8TimeforStep"); } }
        /// <summary>
        /// Breathing time for the LED-high phase uses the same two-byte split as the step time: low
        /// + high * 256.
        /// </summary>
        public int LEDZONE8TimeforBreathonLEDHigh { get { return FullData[ProfileNum][LEDZONE8_Time_Breath_High_Low] + (FullData[ProfileNum][LEDZONE8_Time_Breath_High_High] * 256); }
            // Values above 65535 do not round trip. In the default unchecked context the casts
            // keep only the low eight bits, so 70000 becomes low 112 and high (byte)273 = 17, and
            // the getter then returns 112 + 17 * 256 = 4464.
            set { FullData[ProfileNum][LEDZONE8_Time_Breath_High_Low] = (byte)(value % 256); FullData[ProfileNum][LEDZONE8_Time_Breath_High_High] = (byte)(value / 256); OnPropertyChanged("LEDZONE8TimeforBreathonLEDHigh"); } }
        /// <summary>
        /// The getter adds the two bytes as ints, so whatever bytes the table holds, the result
        /// stays between 0 and 65535.
        /// </summary>
        public int LEDZONE8TimeforBreathonLEDLow { get { return FullData[ProfileNum][LEDZONE8_Time_Breath_Low_Low] + (FullData[ProfileNum][LEDZONE8_Time_Breath_Low_High] * 256); }
            // Negative values do not round trip either: -1 gives -1 % 256 = -1, which the cast
            // turns into 255, and -1 / 256 = 0, so the getter reads back 255.
            set { FullData[ProfileNum][LEDZONE8_Time_Breath_Low_Low] = (byte)(value % 256); FullData[ProfileNum][LEDZONE8_Time_Breath_Low_High] = (byte)(value / 256); OnPropertyChanged("LEDZONE8TimeforBreathonLEDLow"); } }
        /// <summary>
        /// The count is a single byte, so the property type alone limits it to 0 to 255; nothing
        /// here relates it to the number of colour slots in the zone.
        /// </summary>
        public byte LEDZONE8ShowLEDcount { get { return FullData[ProfileNum][LEDZONE8_Show_LED_count]; } set { FullData[ProfileNum][LEDZONE8_Show_LED_count] = value; OnPropertyChanged("LEDZONE8ShowLEDcount"); } }

        /// <summary>
        /// Example: assigning new byte[] { 255, 128, 0 } writes 255 to LEDZONE8_Color_1_R, 128 to
        /// _G and 0 to _B, in that order, and then notifies LEDZONE8ColorGroup1. Reading
        /// LEDZONE8Color_1_Green afterwards returns 128.
        /// </summary>
        public byte[] LEDZONE8ColorGroup1 { get { return new byte[] { FullData[ProfileNum][LEDZONE8_Color_1_R], FullData[ProfileNum][LEDZONE8_Color_1_G], FullData[ProfileNum][LEDZONE8_Color_1_B] }; } set { FullData[ProfileNum][LEDZONE8_Color_1_R] = value[0]; FullData[ProfileNum][LEDZONE8_Color_1_G] = value[1]; FullData[ProfileNum][LEDZONE8_Color_1_B] = value[2]; OnPropertyChanged("LEDZONE8ColorGroup1"); } }
        /// <summary>
        /// Writes straight into FullData[ProfileNum], so LEDZONE8ColorGroup1 shows the change on
        /// its next read even though no event for that group is raised here.
        /// </summary>
        public byte LEDZONE8Color_1_Red { get { return FullData[ProfileNum][LEDZONE8_Color_1_R]; } set { FullData[ProfileNum][LEDZONE8_Color_1_R] = value; OnPropertyChanged("LEDZONE8Color_1_Red"); } }
        public byte LEDZONE8Color_1_Green { get { return FullData[ProfileNum][LEDZONE8_Color_1_G]; } set { FullData[ProfileNum][LEDZONE8_Color_1_G] = value; OnPropertyChanged("LEDZONE8Color_1_Green"); } }
        public byte LEDZONE8Color_1_Blue { get { return FullData[ProfileNum][LEDZONE8_Color_1_B]; } set { FullData[ProfileNum][LEDZONE8_Color_1_B] = value; OnPropertyChanged("LEDZONE8Color_1_Blue"); } }

        /// <summary>
        /// As with every ColorGroup getter, two reads return two distinct arrays with equal
        /// contents, so comparing them with == gives false; compare the elements instead.
        /// </summary>
        public byte[] LEDZONE8ColorGroup2 { get { return new byte[] { FullData[ProfileNum][LEDZONE8_Color_2_R], FullData[ProfileNum][LEDZONE8_Color_2_G], FullData[ProfileNum][LEDZONE8_Color_2_B] }; } set { FullData[ProfileNum][LEDZONE8_Color_2_R] = value[0]; FullData[ProfileNum][LEDZONE8_Color_2_G] = value[1]; FullData[ProfileNum][LEDZONE8_Color_2_B] = value[2]; OnPropertyChanged("LEDZONE8ColorGroup2"); } }
        /// <summary>
        /// The channel setter raises its notification even when the new byte equals the stored one,
        /// since no comparison comes before the write.
        /// </summary>
        public byte LEDZONE8Color_2_Red { get { return FullData[ProfileNum][LEDZONE8_Color_2_R]; } set { FullData[ProfileNum][LEDZONE8_Color_2_R] = value; OnPropertyChanged("LEDZONE8Color_2_Red"); } }
        public byte LEDZONE8Color_2_Green { get { return FullData[ProfileNum][LEDZONE8_Color_2_G]; } set { FullData[ProfileNum][LEDZONE8_Color_2_G] = value; OnPropertyChanged("LEDZONE8Color_2_Green"); } }
        public byte LEDZONE8Color_2_Blue { get { return FullData[ProfileNum][LEDZONE8_Color_2_B]; } set { FullData[ProfileNum][LEDZONE8_Color_2_B] = value; OnPropertyChanged("LEDZONE8Color_2_Blue"); } }

        /// <summary>
        /// The array order is fixed as red, green, blue, so a colour passed in another channel
        /// order is stored with its channels swapped, without error.
        /// </summary>
        public byte[] LEDZONE8ColorGroup3 { get { return new byte[] { FullData[ProfileNum][LEDZONE8_Color_3_R], FullData[ProfileNum][LEDZONE8_Color_3_G], FullData[ProfileNum][LEDZONE8_Color_3_B] }; } set { FullData[ProfileNum][LEDZONE8_Color_3_R] = value[0]; FullData[ProfileNum][LEDZONE8_Color_3_G] = value[1]; FullData[ProfileNum][LEDZONE8_Color_3_B] = value[2]; OnPropertyChanged("LEDZONE8ColorGroup3"); } }
        public byte LEDZONE8Color_3_Red { get { return FullData[ProfileNum][LEDZONE8_Color_3_R]; } set { FullData[ProfileNum][LEDZONE8_Color_3_R] = value; OnPropertyChanged("LEDZONE8Color_3_Red"); } }
        public byte LEDZONE8Color_3_Green { get { return FullData[ProfileNum][LEDZONE8_Color_3_G]; } set { FullData[ProfileNum][LEDZONE8_Color_3_G] = value; OnPropertyChanged("LEDZONE8Color_3_Green"); } }
        public byte LEDZONE8Color_3_Blue { get { return FullData[ProfileNum][LEDZONE8_Color_3_B]; } set { FullData[ProfileNum][LEDZONE8_Color_3_B] = value; OnPropertyChanged("LEDZONE8Color_3_Blue"); } }

        /// <summary>
        /// The setter writes the three bytes one after another and notifies once, after the last
        /// write, so a listener reacting to the event reads the whole new colour.
        /// </summary>
        public byte[] LEDZONE8ColorGroup4 { get { return new byte[] { FullData[ProfileNum][LEDZONE8_Color_4_R], FullData[ProfileNum][LEDZONE8_Color_4_G], FullData[ProfileNum][LEDZONE8_Color_4_B] }; } set { FullData[ProfileNum][LEDZONE8_Color_4_R] = value[0]; FullData[ProfileNum][LEDZONE8_Color_4_G] = value[1]; FullData[ProfileNum][LEDZONE8_Color_4_B] = value[2]; OnPropertyChanged("LEDZONE8ColorGroup4"); } }
        public byte LEDZONE8Color_4_Red { get { return FullData[ProfileNum][LEDZONE8_Color_4_R]; } set { FullData[ProfileNum][LEDZONE8_Color_4_R] = value; OnPropertyChanged("LEDZONE8Color_4_Red"); } }
        public byte LEDZONE8Color_4_Green { get { return FullData[ProfileNum][LEDZONE8_Color_4_G]; } set { FullData[ProfileNum][LEDZONE8_Color_4_G] = value; OnPropertyChanged("LEDZONE8Color_4_Green"); } }
        public byte LEDZONE8Color_4_Blue { get { return FullData[ProfileNum][LEDZONE8_Color_4_B]; } set { FullData[ProfileNum][LEDZONE8_Color_4_B] = value; OnPropertyChanged("LEDZONE8Color_4_Blue"); } }

        /// <summary>
        /// ProfileNum is read again for each indexing, so the three bytes land in one profile only
        /// while ProfileNum stays unchanged during the call.
        /// </summary>
        public byte[] LEDZONE8ColorGroup5 { get { return new byte[] { FullData[ProfileNum][LEDZONE8_Color_5_R], FullData[ProfileNum][LEDZONE8_Color_5_G], FullData[ProfileNum][LEDZONE8_Color_5_B] }; } set { FullData[ProfileNum][LEDZONE8_Color_5_R] = value[0]; FullData[ProfileNum][LEDZONE8_Color_5_G] = value[1]; FullData[ProfileNum][LEDZONE8_Color_5_B] = value[2]; OnPropertyChanged("LEDZONE8ColorGroup5"); } }
        public byte LEDZONE8Color_5_Red { get { return FullData[ProfileNum][LEDZONE8_Color_5_R]; } set { FullData[ProfileNum][LEDZONE8_Color_5_R] = value; OnPropertyChanged("LEDZONE8Color_5_Red"); } }
        public byte LEDZONE8Color_5_Green { get { return FullData[ProfileNum][LEDZONE8_Color_5_G]; } set { FullData[ProfileNum][LEDZONE8_Color_5_G] = value; OnPropertyChanged("LEDZONE8Color_5_Green"); } }
        public byte LEDZONE8Color_5_Blue { get { return FullData[ProfileNum][LEDZONE8_Color_5_B]; } set { FullData[ProfileNum][LEDZONE8_Color_5_B] = value; OnPropertyChanged("LEDZONE8Color_5_Blue"); } }

        /// <summary>
        /// Each zone 8 slot owns its own _R, _G and _B offsets, and the slot number appears both in
        /// those offset names and in the notified property name.
        /// </summary>
        public byte[] LEDZONE8ColorGroup6 { get { return new byte[] { FullData[ProfileNum][LEDZONE8_Color_6_R], FullData[ProfileNum][LEDZONE8_Color_6_G], FullData[ProfileNum][LEDZONE8_Color_6_B] }; } set { FullData[ProfileNum][LEDZONE8_Color_6_R] = value[0]; FullData[ProfileNum][LEDZONE8_Color_6_G] = value[1]; FullData[ProfileNum][LEDZONE8_Color_6_B] = value[2]; OnPropertyChanged("LEDZONE8ColorGroup6"); } }
        public byte LEDZONE8Color_6_Red { get { return FullData[ProfileNum][LEDZONE8_Color_6_R]; } set { FullData[ProfileNum][LEDZONE8_Color_6_R] = value; OnPropertyChanged("LEDZONE8Color_6_Red"); } }
        public byte LEDZONE8Color_6_Green { get { return FullData[ProfileNum][LEDZONE8_Color_6_G]; } set { FullData[ProfileNum][LEDZONE8_Color_6_G] = value; OnPropertyChanged("LEDZONE8Color_6_Green"); } }
        public byte LEDZONE8Color_6_Blue { get { return FullData[ProfileNum][LEDZONE8_Color_6_B]; } set { FullData[ProfileNum][LEDZONE8_Color_6_B] = value; OnPropertyChanged("LEDZONE8Color_6_Blue"); } }

        /// <summary>
        /// The string passed to OnPropertyChanged must match the property name exactly for a
        /// binding on that name to refresh. If the property is renamed and the literal is not,
        /// updates stop without any error.
        /// </summary>
        public byte[] LEDZONE8ColorGroup7 { get { return new byte[] { FullData[ProfileNum][LEDZONE8_Color_7_R], FullData[ProfileNum][LEDZONE8_Color_7_G], FullData[ProfileNum][LEDZONE8_Color_7_B] }; } set { FullData[ProfileNum][LEDZONE8_Color_7_R] = value[0]; FullData[ProfileNum][LEDZONE8_Color_7_G] = value[1]; FullData[ProfileNum][LEDZONE8_Color_7_B] = value[2]; OnPropertyChanged("LEDZONE8ColorGroup7"); } }
        public byte LEDZONE8Color_7_Red { get { return FullData[ProfileNum][LEDZONE8_Color_7_R]; } set { FullData[ProfileNum][LEDZONE8_Color_7_R] = value; OnPropertyChanged("LEDZONE8Color_7_Red"); } }
        public byte LEDZONE8Color_7_Green { get { return FullData[ProfileNum][LEDZONE8_Color_7_G]; } set { FullData[ProfileNum][LEDZONE8_Color_7_G] = value; OnPropertyChanged("LEDZONE8Color_7_Green"); } }
        public byte LEDZONE8Color_7_Blue { get { return FullData[ProfileNum][LEDZONE8_Color_7_B]; } set { FullData[ProfileNum][LEDZONE8_Color_7_B] = value; OnPropertyChanged("LEDZONE8Color_7_Blue"); } }

        /// <summary>
        /// Slot 8 follows the same array rules as the other groups: exactly three meaningful
        /// elements, a new array on each get, and a single notification after the last write.
        /// </summary>
        public byte[] LEDZONE8ColorGroup8 { get { return new byte[] { FullData[ProfileNum][LEDZONE8_Color_8_R], FullData[ProfileNum][LEDZONE8_Color_8_G], FullData[ProfileNum][LEDZONE8_Color_8_B] }; } set { FullData[ProfileNum][LEDZONE8_Color_8_R] = value[0]; FullData[ProfileNum][LEDZONE8_Color_8_G] = value[1]; FullData[ProfileNum][LEDZONE8_Color_8_B] = value[2]; OnPropertyChanged("LEDZONE8ColorGroup8"); } }
        public byte LEDZONE8Color_8_Red { get { return FullData[ProfileNum][LEDZONE8_Color_8_R]; } set { FullData[ProfileNum][LEDZONE8_Color_8_R] = value; OnPropertyChanged("LEDZONE8Color_8_Red"); } }
        public byte LEDZONE8Color_8_Green { get { return FullData[ProfileNum][LEDZONE8_Color_8_G]; } set { FullData[ProfileNum][LEDZONE8_Color_8_G] = value; OnPropertyChanged("LEDZONE8Color_8_Green"); } }
        public byte LEDZONE8Color_8_Blue { get { return FullData[ProfileNum][LEDZONE8_Color_8_B]; } set { FullData[ProfileNum][LEDZONE8_Color_8_B] = value; OnPropertyChanged("LEDZONE8Color_8_Blue"); } }

        /// <summary>
        /// Assigning null, whether in code or through a binding, throws NullReferenceException at
        /// value[0] before any byte is written, so the stored colour stays as it was.
        /// </summary>
        public byte[] LEDZONE8ColorGroup9 { get { return new byte[] { FullData[ProfileNum][LEDZONE8_Color_9_R], FullData[ProfileNum][LEDZONE8_Color_9_G], FullData[ProfileNum][LEDZONE8_Color_9_B] }; } set { FullData[ProfileNum][LEDZONE8_Color_9_R] = value[0]; FullData[ProfileNum][LEDZONE8_Color_9_G] = value[1]; FullData[ProfileNum][LEDZONE8_Color_9_B] = value[2]; OnPropertyChanged("LEDZONE8ColorGroup9"); } }
        public byte LEDZONE8Color_9_Red { get { return FullData[ProfileNum][LEDZONE8_Color_9_R]; } set { FullData[ProfileNum][LEDZONE8_Color_9_R] = value; OnPropertyChanged("LEDZONE8Color_9_Red"); } }
        public byte LEDZONE8Color_9_Green { get { return FullData[ProfileNum][LEDZONE8_Color_9_G]; } set { FullData[ProfileNum][LEDZONE8_Color_9_G] = value; OnPropertyChanged("LEDZONE8Color_9_Green"); } }
        public byte LEDZONE8Color_9_Blue { get { return FullData[ProfileNum][LEDZONE8_Color_9_B]; } set { FullData[ProfileNum][LEDZONE8_Color_9_B] = value; OnPropertyChanged("LEDZONE8Color_9_Blue"); } }

        /// <summary>
        /// Uses zone 8's own offsets, so it is independent of LEDZONE7ColorGroup10 even though the
        /// two share slot number 10.
        /// </summary>
        public byte[] LEDZONE8ColorGroup10 { get { return new byte[] { FullData[ProfileNum][LEDZONE8_Color_10_R], FullData[ProfileNum][LEDZONE8_Color_10_G], FullData[ProfileNum][LEDZONE8_Color_10_B] }; } set { FullData[ProfileNum][LEDZONE8_Color_10_R] = value[0]; FullData[ProfileNum][LEDZONE8_Color_10_G] = value[1]; FullData[ProfileNum][LEDZONE8_Color_10_B] = value[2]; OnPropertyChanged("LEDZONE8ColorGroup10"); } }
        /// <summary>
        /// Shares its offset with element 0 of LEDZONE8ColorGroup10, so writing either one changes
        /// what the other returns.
        /// </summary>
        public byte LEDZONE8Color_10_Red { get { return FullData[ProfileNum][LEDZONE8_Color_10_R]; } set { FullData[ProfileNum][LEDZONE8_Color_10_R] = value; OnPropertyChanged("LEDZONE8Color_10_Red"); } }
        public byte LEDZONE8Color_10_Green { get { return FullData[ProfileNum][LEDZONE8_Color_10_G]; } set { FullData[ProfileNum][LEDZONE8_Color_10_G] = value; OnPropertyChanged("LEDZONE8Color_10_Green"); } }
        public byte LEDZONE8Color_10_Blue { get { return FullData[ProfileNum][LEDZONE8_Color_10_B]; } set { FullData[ProfileNum][LEDZONE8_Color_10_B] = value; OnPropertyChanged("LEDZONE8Color_10_Blue"); } }

        //LEDZONE9 Notify
        public byte LEDZONE9METHOD { get { return FullData[ProfileNum][LEDZONE9Method]; } set { FullData[ProfileNum][LEDZONE9Method] = value; OnPropertyChanged("LEDZONE9METHOD"); } }

        /// <summary>
        /// Zone 9 timings use the same two-byte split and the same base as zone 8: low + high *
        /// 256.
        /// </summary>
        public int LEDZONE9TimeforStep { get { return FullData[ProfileNum][LEDZONE9_Time_Step_Low] + (FullData[ProfileNum][LEDZONE9_Time_Step_High] * 256); }
            // Example for this zone: 300 is stored as low 300 % 256 = 44 and high 300 / 256 = 1,
            // and read back as 44 + 1 * 256 = 300.
            set { FullData[ProfileNum][LEDZONE9_Time_Step_Low] = (byte)(value % 256); FullData[ProfileNum][LEDZONE9_Time_Step_High] = (byte)(value / 256); OnPropertyChanged("LEDZONE9TimeforStep"); } }
        /// <summary>
        /// The high byte always carries the multiplier 256 and the low byte is added as it is, so a
        /// stored pair of low 0 and high 2 reads as 512.
        /// </summary>
        public int LEDZONE9TimeforBreathonLEDHigh { get { return FullData[ProfileNum][LEDZONE9_Time_Breath_High_Low] + (FullData[ProfileNum][LEDZONE9_Time_Breath_High_High] * 256); }
            set { FullData[ProfileNum][LEDZONE9_Time_Breath_High_Low] = (byte)(value % 256); FullData[ProfileNum][LEDZONE9_Time_Breath_High_High] = (byte)(value / 256); OnPropertyChanged("LEDZONE9TimeforBreathonLEDHigh"); } }
        public int LEDZONE9TimeforBreathonLEDLow { get { return FullData[ProfileNum][LEDZONE9_Time_Breath_Low_Low] + (FullData[ProfileNum][LEDZONE9_Time_Breath_Low_High] * 256); }
            // Assigning 256 leaves the low byte at 0 and sets the high byte to 1, while assigning
            // 255 leaves the high byte at 0.
            set { FullData[ProfileNum][LEDZONE9_Time_Breath_Low_Low] = (byte)(value % 256); FullData[ProfileNum][LEDZONE9_Time_Breath_Low_High] = (byte)(value / 256); OnPropertyChanged("LEDZONE9TimeforBreathonLEDLow"); } }
        /// <summary>
        /// Unlike the timings, the count fits in one byte, so its setter stores the value without
        /// splitting it.
        /// </summary>
        public byte LEDZONE9ShowLEDcount { get { return FullData[ProfileNum][LEDZONE9_Show_LED_count]; } set { FullData[ProfileNum][LEDZONE9_Show_LED_count] = value; OnPropertyChanged("LEDZONE9ShowLEDcount"); } }

        /// <summary>
        /// Each read allocates a new array, so when the three bytes are needed together, read the
        /// property once into a local rather than once per element.
        /// </summary>
        public byte[] LEDZONE9ColorGroup1 { get { return new byte[] { FullData[ProfileNum][LEDZONE9_Color_1_R], FullData[ProfileNum][LEDZONE9_Color_1_G], FullData[ProfileNum][LEDZONE9_Color_1_B] }; } set { FullData[ProfileNum][LEDZONE9_Color_1_R] = value[0]; FullData[ProfileNum][LEDZONE9_Color_1_G] = value[1]; FullData[ProfileNum][LEDZONE9_Color_1_B] = value[2]; OnPropertyChanged("LEDZONE9ColorGroup1"); } }
        /// <summary>
        /// Writes only the red byte of slot 1; the green and blue bytes of that slot keep their
        /// values.
        /// </summary>
        public byte LEDZONE9Color_1_Red { get { return FullData[ProfileNum][LEDZONE9_Color_1_R]; } set { FullData[ProfileNum][LEDZONE9_Color_1_R] = value; OnPropertyChanged("LEDZONE9Color_1_Red"); } }
        public byte LEDZONE9Color_1_Green { get { return FullData[ProfileNum][LEDZONE9_Color_1_G]; } set { FullData[ProfileNum][LEDZONE9_Color_1_G] = value; OnPropertyChanged("LEDZONE9Color_1_Green"); } }
        public byte LEDZONE9Color_1_Blue { get { return FullData[ProfileNum][LEDZONE9_Color_1_B]; } set { FullData[ProfileNum][LEDZONE9_Color_1_B] = value; OnPropertyChanged("LEDZONE9Color_1_Blue"); } }

        /// <summary>
        /// Assigning a longer array, such as four bytes, stores the first three and ignores the
        /// rest without error.
        /// </summary>
        public byte[] LEDZONE9ColorGroup2 { get { return new byte[] { FullData[ProfileNum][LEDZONE9_Color_2_R], FullData[ProfileNum][LEDZONE9_Color_2_G], FullData[ProfileNum][LEDZONE9_Color_2_B] }; } set { FullData[ProfileNum][LEDZONE9_Color_2_R] = value[0]; FullData[ProfileNum][LEDZONE9_Color_2_G] = value[1]; FullData[ProfileNum][LEDZONE9_Color_2_B] = value[2]; OnPropertyChanged("LEDZONE9ColorGroup2"); } }
        public byte LEDZONE9Color_2_Red { get { return FullData[ProfileNum][LEDZONE9_Color_2_R]; } set { FullData[ProfileNum][LEDZONE9_Color_2_R] = value; OnPropertyChanged("LEDZONE9Color_2_Red"); } }
        public byte LEDZONE9Color_2_Green { get { return FullData[ProfileNum][LEDZONE9_Color_2_G]; } set { FullData[ProfileNum][LEDZONE9_Color_2_G] = value; OnPropertyChanged("LEDZONE9Color_2_Green"); } }
        public byte LEDZONE9Color_2_Blue { get { return FullData[ProfileNum][LEDZONE9_Color_2_B]; } set { FullData[ProfileNum][LEDZONE9_Color_2_B] = value; OnPropertyChanged("LEDZONE9Color_2_Blue"); } }

        /// <summary>
        /// Assigning the array returned by another group's getter copies that colour into this
        /// slot, because only the element values are stored, not the array itself.
        /// </summary>
        public byte[] LEDZONE9ColorGroup3 { get { return new byte[] { FullData[ProfileNum][LEDZONE9_Color_3_R], FullData[ProfileNum][LEDZONE9_Color_3_G], FullData[ProfileNum][LEDZONE9_Color_3_B] }; } set { FullData[ProfileNum][LEDZONE9_Color_3_R] = value[0]; FullData[ProfileNum][LEDZONE9_Color_3_G] = value[1]; FullData[ProfileNum][LEDZONE9_Color_3_B] = value[2]; OnPropertyChanged("LEDZONE9ColorGroup3"); } }
        public byte LEDZONE9Color_3_Red { get { return FullData[ProfileNum][LEDZONE9_Color_3_R]; } set { FullData[ProfileNum][LEDZONE9_Color_3_R] = value; OnPropertyChanged("LEDZONE9Color_3_Red"); } }
        public byte LEDZONE9Color_3_Green { get { return FullData[ProfileNum][LEDZONE9_Color_3_G]; } set { FullData[ProfileNum][LEDZONE9_Color_3_G] = value; OnPropertyChanged("LEDZONE9Color_3_Green"); } }
        public byte LEDZONE9Color_3_Blue { get { return FullData[ProfileNum][LEDZONE9_Color_3_B]; } set { FullData[ProfileNum][LEDZONE9_Color_3_B] = value; OnPropertyChanged("LEDZONE9Color_3_Blue"); } }

        /// <summary>
        /// As with the other groups, no notification is raised here for LEDZONE9Color_4_Red, _Green
        /// or _Blue, so views bound to both forms need a separate refresh after a group assignment.
        /// </summary>
        public byte[] LEDZONE9ColorGroup4 { get { return new byte[] { FullData[ProfileNum][LEDZONE9_Color_4_R], FullData[ProfileNum][LEDZONE9_Color_4_G], FullData[ProfileNum][LEDZONE9_Color_4_B] }; } set { FullData[ProfileNum][LEDZONE9_Color_4_R] = value[0]; FullData[ProfileNum][LEDZONE9_Color_4_G] = value[1]; FullData[ProfileNum][LEDZONE9_Color_4_B] = value[2]; OnPropertyChanged("LEDZONE9ColorGroup4"); } }
        public byte LEDZONE9Color_4_Red { get { return FullData[ProfileNum][LEDZONE9_Color_4_R]; } set { FullData[ProfileNum][LEDZONE9_Color_4_R] = value; OnPropertyChanged("LEDZONE9Color_4_Red"); } }
        public byte LEDZONE9Color_4_Green { get { return FullData[ProfileNum][LEDZONE9_Color_4_G]; } set { FullData[ProfileNum][LEDZONE9_Color_4_G] = value; OnPropertyChanged("LEDZONE9Color_4_Green"); } }
        public byte LEDZONE9Color_4_Blue { get { return FullData[ProfileNum][LEDZONE9_Color_4_B]; } set { FullData[ProfileNum][LEDZONE9_Color_4_B] = value; OnPropertyChanged("LEDZONE9Color_4_Blue"); } }

        /// <summary>
        /// The colour bytes are read exactly as FullData holds them; nothing here gives them
        /// defaults, so a profile shows whatever its table already contains.
        /// </summary>
        public byte[] LEDZONE9ColorGroup5 { get { return new byte[] { FullData[ProfileNum][LEDZONE9_Color_5_R], FullData[ProfileNum][LEDZONE9_Color_5_G], FullData[ProfileNum][LEDZONE9_Color_5_B] }; } set { FullData[ProfileNum][LEDZONE9_Color_5_R] = value[0]; FullData[ProfileNum][LEDZONE9_Color_5_G] = value[1]; FullData[ProfileNum][LEDZONE9_Color_5_B] = value[2]; OnPropertyChanged("LEDZONE9ColorGroup5"); } }
        /// <summary>
        /// Any byte from 0 to 255 is accepted, and bindings on LEDZONE9Color_5_Red alone are told
        /// of the change.
        /// </summary>
        public byte LEDZONE9Color_5_Red { get { return FullData[ProfileNum][LEDZONE9_Color_5_R]; } set { FullData[ProfileNum][LEDZONE9_Color_5_R] = value; OnPropertyChanged("LEDZONE9Color_5_Red"); } }
        public byte LEDZONE9Color_5_Green { get { return FullData[ProfileNum][LEDZONE9_Color_5_G]; } set { FullData[ProfileNum][LEDZONE9_Color_5_G] = value; OnPropertyChanged("LEDZONE9Color_5_Green"); } }
        /// <summary>
        /// Blue is the slot's third byte: the group setter writes it last, and the group getter
        /// returns it at index 2.
        /// </summary>
        public byte LEDZONE9Color_5_Blue { get { return FullData[ProfileNum][LEDZONE9_Color_5_B]; } set { FullData[ProfileNum][LEDZONE9_Color_5_B] = value; OnPropertyChanged("LEDZONE9Color_5_Blue"); } }
    }
}
