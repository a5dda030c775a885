/*
 * Exposes colour and timing settings of two LED zones of the current profile as bindable
 * properties over raw profile bytes. Every accessor indexes FullData[ProfileNum] at a fixed byte
 * offset, so ProfileNum picks the row that all reads and writes use, and switching it makes every
 * property show another profile with no event raised here. Each colour slot can be reached two
 * ways over the same three offsets: as a three-byte array in red, green, blue order, or as
 * separate Red, Green and Blue bytes. Setters write straight into the shared row and then pass
 * their own property name to OnPropertyChanged. Two-byte timings are stored low byte first.
 */
using System.ComponentModel;
using System.IO;
namespace SDK;

//File containing SDK-API function 
public partial class API
{

    public partial class ProfileStData :INotifyPropertyChanged
    {
        //LEDZONE6
        public byte[] LEDZONE6ColorGroup1 { get { return new byte[] { FullData[ProfileNum][LEDZONE6_Color_1_R], FullData[ProfileNum][LEDZONE6_Color_1_G], FullData[ProfileNum][LEDZONE6_Color_1_B] }; } set { FullData[ProfileNum][LEDZONE6_Color_1_R] = value[0]; FullData[ProfileNum][LEDZONE6_Color_1_G] = value[1]; FullData[ProfileNum][LEDZONE6_Color_1_B] = value[2]; OnPropertyChanged("LEDZONE6ColorGroup1"); } }

        /// <summary>
        /// Uses the same red offset as element 0 of LEDZONE6ColorGroup1. The byte type already
        /// limits input to 0-255, so no range check is needed. The setter passes only this
        /// property's name to OnPropertyChanged, so it raises no notification for the group array.
        /// </summary>
        public byte LEDZONE6Color_1_Red { get { return FullData[ProfileNum][LEDZONE6_Color_1_R]; } set { FullData[ProfileNum][LEDZONE6_Color_1_R] = value; OnPropertyChanged("LEDZONE6Color_1_Red"); } }
        /// <summary>
        /// Green is element 1 of the group. A write here changes what the next LEDZONE6ColorGroup1
        /// read returns, because that getter rebuilds its array from the row each time.
        /// </summary>
        public byte LEDZONE6Color_1_Green { get { return FullData[ProfileNum][LEDZONE6_Color_1_G]; } set { FullData[ProfileNum][LEDZONE6_Color_1_G] = value; OnPropertyChanged("LEDZONE6Color_1_Green"); } }
        /// <summary>
        /// Blue is element 2 of the group, the last of the three bytes the group setter uses.
        /// </summary>
        public byte LEDZONE6Color_1_Blue { get { return FullData[ProfileNum][LEDZONE6_Color_1_B]; } set { FullData[ProfileNum][LEDZONE6_Color_1_B] = value; OnPropertyChanged("LEDZONE6Color_1_Blue"); } }


        /// <summary>
        /// The getter allocates a new three-byte array on every read, so editing the returned array
        /// does not change the profile; assign a whole array to store it. The setter takes
        /// value[0], value[1] and value[2] as red, green and blue, and ignores any further
        /// elements.
        /// </summary>
        public byte[] LEDZONE6ColorGroup2 { get { return new byte[] { FullData[ProfileNum][LEDZONE6_Color_2_R], FullData[ProfileNum][LEDZONE6_Color_2_G], FullData[ProfileNum][LEDZONE6_Color_2_B] }; } set { FullData[ProfileNum][LEDZONE6_Color_2_R] = value[0]; FullData[ProfileNum][LEDZONE6_Color_2_G] = value[1]; FullData[ProfileNum][LEDZONE6_Color_2_B] = value[2]; OnPropertyChanged("LEDZONE6ColorGroup2"); } }

        /// <summary>
        /// Shares its offset with element 0 of LEDZONE6ColorGroup2; a change here raises a
        /// notification only under this property's name.
        /// </summary>
        public byte LEDZONE6Color_2_Red { get { return FullData[ProfileNum][LEDZONE6_Color_2_R]; } set { FullData[ProfileNum][LEDZONE6_Color_2_R] = value; OnPropertyChanged("LEDZONE6Color_2_Red"); } }
        public byte LEDZONE6Color_2_Green { get { return FullData[ProfileNum][LEDZONE6_Color_2_G]; } set { FullData[ProfileNum][LEDZONE6_Color_2_G] = value; OnPropertyChanged("LEDZONE6Color_2_Green"); } }
        /// <summary>
        /// Writing blue leaves the red and green bytes of slot 2 as they are.
        /// </summary>
        public byte LEDZONE6Color_2_Blue { get { return FullData[ProfileNum][LEDZONE6_Color_2_B]; } set { FullData[ProfileNum][LEDZONE6_Color_2_B] = value; OnPropertyChanged("LEDZONE6Color_2_Blue"); } }

        /// <summary>
        /// A null array throws before anything is written. A two-element array writes red and
        /// green, then throws IndexOutOfRangeException on value[2], which leaves blue unchanged and
        /// raises no notification.
        /// </summary>
        public byte[] LEDZONE6ColorGroup3 { get { return new byte[] { FullData[ProfileNum][LEDZONE6_Color_3_R], FullData[ProfileNum][LEDZONE6_Color_3_G], FullData[ProfileNum][LEDZONE6_Color_3_B] }; } set { FullData[ProfileNum][LEDZONE6_Color_3_R] = value[0]; FullData[ProfileNum][LEDZONE6_Color_3_G] = value[1]; FullData[ProfileNum][LEDZONE6_Color_3_B] = value[2]; OnPropertyChanged("LEDZONE6ColorGroup3"); } }

        /// <summary>
        /// Writes into the row chosen by ProfileNum at the moment of the call. If ProfileNum
        /// changed since the value was shown, the write edits the newly chosen profile.
        /// </summary>
        public byte LEDZONE6Color_3_Red { get { return FullData[ProfileNum][LEDZONE6_Color_3_R]; } set { FullData[ProfileNum][LEDZONE6_Color_3_R] = value; OnPropertyChanged("LEDZONE6Color_3_Red"); } }
        public byte LEDZONE6Color_3_Green { get { return FullData[ProfileNum][LEDZONE6_Color_3_G]; } set { FullData[ProfileNum][LEDZONE6_Color_3_G] = value; OnPropertyChanged("LEDZONE6Color_3_Green"); } }
        /// <summary>
        /// The same offset is read through element 2 of LEDZONE6ColorGroup3.
        /// </summary>
        public byte LEDZONE6Color_3_Blue { get { return FullData[ProfileNum][LEDZONE6_Color_3_B]; } set { FullData[ProfileNum][LEDZONE6_Color_3_B] = value; OnPropertyChanged("LEDZONE6Color_3_Blue"); } }

        /// <summary>
        /// To change one channel through the array form, read, modify and write it back: var c =
        /// LEDZONE6ColorGroup4; c[0] = 255; LEDZONE6ColorGroup4 = c; stores 255 as red and rewrites
        /// green and blue with their current values.
        /// </summary>
        public byte[] LEDZONE6ColorGroup4 { get { return new byte[] { FullData[ProfileNum][LEDZONE6_Color_4_R], FullData[ProfileNum][LEDZONE6_Color_4_G], FullData[ProfileNum][LEDZONE6_Color_4_B] }; } set { FullData[ProfileNum][LEDZONE6_Color_4_R] = value[0]; FullData[ProfileNum][LEDZONE6_Color_4_G] = value[1]; FullData[ProfileNum][LEDZONE6_Color_4_B] = value[2]; OnPropertyChanged("LEDZONE6ColorGroup4"); } }

        /// <summary>
        /// The single-byte route to the same red byte; it touches only one offset, where the
        /// read-modify-write above rewrites all three.
        /// </summary>
        public byte LEDZONE6Color_4_Red { get { return FullData[ProfileNum][LEDZONE6_Color_4_R]; } set { FullData[ProfileNum][LEDZONE6_Color_4_R] = value; OnPropertyChanged("LEDZONE6Color_4_Red"); } }
        public byte LEDZONE6Color_4_Green { get { return FullData[ProfileNum][LEDZONE6_Color_4_G]; } set { FullData[ProfileNum][LEDZONE6_Color_4_G] = value; OnPropertyChanged("LEDZONE6Color_4_Green"); } }
        public byte LEDZONE6Color_4_Blue { get { return FullData[ProfileNum][LEDZONE6_Color_4_B]; } set { FullData[ProfileNum][LEDZONE6_Color_4_B] = value; OnPropertyChanged("LEDZONE6Color_4_Blue"); } }

        /// <summary>
        /// Setting this group changes the three channel properties below, but only
        /// LEDZONE6ColorGroup5 is passed to OnPropertyChanged.
        /// </summary>
        public byte[] LEDZONE6ColorGroup5 { get { return new byte[] { FullData[ProfileNum][LEDZONE6_Color_5_R], FullData[ProfileNum][LEDZONE6_Color_5_G], FullData[ProfileNum][LEDZONE6_Color_5_B] }; } set { FullData[ProfileNum][LEDZONE6_Color_5_R] = value[0]; FullData[ProfileNum][LEDZONE6_Color_5_G] = value[1]; FullData[ProfileNum][LEDZONE6_Color_5_B] = value[2]; OnPropertyChanged("LEDZONE6ColorGroup5"); } }

        /// <summary>
        /// Reflects a group assignment at once, since both read the same byte; a view bound only to
        /// this name is not notified by the group setter.
        /// </summary>
        public byte LEDZONE6Color_5_Red { get { return FullData[ProfileNum][LEDZONE6_Color_5_R]; } set { FullData[ProfileNum][LEDZONE6_Color_5_R] = value; OnPropertyChanged("LEDZONE6Color_5_Red"); } }
        public byte LEDZONE6Color_5_Green { get { return FullData[ProfileNum][LEDZONE6_Color_5_G]; } set { FullData[ProfileNum][LEDZONE6_Color_5_G] = value; OnPropertyChanged("LEDZONE6Color_5_Green"); } }
        public byte LEDZONE6Color_5_Blue { get { return FullData[ProfileNum][LEDZONE6_Color_5_B]; } set { FullData[ProfileNum][LEDZONE6_Color_5_B] = value; OnPropertyChanged("LEDZONE6Color_5_Blue"); } }

        /// <summary>
        /// Assigning { 255, 128, 0 } stores 255 at the red offset, 128 at green and 0 at blue.
        /// LEDZONE6Color_6_Green then reads 128.
        /// </summary>
        public byte[] LEDZONE6ColorGroup6 { get { return new byte[] { FullData[ProfileNum][LEDZONE6_Color_6_R], FullData[ProfileNum][LEDZONE6_Color_6_G], FullData[ProfileNum][LEDZONE6_Color_6_B] }; } set { FullData[ProfileNum][LEDZONE6_Color_6_R] = value[0]; FullData[ProfileNum][LEDZONE6_Color_6_G] = value[1]; FullData[ProfileNum][LEDZONE6_Color_6_B] = value[2]; OnPropertyChanged("LEDZONE6ColorGroup6"); } }

        public byte LEDZONE6Color_6_Red { get { return FullData[ProfileNum][LEDZONE6_Color_6_R]; } set { FullData[ProfileNum][LEDZONE6_Color_6_R] = value; OnPropertyChanged("LEDZONE6Color_6_Red"); } }
        /// <summary>
        /// After the group example above this reads 128; both routes see one byte and hold no
        /// separate copy.
        /// </summary>
        public byte LEDZONE6Color_6_Green { get { return FullData[ProfileNum][LEDZONE6_Color_6_G]; } set { FullData[ProfileNum][LEDZONE6_Color_6_G] = value; OnPropertyChanged("LEDZONE6Color_6_Green"); } }
        public byte LEDZONE6Color_6_Blue { get { return FullData[ProfileNum][LEDZONE6_Color_6_B]; } set { FullData[ProfileNum][LEDZONE6_Color_6_B] = value; OnPropertyChanged("LEDZONE6Color_6_Blue"); } }

        /// <summary>
        /// Same contract as the other zone-6 groups: a new array on every read, and three elements
        /// used on write, in red, green, blue order.
        /// </summary>
        public byte[] LEDZONE6ColorGroup7 { get { return new byte[] { FullData[ProfileNum][LEDZONE6_Color_7_R], FullData[ProfileNum][LEDZONE6_Color_7_G], FullData[ProfileNum][LEDZONE6_Color_7_B] }; } set { FullData[ProfileNum][LEDZONE6_Color_7_R] = value[0]; FullData[ProfileNum][LEDZONE6_Color_7_G] = value[1]; FullData[ProfileNum][LEDZONE6_Color_7_B] = value[2]; OnPropertyChanged("LEDZONE6ColorGroup7"); } }

        public byte LEDZONE6Color_7_Red { get { return FullData[ProfileNum][LEDZONE6_Color_7_R]; } set { FullData[ProfileNum][LEDZONE6_Color_7_R] = value; OnPropertyChanged("LEDZONE6Color_7_Red"); } }
        /// <summary>
        /// Any byte from 0 to 255 is stored as given, with no clamping or mapping.
        /// </summary>
        public byte LEDZONE6Color_7_Green { get { return FullData[ProfileNum][LEDZONE6_Color_7_G]; } set { FullData[ProfileNum][LEDZONE6_Color_7_G] = value; OnPropertyChanged("LEDZONE6Color_7_Green"); } }
        public byte LEDZONE6Color_7_Blue { get { return FullData[ProfileNum][LEDZONE6_Color_7_B]; } set { FullData[ProfileNum][LEDZONE6_Color_7_B] = value; OnPropertyChanged("LEDZONE6Color_7_Blue"); } }

        /// <summary>
        /// Reading this twice returns two separate arrays, so compare their contents, not their
        /// references, to detect a change.
        /// </summary>
        public byte[] LEDZONE6ColorGroup8 { get { return new byte[] { FullData[ProfileNum][LEDZONE6_Color_8_R], FullData[ProfileNum][LEDZONE6_Color_8_G], FullData[ProfileNum][LEDZONE6_Color_8_B] }; } set { FullData[ProfileNum][LEDZONE6_Color_8_R] = value[0]; FullData[ProfileNum][LEDZONE6_Color_8_G] = value[1]; FullData[ProfileNum][LEDZONE6_Color_8_B] = value[2]; OnPropertyChanged("LEDZONE6ColorGroup8"); } }

        /// <summary>
        /// Writes only the red offset of slot 8, not the whole slot.
        /// </summary>
        public byte LEDZONE6Color_8_Red { get { return FullData[ProfileNum][LEDZONE6_Color_8_R]; } set { FullData[ProfileNum][LEDZONE6_Color_8_R] = value; OnPropertyChanged("LEDZONE6Color_8_Red"); } }
        public byte LEDZONE6Color_8_Green { get { return FullData[ProfileNum][LEDZONE6_Color_8_G]; } set { FullData[ProfileNum][LEDZONE6_Color_8_G] = value; OnPropertyChanged("LEDZONE6Color_8_Green"); } }
        public byte LEDZONE6Color_8_Blue { get { return FullData[ProfileNum][LEDZONE6_Color_8_B]; } set { FullData[ProfileNum][LEDZONE6_Color_8_B] = value; OnPropertyChanged("LEDZONE6Color_8_Blue"); } }

        /// <summary>
        /// An array longer than three elements is accepted; only its first three values are stored.
        /// </summary>
        public byte[] LEDZONE6ColorGroup9 { get { return new byte[] { FullData[ProfileNum][LEDZONE6_Color_9_R], FullData[ProfileNum][LEDZONE6_Color_9_G], FullData[ProfileNum][LEDZONE6_Color_9_B] }; } set { FullData[ProfileNum][LEDZONE6_Color_9_R] = value[0]; FullData[ProfileNum][LEDZONE6_Color_9_G] = value[1]; FullData[ProfileNum][LEDZONE6_Color_9_B] = value[2]; OnPropertyChanged("LEDZONE6ColorGroup9"); } }

        public byte LEDZONE6Color_9_Red { get { return FullData[ProfileNum][LEDZONE6_Color_9_R]; } set { FullData[ProfileNum][LEDZONE6_Color_9_R] = value; OnPropertyChanged("LEDZONE6Color_9_Red"); } }
        /// <summary>
        /// Green of slot 9; the same byte is element 1 of LEDZONE6ColorGroup9.
        /// </summary>
        public byte LEDZONE6Color_9_Green { get { return FullData[ProfileNum][LEDZONE6_Color_9_G]; } set { FullData[ProfileNum][LEDZONE6_Color_9_G] = value; OnPropertyChanged("LEDZONE6Color_9_Green"); } }
        public byte LEDZONE6Color_9_Blue { get { return FullData[ProfileNum][LEDZONE6_Color_9_B]; } set { FullData[ProfileNum][LEDZONE6_Color_9_B] = value; OnPropertyChanged("LEDZONE6Color_9_Blue"); } }

        /// <summary>
        /// Last of the ten zone-6 slots. Like the others it reads straight from the shared row, so
        /// a bulk replacement of FullData shows up here on the next read.
        /// </summary>
        public byte[] LEDZONE6ColorGroup10 { get { return new byte[] { FullData[ProfileNum][LEDZONE6_Color_10_R], FullData[ProfileNum][LEDZONE6_Color_10_G], FullData[ProfileNum][LEDZONE6_Color_10_B] }; } set { FullData[ProfileNum][LEDZONE6_Color_10_R] = value[0]; FullData[ProfileNum][LEDZONE6_Color_10_G] = value[1]; FullData[ProfileNum][LEDZONE6_Color_10_B] = value[2]; OnPropertyChanged("LEDZONE6ColorGroup10"); } }

        /// <summary>
        /// Red of slot 10; setting it raises a notification only under this property's name.
        /// </summary>
        public byte LEDZONE6Color_10_Red { get { return FullData[ProfileNum][LEDZONE6_Color_10_R]; } set { FullData[ProfileNum][LEDZONE6_Color_10_R] = value; OnPropertyChanged("LEDZONE6Color_10_Red"); } }
        public byte LEDZONE6Color_10_Green { get { return FullData[ProfileNum][LEDZONE6_Color_10_G]; } set { FullData[ProfileNum][LEDZONE6_Color_10_G] = value; OnPropertyChanged("LEDZONE6Color_10_Green"); } }
        /// <summary>
        /// Blue of slot 10, element 2 of LEDZONE6ColorGroup10.
        /// </summary>
        public byte LEDZONE6Color_10_Blue { get { return FullData[ProfileNum][LEDZONE6_Color_10_B]; } set { FullData[ProfileNum][LEDZONE6_Color_10_B] = value; OnPropertyChanged("LEDZONE6Color_10_Blue"); } }

        //LEDZONE7
        public byte LEDZONE7METHOD { get { return FullData[ProfileNum][LEDZONE7Method]; } set { FullData[ProfileNum][LEDZONE7Method] = value; OnPropertyChanged("LEDZONE7METHOD"); } }

        /// <summary>
        /// Step time is a two-byte value: the stored value is Low + High *
        /// 256, and the setter splits it with % and / by that same
        /// number. 1000 splits into Low 232 and High 3 and reads
        /// back as 1000. Both bytes are truncated by the byte cast, so values at or above
        /// 65536 do not round-trip, and a negative value yields wrapped bytes.
        /// </summary>
        public int LEDZONE7TimeforStep { get { return FullData[ProfileNum][LEDZONE7_Time_Step_Low] + FullData[ProfileNum][LEDZONE7_Time_Step_High] * 256; } set { FullData[ProfileNum][LEDZONE7_Time_Step_Low] = (byte)(value % 256); FullData[ProfileNum][LEDZONE7_Time_Step_High] = (byte)(value / 256); OnPropertyChanged("LEDZONE7TimeforStep"); } }
        /// <summary>
        /// Same low-plus-high-times-256 encoding as the step time, over its own pair of offsets.
        /// Writing 300 stores Low 44 and High 1, and the getter returns 44 + 1 * 256 = 300.
        /// </summary>
        public int LEDZONE7TimeforBreathonLEDHigh { get { return FullData[ProfileNum][LEDZONE7_Time_Breath_High_Low] + FullData[ProfileNum][LEDZONE7_Time_Breath_High_High] * 256; } set { FullData[ProfileNum][LEDZONE7_Time_Breath_High_Low] = (byte)(value % 256); FullData[ProfileNum][LEDZONE7_Time_Breath_High_High] = (byte)(value / 256); OnPropertyChanged("LEDZONE7TimeforBreathonLEDHigh"); } }
        /// <summary>
        /// Same two-byte encoding. Overflow example in an unchecked context: 70000 % 256 is 112 and
        /// 70000 / 256 is 273, which the byte cast turns into 17. The getter then returns 112 + 17
        /// * 256 = 4464, not 70000. Under checked arithmetic the cast throws OverflowException
        /// instead.
        /// </summary>
        public int LEDZONE7TimeforBreathonLEDLow { get { return FullData[ProfileNum][LEDZONE7_Time_Breath_Low_Low] + FullData[ProfileNum][LEDZONE7_Time_Breath_Low_High] * 256; } set { FullData[ProfileNum][LEDZONE7_Time_Breath_Low_Low] = (byte)(value % 256); FullData[ProfileNum][LEDZONE7_Time_Breath_Low_High] = (byte)(value / 256); OnPropertyChanged("LEDZONE7TimeforBreathonLEDLow"); } }

        /// <summary>
        /// A single byte, so the count is limited to 0-255. The setter stores whatever it is given,
        /// with no check against the number of colour slots.
        /// </summary>
        public byte LEDZONE7ShowLEDcount { get { return FullData[ProfileNum][LEDZONE7_Show_LED_count]; } set { FullData[ProfileNum][LEDZONE7_Show_LED_count] = value; OnPropertyChanged("LEDZONE7ShowLEDcount"); } }




        /// <summary>
        /// Same three-byte layout and contract as the zone-6 groups, but over the LEDZONE7 slot-1
        /// offsets.
        /// </summary>
        public byte[] LEDZONE7ColorGroup1 { get { return new byte[] { FullData[ProfileNum][LEDZONE7_Color_1_R], FullData[ProfileNum][LEDZONE7_Color_1_G], FullData[ProfileNum][LEDZONE7_Color_1_B] }; } set { FullData[ProfileNum][LEDZONE7_Color_1_R] = value[0]; FullData[ProfileNum][LEDZONE7_Color_1_G] = value[1]; FullData[ProfileNum][LEDZONE7_Color_1_B] = value[2]; OnPropertyChanged("LEDZONE7ColorGroup1"); } }

        /// <summary>
        /// Element 0 of LEDZONE7ColorGroup1.
        /// </summary>
        public byte LEDZONE7Color_1_Red { get { return FullData[ProfileNum][LEDZONE7_Color_1_R]; } set { FullData[ProfileNum][LEDZONE7_Color_1_R] = value; OnPropertyChanged("LEDZONE7Color_1_Red"); } }
        public byte LEDZONE7Color_1_Green { get { return FullData[ProfileNum][LEDZONE7_Color_1_G]; } set { FullData[ProfileNum][LEDZONE7_Color_1_G] = value; OnPropertyChanged("LEDZONE7Color_1_Green"); } }
        /// <summary>
        /// Element 2 of LEDZONE7ColorGroup1; it changes only the blue byte.
        /// </summary>
        public byte LEDZONE7Color_1_Blue { get { return FullData[ProfileNum][LEDZONE7_Color_1_B]; } set { FullData[ProfileNum][LEDZONE7_Color_1_B] = value; OnPropertyChanged("LEDZONE7Color_1_Blue"); } }



        /// <summary>
        /// A fresh array is built on each read; the setter needs at least three elements to avoid
        /// IndexOutOfRangeException.
        /// </summary>
        public byte[] LEDZONE7ColorGroup2 { get { return new byte[] { FullData[ProfileNum][LEDZONE7_Color_2_R], FullData[ProfileNum][LEDZONE7_Color_2_G], FullData[ProfileNum][LEDZONE7_Color_2_B] }; } set { FullData[ProfileNum][LEDZONE7_Color_2_R] = value[0]; FullData[ProfileNum][LEDZONE7_Color_2_G] = value[1]; FullData[ProfileNum][LEDZONE7_Color_2_B] = value[2]; OnPropertyChanged("LEDZONE7ColorGroup2"); } }

        /// <summary>
        /// Red of zone-7 slot 2; a change raises a notification only under this name.
        /// </summary>
        public byte LEDZONE7Color_2_Red { get { return FullData[ProfileNum][LEDZONE7_Color_2_R]; } set { FullData[ProfileNum][LEDZONE7_Color_2_R] = value; OnPropertyChanged("LEDZONE7Color_2_Red"); } }
        public byte LEDZONE7Color_2_Green { get { return FullData[ProfileNum][LEDZONE7_Color_2_G]; } set { FullData[ProfileNum][LEDZONE7_Color_2_G] = value; OnPropertyChanged("LEDZONE7Color_2_Green"); } }
        public byte LEDZONE7Color_2_Blue { get { return FullData[ProfileNum][LEDZONE7_Color_2_B]; } set { FullData[ProfileNum][LEDZONE7_Color_2_B] = value; OnPropertyChanged("LEDZONE7Color_2_Blue"); } }



        /// <summary>
        /// Setting this group passes only LEDZONE7ColorGroup3 to OnPropertyChanged, not the channel
        /// names below.
        /// </summary>
        public byte[] LEDZONE7ColorGroup3 { get { return new byte[] { FullData[ProfileNum][LEDZONE7_Color_3_R], FullData[ProfileNum][LEDZONE7_Color_3_G], FullData[ProfileNum][LEDZONE7_Color_3_B] }; } set { FullData[ProfileNum][LEDZONE7_Color_3_R] = value[0]; FullData[ProfileNum][LEDZONE7_Color_3_G] = value[1]; FullData[ProfileNum][LEDZONE7_Color_3_B] = value[2]; OnPropertyChanged("LEDZONE7ColorGroup3"); } }

        /// <summary>
        /// Shares its byte with element 0 of LEDZONE7ColorGroup3.
        /// </summary>
        public byte LEDZONE7Color_3_Red { get { return FullData[ProfileNum][LEDZONE7_Color_3_R]; } set { FullData[ProfileNum][LEDZONE7_Color_3_R] = value; OnPropertyChanged("LEDZONE7Color_3_Red"); } }
        public byte LEDZONE7Color_3_Green { get { return FullData[ProfileNum][LEDZONE7_Color_3_G]; } set { FullData[ProfileNum][LEDZONE7_Color_3_G] = value; OnPropertyChanged("LEDZONE7Color_3_Green"); } }
        public byte LEDZONE7Color_3_Blue { get { return FullData[ProfileNum][LEDZONE7_Color_3_B]; } set { FullData[ProfileNum][LEDZONE7_Color_3_B] = value; OnPropertyChanged("LEDZONE7Color_3_Blue"); } }



        /// <summary>
        /// Red and green use named offsets, but blue is read from and written to the literal index
        /// 500 of the row. The group getter, the group setter and LEDZONE7Color_4_Blue all use that
        /// same index, so they agree; moving the blue byte means changing all three.
        /// </summary>
        public byte[] LEDZONE7ColorGroup4 { get { return new byte[] { FullData[ProfileNum][LEDZONE7_Color_4_R], FullData[ProfileNum][LEDZONE7_Color_4_G], FullData[ProfileNum][500] }; } set { FullData[ProfileNum][LEDZONE7_Color_4_R] = value[0]; FullData[ProfileNum][LEDZONE7_Color_4_G] = value[1]; FullData[ProfileNum][500] = value[2]; OnPropertyChanged("LEDZONE7ColorGroup4"); } }

        /// <summary>
        /// Red of zone-7 slot 4, element 0 of LEDZONE7ColorGroup4.
        /// </summary>
        public byte LEDZONE7Color_4_Red { get { return FullData[ProfileNum][LEDZONE7_Color_4_R]; } set { FullData[ProfileNum][LEDZONE7_Color_4_R] = value; OnPropertyChanged("LEDZONE7Color_4_Red"); } }
        public byte LEDZONE7Color_4_Green { get { return FullData[ProfileNum][LEDZONE7_Color_4_G]; } set { FullData[ProfileNum][LEDZONE7_Color_4_G] = value; OnPropertyChanged("LEDZONE7Color_4_Green"); } }
        /// <summary>
        /// Index 500 is the byte used as element 2 of LEDZONE7ColorGroup4, so both routes read and
        /// write one value.
        /// </summary>
        public byte LEDZONE7Color_4_Blue { get { return FullData[ProfileNum][500]; } set { FullData[ProfileNum][500] = value; OnPropertyChanged("LEDZONE7Color_4_Blue"); } }



        /// <summary>
        /// Back to named offsets for all three channels of zone-7 slot 5.
        /// </summary>
        public byte[] LEDZONE7ColorGroup5 { get { return new byte[] { FullData[ProfileNum][LEDZONE7_Color_5_R], FullData[ProfileNum][LEDZONE7_Color_5_G], FullData[ProfileNum][LEDZONE7_Color_5_B] }; } set { FullData[ProfileNum][LEDZONE7_Color_5_R] = value[0]; FullData[ProfileNum][LEDZONE7_Color_5_G] = value[1]; FullData[ProfileNum][LEDZONE7_Color_5_B] = value[2]; OnPropertyChanged("LEDZONE7ColorGroup5"); } }

        /// <summary>
        /// Element 0 of LEDZONE7ColorGroup5.
        /// </summary>
        public byte LEDZONE7Color_5_Red { get { return FullData[ProfileNum][LEDZONE7_Color_5_R]; } set { FullData[ProfileNum][LEDZONE7_Color_5_R] = value; OnPropertyChanged("LEDZONE7Color_5_Red"); } }
        public byte LEDZONE7Color_5_Green { get { return FullData[ProfileNum][LEDZONE7_Color_5_G]; } set { FullData[ProfileNum][LEDZONE7_Color_5_G] = value; OnPropertyChanged("LEDZONE7Color_5_Green"); } }
        public byte LEDZONE7Color_5_Blue { get { return FullData[ProfileNum][LEDZONE7_Color_5_B]; } set { FullData[ProfileNum][LEDZONE7_Color_5_B] = value; OnPropertyChanged("LEDZONE7Color_5_Blue"); } }



        /// <summary>
        /// Same contract as the other groups: a new array per read, and red, green, blue taken from
        /// elements 0 to 2 on write.
        /// </summary>
        public byte[] LEDZONE7ColorGroup6 { get { return new byte[] { FullData[ProfileNum][LEDZONE7_Color_6_R], FullData[ProfileNum][LEDZONE7_Color_6_G], FullData[ProfileNum][LEDZONE7_Color_6_B] }; } set { FullData[ProfileNum][LEDZONE7_Color_6_R] = value[0]; FullData[ProfileNum][LEDZONE7_Color_6_G] = value[1]; FullData[ProfileNum][LEDZONE7_Color_6_B] = value[2]; OnPropertyChanged("LEDZONE7ColorGroup6"); } }

        /// <summary>
        /// Red of zone-7 slot 6; a write to it leaves the other two bytes alone.
        /// </summary>
        public byte LEDZONE7Color_6_Red { get { return FullData[ProfileNum][LEDZONE7_Color_6_R]; } set { FullData[ProfileNum][LEDZONE7_Color_6_R] = value; OnPropertyChanged("LEDZONE7Color_6_Red"); } }
        public byte LEDZONE7Color_6_Green { get { return FullData[ProfileNum][LEDZONE7_Color_6_G]; } set { FullData[ProfileNum][LEDZONE7_Color_6_G] = value; OnPropertyChanged("LEDZONE7Color_6_Green"); } }
        public byte LEDZONE7Color_6_Blue { get { return FullData[ProfileNum][LEDZONE7_Color_6_B]; } set { FullData[ProfileNum][LEDZONE7_Color_6_B] = value; OnPropertyChanged("LEDZONE7Color_6_Blue"); } }



        /// <summary>
        /// Blue is read from and written to the literal index 512 of the row, so the row must hold
        /// at least 513 bytes or both accessors throw IndexOutOfRangeException.
        /// LEDZONE7Color_7_Blue uses the same index.
        /// </summary>
        public byte[] LEDZONE7ColorGroup7 { get { return new byte[] { FullData[ProfileNum][LEDZONE7_Color_7_R], FullData[ProfileNum][LEDZONE7_Color_7_G], FullData[ProfileNum][512] }; } set { FullData[ProfileNum][LEDZONE7_Color_7_R] = value[0]; FullData[ProfileNum][LEDZONE7_Color_7_G] = value[1]; FullData[ProfileNum][512] = value[2]; OnPropertyChanged("LEDZONE7ColorGroup7"); } }

        /// <summary>
        /// Element 0 of LEDZONE7ColorGroup7, over a named offset.
        /// </summary>
        public byte LEDZONE7Color_7_Red { get { return FullData[ProfileNum][LEDZONE7_Color_7_R]; } set { FullData[ProfileNum][LEDZONE7_Color_7_R] = value; OnPropertyChanged("LEDZONE7Color_7_Red"); } }
        public byte LEDZONE7Color_7_Green { get { return FullData[ProfileNum][LEDZONE7_Color_7_G]; } set { FullData[ProfileNum][LEDZONE7_Color_7_G] = value; OnPropertyChanged("LEDZONE7Color_7_Green"); } }
        /// <summary>
        /// Index 512 is the byte used as element 2 of LEDZONE7ColorGroup7; change both together if
        /// that byte moves.
        /// </summary>
        public byte LEDZONE7Color_7_Blue { get { return FullData[ProfileNum][512]; } set { FullData[ProfileNum][512] = value; OnPropertyChanged("LEDZONE7Color_7_Blue"); } }



        /// <summary>
        /// Named offsets again for all three channels of zone-7 slot 8.
        /// </summary>
        public byte[] LEDZONE7ColorGroup8 { get { return new byte[] { FullData[ProfileNum][LEDZONE7_Color_8_R], FullData[ProfileNum][LEDZONE7_Color_8_G], FullData[ProfileNum][LEDZONE7_Color_8_B] }; } set { FullData[ProfileNum][LEDZONE7_Color_8_R] = value[0]; FullData[ProfileNum][LEDZONE7_Color_8_G] = value[1]; FullData[ProfileNum][LEDZONE7_Color_8_B] = value[2]; OnPropertyChanged("LEDZONE7ColorGroup8"); } }

        /// <summary>
        /// Red of slot 8; a group write changes it without naming it in a notification.
        /// </summary>
        public byte LEDZONE7Color_8_Red { get { return FullData[ProfileNum][LEDZONE7_Color_8_R]; } set { FullData[ProfileNum][LEDZONE7_Color_8_R] = value; OnPropertyChanged("LEDZONE7Color_8_Red"); } }
        public byte LEDZONE7Color_8_Green { get { return FullData[ProfileNum][LEDZONE7_Color_8_G]; } set { FullData[ProfileNum][LEDZONE7_Color_8_G] = value; OnPropertyChanged("LEDZONE7Color_8_Green"); } }
        /// <summary>
        /// Blue of slot 8, element 2 of LEDZONE7ColorGroup8.
        /// </summary>
        public byte LEDZONE7Color_8_Blue { get { return FullData[ProfileNum][LEDZONE7_Color_8_B]; } set { FullData[ProfileNum][LEDZONE7_Color_8_B] = value; OnPropertyChanged("LEDZONE7Color_8_Blue"); } }



        /// <summary>
        /// Zone-7 slot 9 follows the same contract: a new three-byte array per read, the first
        /// three elements stored on write, and one notification under its own name.
        /// </summary>
        public byte[] LEDZONE7ColorGroup9 { get { return new byte[] { FullData[ProfileNum][LEDZONE7_Color_9_R], FullData[ProfileNum][LEDZONE7_Color_9_G], FullData[ProfileNum][LEDZONE7_Color_9_B] }; } set { FullData[ProfileNum][LEDZONE7_Color_9_R] = value[0]; FullData[ProfileNum][LEDZONE7_Color_9_G] = value[1]; FullData[ProfileNum][LEDZONE7_Color_9_B] = value[2]; OnPropertyChanged("LEDZONE7ColorGroup9"); } }


    }

}
