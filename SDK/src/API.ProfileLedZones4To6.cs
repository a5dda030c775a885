/*
 * Exposes cells of a per-profile byte store as bindable properties for LED zone 4 colours 4 to 10,
 * zone 5's method byte, timings, shown-LED count and colours 1 to 10, and zone 6's method byte,
 * timings and shown-LED count. Every getter and setter here indexes FullData[ProfileNum], so the
 * current ProfileNum picks which profile's row is read or written, and changing it redirects all
 * of these properties at once. Colours are stored as separate R, G and B bytes, reachable both one
 * channel at a time and as a three-byte group. Timings are kept as a low byte and a high byte in
 * base 256. Setters write the store first and then call OnPropertyChanged with a property name.
 */
using System.ComponentModel;
using System.Windows;

namespace SDK
{
    public partial class API
    {
        #region Structures

        public partial class ProfileStData : INotifyPropertyChanged
        {
            #region LEDZONE4 42
            /// <summary>
            /// Single-channel colour properties follow one pattern: the getter returns the byte at
            /// a named offset in the current profile's row, and the setter overwrites that byte.
            /// Colour 4 of zone 4 has only these per-channel properties in this part of the class;
            /// its grouped form, if any, lies elsewhere.
            /// </summary>
            public byte LEDZONE4Color_4_Red
            {
                get { return FullData[ProfileNum][LEDZONE4_Color_4_R]; }
                // The store is written before OnPropertyChanged runs, so a listener that reads the
                // property back sees the new value. The literal string passed must match the
                // property name, so it has to change together with the property if the property is
                // renamed.
                set { FullData[ProfileNum][LEDZONE4_Color_4_R] = value; OnPropertyChanged("LEDZONE4Color_4_Red"); }
            }

            public byte LEDZONE4Color_4_Green
            {
                get { return FullData[ProfileNum][LEDZONE4_Color_4_G]; }
                set { FullData[ProfileNum][LEDZONE4_Color_4_G] = value; OnPropertyChanged("LEDZONE4Color_4_Green"); }
            }

            public byte LEDZONE4Color_4_Blue
            {
                get { return FullData[ProfileNum][LEDZONE4_Color_4_B]; }
                set { FullData[ProfileNum][LEDZONE4_Color_4_B] = value; OnPropertyChanged("LEDZONE4Color_4_Blue"); }
            }

            /// <summary>
            /// Groups read and write the same three cells that the Color_5 Red, Green and Blue
            /// properties below reach, in R, G, B order.
            /// </summary>
            public byte[] LEDZONE4ColorGroup5
            {
                // A new array is built on each read, so changing an element of the returned array
                // does not touch FullData. Callers must assign a whole array back to store a
                // change.
                get { return new byte[] { FullData[ProfileNum][LEDZONE4_Color_5_R], FullData[ProfileNum][LEDZONE4_Color_5_G], FullData[ProfileNum][LEDZONE4_Color_5_B] }; }
                // The value must have at least three elements, or indexing it throws before all
                // channels are written. Elements past index 2 are ignored. Only the group's name
                // is announced, so bindings on LEDZONE4Color_5_Red and its siblings are not told
                // their values changed.
                set { FullData[ProfileNum][LEDZONE4_Color_5_R] = value[0]; FullData[ProfileNum][LEDZONE4_Color_5_G] = value[1]; FullData[ProfileNum][LEDZONE4_Color_5_B] = value[2]; OnPropertyChanged("LEDZONE4ColorGroup5"); }
            }

            /// <summary>
            /// Reads the same cell as element 0 of LEDZONE4ColorGroup5. Setting it announces only
            /// this name, not the group.
            /// </summary>
            public byte LEDZONE4Color_5_Red
            {
                get { return FullData[ProfileNum][LEDZONE4_Color_5_R]; }
                // Any byte from 0 to 255 is accepted and stored as given. No range or mode check
                // is made here.
                set { FullData[ProfileNum][LEDZONE4_Color_5_R] = value; OnPropertyChanged("LEDZONE4Color_5_Red"); }
            }

            public byte LEDZONE4Color_5_Green
            {
                get { return FullData[ProfileNum][LEDZONE4_Color_5_G]; }
                set { FullData[ProfileNum][LEDZONE4_Color_5_G] = value; OnPropertyChanged("LEDZONE4Color_5_Green"); }
            }

            public byte LEDZONE4Color_5_Blue
            {
                get { return FullData[ProfileNum][LEDZONE4_Color_5_B]; }
                set { FullData[ProfileNum][LEDZONE4_Color_5_B] = value; OnPropertyChanged("LEDZONE4Color_5_Blue"); }
            }

            /// <summary>
            /// This works the same way as group 5 but on the colour 6 offsets. Writing the group
            /// changes the three per-channel properties below without notifying them.
            /// </summary>
            public byte[] LEDZONE4ColorGroup6
            {
                get { return new byte[] { FullData[ProfileNum][LEDZONE4_Color_6_R], FullData[ProfileNum][LEDZONE4_Color_6_G], FullData[ProfileNum][LEDZONE4_Color_6_B] }; }
                // The value must hold at least three bytes. R, G and B are taken from indices 0, 1
                // and 2.
                set { FullData[ProfileNum][LEDZONE4_Color_6_R] = value[0]; FullData[ProfileNum][LEDZONE4_Color_6_G] = value[1]; FullData[ProfileNum][LEDZONE4_Color_6_B] = value[2]; OnPropertyChanged("LEDZONE4ColorGroup6"); }
            }

            /// <summary>
            /// Shares its cell with element 0 of LEDZONE4ColorGroup6.
            /// </summary>
            public byte LEDZONE4Color_6_Red
            {
                get { return FullData[ProfileNum][LEDZONE4_Color_6_R]; }
                set { FullData[ProfileNum][LEDZONE4_Color_6_R] = value; OnPropertyChanged("LEDZONE4Color_6_Red"); }
            }

            public byte LEDZONE4Color_6_Green
            {
                get { return FullData[ProfileNum][LEDZONE4_Color_6_G]; }
                set { FullData[ProfileNum][LEDZONE4_Color_6_G] = value; OnPropertyChanged("LEDZONE4Color_6_Green"); }
            }

            public byte LEDZONE4Color_6_Blue
            {
                get { return FullData[ProfileNum][LEDZONE4_Color_6_B]; }
                set { FullData[ProfileNum][LEDZONE4_Color_6_B] = value; OnPropertyChanged("LEDZONE4Color_6_Blue"); }
            }

            /// <summary>
            /// Colour 7 group, backed by the same cells as the LEDZONE4Color_7 channel properties.
            /// </summary>
            public byte[] LEDZONE4ColorGroup7
            {
                get { return new byte[] { FullData[ProfileNum][LEDZONE4_Color_7_R], FullData[ProfileNum][LEDZONE4_Color_7_G], FullData[ProfileNum][LEDZONE4_Color_7_B] }; }
                // Needs an array of three or more bytes. Only the group name is passed on.
                set { FullData[ProfileNum][LEDZONE4_Color_7_R] = value[0]; FullData[ProfileNum][LEDZONE4_Color_7_G] = value[1]; FullData[ProfileNum][LEDZONE4_Color_7_B] = value[2];  OnPropertyChanged("LEDZONE4ColorGroup7"); }
            }

            /// <summary>
            /// A change here is not announced under LEDZONE4ColorGroup7, so a view bound to the
            /// group has to re-read it to see the change.
            /// </summary>
            public byte LEDZONE4Color_7_Red
            {
                get { return FullData[ProfileNum][LEDZONE4_Color_7_R]; }
                set { FullData[ProfileNum][LEDZONE4_Color_7_R] = value; OnPropertyChanged("LEDZONE4Color_7_Red"); }
            }

            public byte LEDZONE4Color_7_Green
            {
                get { return FullData[ProfileNum][LEDZONE4_Color_7_G]; }
                set { FullData[ProfileNum][LEDZONE4_Color_7_G] = value; OnPropertyChanged("LEDZONE4Color_7_Green"); }
            }

            public byte LEDZONE4Color_7_Blue
            {
                get { return FullData[ProfileNum][LEDZONE4_Color_7_B]; }
                set { FullData[ProfileNum][LEDZONE4_Color_7_B] = value; OnPropertyChanged("LEDZONE4Color_7_Blue"); }
            }

            /// <summary>
            /// Colour 8 group, sharing cells with the LEDZONE4Color_8 channel properties.
            /// </summary>
            public byte[] LEDZONE4ColorGroup8
            {
                get { return new byte[] { FullData[ProfileNum][LEDZONE4_Color_8_R], FullData[ProfileNum][LEDZONE4_Color_8_G], FullData[ProfileNum][LEDZONE4_Color_8_B] }; }
                // Needs an array of three or more bytes. Elements 0, 1 and 2 go to R, G and B.
                set { FullData[ProfileNum][LEDZONE4_Color_8_R] = value[0]; FullData[ProfileNum][LEDZONE4_Color_8_G] = value[1]; FullData[ProfileNum][LEDZONE4_Color_8_B] = value[2];  OnPropertyChanged("LEDZONE4ColorGroup8"); }
            }

            public byte LEDZONE4Color_8_Red
            {
                get { return FullData[ProfileNum][LEDZONE4_Color_8_R]; }
                set { FullData[ProfileNum][LEDZONE4_Color_8_R] = value; OnPropertyChanged("LEDZONE4Color_8_Red"); }
            }

            public byte LEDZONE4Color_8_Green
            {
                get { return FullData[ProfileNum][LEDZONE4_Color_8_G]; }
                set { FullData[ProfileNum][LEDZONE4_Color_8_G] = value; OnPropertyChanged("LEDZONE4Color_8_Green"); }
            }

            public byte LEDZONE4Color_8_Blue
            {
                get { return FullData[ProfileNum][LEDZONE4_Color_8_B]; }
                set { FullData[ProfileNum][LEDZONE4_Color_8_B] = value; OnPropertyChanged("LEDZONE4Color_8_Blue"); }
            }

            /// <summary>
            /// Colour 9 group, sharing cells with the LEDZONE4Color_9 channel properties.
            /// </summary>
            public byte[] LEDZONE4ColorGroup9
            {
                get { return new byte[] { FullData[ProfileNum][LEDZONE4_Color_9_R], FullData[ProfileNum][LEDZONE4_Color_9_G], FullData[ProfileNum][LEDZONE4_Color_9_B] }; }
                // Needs an array of three or more bytes. Only this group's name is announced.
                set { FullData[ProfileNum][LEDZONE4_Color_9_R] = value[0]; FullData[ProfileNum][LEDZONE4_Color_9_G] = value[1]; FullData[ProfileNum][LEDZONE4_Color_9_B] = value[2];  OnPropertyChanged("LEDZONE4ColorGroup9"); }
            }

            public byte LEDZONE4Color_9_Red
            {
                get { return FullData[ProfileNum][LEDZONE4_Color_9_R]; }
                set { FullData[ProfileNum][LEDZONE4_Color_9_R] = value; OnPropertyChanged("LEDZONE4Color_9_Red"); }
            }

            public byte LEDZONE4Color_9_Green
            {
                get { return FullData[ProfileNum][LEDZONE4_Color_9_G]; }
                set { FullData[ProfileNum][LEDZONE4_Color_9_G] = value; OnPropertyChanged("LEDZONE4Color_9_Green"); }
            }

            public byte LEDZONE4Color_9_Blue
            {
                get { return FullData[ProfileNum][LEDZONE4_Color_9_B]; }
                set { FullData[ProfileNum][LEDZONE4_Color_9_B] = value; OnPropertyChanged("LEDZONE4Color_9_Blue"); }
            }

            /// <summary>
            /// Colour 10 group, the last one shown for zone 4, sharing cells with the
            /// LEDZONE4Color_10 channel properties.
            /// </summary>
            public byte[] LEDZONE4ColorGroup10
            {
                get { return new byte[] { FullData[ProfileNum][LEDZONE4_Color_10_R], FullData[ProfileNum][LEDZONE4_Color_10_G], FullData[ProfileNum][LEDZONE4_Color_10_B] }; }
                // Needs an array of three or more bytes. Writing it does not notify the
                // per-channel colour 10 properties.
                set { FullData[ProfileNum][LEDZONE4_Color_10_R] = value[0]; FullData[ProfileNum][LEDZONE4_Color_10_G] = value[1]; FullData[ProfileNum][LEDZONE4_Color_10_B] = value[2];  OnPropertyChanged("LEDZONE4ColorGroup10"); }
            }

            public byte LEDZONE4Color_10_Red
            {
                get { return FullData[ProfileNum][LEDZONE4_Color_10_R]; }
                set { FullData[ProfileNum][LEDZONE4_Color_10_R] = value; OnPropertyChanged("LEDZONE4Color_10_Red"); }
            }

            public byte LEDZONE4Color_10_Green
            {
                get { return FullData[ProfileNum][LEDZONE4_Color_10_G]; }
                set { FullData[ProfileNum][LEDZONE4_Color_10_G] = value; OnPropertyChanged("LEDZONE4Color_10_Green"); }
            }

            /// <summary>
            /// Last zone 4 channel property. The zone 5 block below keeps the same property layout
            /// with its own offset constants.
            /// </summary>
            public byte LEDZONE4Color_10_Blue
            {
                get { return FullData[ProfileNum][LEDZONE4_Color_10_B]; }
                set { FullData[ProfileNum][LEDZONE4_Color_10_B] = value; OnPropertyChanged("LEDZONE4Color_10_Blue"); }
            }
            #endregion

            #region LEDZONE5 5
            /// <summary>
            /// Zone 5's method byte is stored raw at the LEDZONE5Method offset. No value between 0
            /// and 255 is rejected or translated.
            /// </summary>
            public byte LEDZONE5METHOD
            {
                get { return FullData[ProfileNum][LEDZONE5Method]; }
                set { FullData[ProfileNum][LEDZONE5Method] = value; OnPropertyChanged("LEDZONE5METHOD"); }
            }

            /// <summary>
            /// Exposed as int, although only two bytes back it. For example, 1000 is stored as low
            /// 232 (1000 % 256) and high 3 (1000 / 256), and reads back as 232 + 3 * 256 = 1000.
            /// </summary>
            public int LEDZONE5TimeforStep
            {
                // The step time is split across two stored bytes, with 256
                // as the base: the value reads as low + high * 256. For
                // example, a stored low of 7 and high of 3 read back as 7 + 3 *
                // 256.
                get { return FullData[ProfileNum][LEDZONE5_Time_Step_Low] + FullData[ProfileNum][LEDZONE5_Time_Step_High] * 256; }
                // Low byte first, then high byte, then notification, so OnPropertyChanged runs
                // only after both halves hold the new value.
                set { FullData[ProfileNum][LEDZONE5_Time_Step_Low] = (byte)(value % 256);
                // Only 0 to 65535 round-trips. For 65536 the low byte is 0 and the quotient 256
                // does not fit in a byte, so the value read back differs from the one set.
                FullData[ProfileNum][LEDZONE5_Time_Step_High] = (byte)(value / 256); OnPropertyChanged("LEDZONE5TimeforStep"); }
            }

            public int LEDZONE5TimeforBreathonLEDHigh
            {
                // This uses the same low + high * 256 split as
                // LEDZONE5TimeforStep. The high and low bytes here are separate from the step time
                // bytes.
                get { return FullData[ProfileNum][LEDZONE5_Time_Breath_High_Low] + FullData[ProfileNum][LEDZONE5_Time_Breath_High_High] * 256; }
                // For example, 512 gives low 0 and high 2, which reads back as 0 + 2 * 256 = 512.
                set { FullData[ProfileNum][LEDZONE5_Time_Breath_High_Low] = (byte)(value % 256); 
                // The same 0 to 65535 round-trip range applies. Only this property's name is
                // announced.
                FullData[ProfileNum][LEDZONE5_Time_Breath_High_High] = (byte)(value / 256); OnPropertyChanged("LEDZONE5TimeforBreathonLEDHigh"); }
            }

            public int LEDZONE5TimeforBreathonLEDLow
            {
                // This uses the same two-byte split with 256 as the base,
                // stored in the Breath_Low pair of offsets.
                get { return FullData[ProfileNum][LEDZONE5_Time_Breath_Low_Low] + FullData[ProfileNum][LEDZONE5_Time_Breath_Low_High] * 256; }
                // A worked pair: 255 stores as low 255 and high 0, while 256 stores as low 0 and
                // high 1. Both read back unchanged.
                set { FullData[ProfileNum][LEDZONE5_Time_Breath_Low_Low] = (byte)(value % 256);
                // The high half is written last, just before notification, matching the other
                // timing setters.
                FullData[ProfileNum][LEDZONE5_Time_Breath_Low_High] = (byte)(value / 256); OnPropertyChanged("LEDZONE5TimeforBreathonLEDLow"); }
            }

            /// <summary>
            /// Stored as one raw byte, so any count from 0 to 255 is accepted without a check
            /// against the number of colour groups.
            /// </summary>
            public byte LEDZONE5ShowLEDcount
            {
                get { return FullData[ProfileNum][LEDZONE5_Show_LED_count]; }
                set { FullData[ProfileNum][LEDZONE5_Show_LED_count] = value; OnPropertyChanged("LEDZONE5ShowLEDcount"); }
            }

            /// <summary>
            /// Zone 5 colour groups start at 1, and each maps to three cells read and written in R,
            /// G, B order.
            /// </summary>
            public byte[] LEDZONE5ColorGroup1
            {
                // A new three-byte array on each read. Editing it does not change FullData.
                get { return new byte[] { FullData[ProfileNum][LEDZONE5_Color_1_R], FullData[ProfileNum][LEDZONE5_Color_1_G], FullData[ProfileNum][LEDZONE5_Color_1_B] }; }
                // The array must have at least three elements. Extra elements are ignored, and the
                // channel properties for colour 1 are not notified.
                set { FullData[ProfileNum][LEDZONE5_Color_1_R] = value[0]; FullData[ProfileNum][LEDZONE5_Color_1_G] = value[1]; FullData[ProfileNum][LEDZONE5_Color_1_B] = value[2];  OnPropertyChanged("LEDZONE5ColorGroup1"); }
            }

            /// <summary>
            /// Shares its cell with element 0 of LEDZONE5ColorGroup1. Only this name is announced
            /// on set.
            /// </summary>
            public byte LEDZONE5Color_1_Red
            {
                get { return FullData[ProfileNum][LEDZONE5_Color_1_R]; }
                set { FullData[ProfileNum][LEDZONE5_Color_1_R] = value; OnPropertyChanged("LEDZONE5Color_1_Red"); }
            }

            public byte LEDZONE5Color_1_Green
            {
                get { return FullData[ProfileNum][LEDZONE5_Color_1_G]; }
                set { FullData[ProfileNum][LEDZONE5_Color_1_G] = value; OnPropertyChanged("LEDZONE5Color_1_Green"); }
            }

            public byte LEDZONE5Color_1_Blue
            {
                get { return FullData[ProfileNum][LEDZONE5_Color_1_B]; }
                set { FullData[ProfileNum][LEDZONE5_Color_1_B] = value; OnPropertyChanged("LEDZONE5Color_1_Blue"); }
            }

            /// <summary>
            /// Colour 2 group, backed by the same cells as the LEDZONE5Color_2 channel properties.
            /// </summary>
            public byte[] LEDZONE5ColorGroup2
            {
                get { return new byte[] { FullData[ProfileNum][LEDZONE5_Color_2_R], FullData[ProfileNum][LEDZONE5_Color_2_G], FullData[ProfileNum][LEDZONE5_Color_2_B] }; }
                // Needs an array of three or more bytes. Only the group name is passed on.
                set { FullData[ProfileNum][LEDZONE5_Color_2_R] = value[0]; FullData[ProfileNum][LEDZONE5_Color_2_G] = value[1]; FullData[ProfileNum][LEDZONE5_Color_2_B] = value[2];  OnPropertyChanged("LEDZONE5ColorGroup2"); }
            }

            public byte LEDZONE5Color_2_Red
            {
                get { return FullData[ProfileNum][LEDZONE5_Color_2_R]; }
                set { FullData[ProfileNum][LEDZONE5_Color_2_R] = value; OnPropertyChanged("LEDZONE5Color_2_Red"); }
            }

            public byte LEDZONE5Color_2_Green
            {
                get { return FullData[ProfileNum][LEDZONE5_Color_2_G]; }
                set { FullData[ProfileNum][LEDZONE5_Color_2_G] = value; OnPropertyChanged("LEDZONE5Color_2_Green"); }
            }

            public byte LEDZONE5Color_2_Blue
            {
                get { return FullData[ProfileNum][LEDZONE5_Color_2_B]; }
                set { FullData[ProfileNum][LEDZONE5_Color_2_B] = value; OnPropertyChanged("LEDZONE5Color_2_Blue"); }
            }

            /// <summary>
            /// Colour 3 group, sharing cells with the LEDZONE5Color_3 channel properties.
            /// </summary>
            public byte[] LEDZONE5ColorGroup3
            {
                get { return new byte[] { FullData[ProfileNum][LEDZONE5_Color_3_R], FullData[ProfileNum][LEDZONE5_Color_3_G], FullData[ProfileNum][LEDZONE5_Color_3_B] }; }
                // Needs an array of three or more bytes. R, G and B come from indices 0, 1 and 2.
                set { FullData[ProfileNum][LEDZONE5_Color_3_R] = value[0]; FullData[ProfileNum][LEDZONE5_Color_3_G] = value[1]; FullData[ProfileNum][LEDZONE5_Color_3_B] = value[2];  OnPropertyChanged("LEDZONE5ColorGroup3"); }
            }

            public byte LEDZONE5Color_3_Red
            {
                get { return FullData[ProfileNum][LEDZONE5_Color_3_R]; }
                set { FullData[ProfileNum][LEDZONE5_Color_3_R] = value; OnPropertyChanged("LEDZONE5Color_3_Red"); }
            }

            public byte LEDZONE5Color_3_Green
            {
                get { return FullData[ProfileNum][LEDZONE5_Color_3_G]; }
                set { FullData[ProfileNum][LEDZONE5_Color_3_G] = value; OnPropertyChanged("LEDZONE5Color_3_Green"); }
            }

            public byte LEDZONE5Color_3_Blue
            {
                get { return FullData[ProfileNum][LEDZONE5_Color_3_B]; }
                set { FullData[ProfileNum][LEDZONE5_Color_3_B] = value; OnPropertyChanged("LEDZONE5Color_3_Blue"); }
            }

            /// <summary>
            /// Colour 4 group, sharing cells with the LEDZONE5Color_4 channel properties.
            /// </summary>
            public byte[] LEDZONE5ColorGroup4
            {
                get { return new byte[] { FullData[ProfileNum][LEDZONE5_Color_4_R], FullData[ProfileNum][LEDZONE5_Color_4_G], FullData[ProfileNum][LEDZONE5_Color_4_B] }; }
                // Needs an array of three or more bytes. The per-channel colour 4 properties are
                // not notified.
                set { FullData[ProfileNum][LEDZONE5_Color_4_R] = value[0]; FullData[ProfileNum][LEDZONE5_Color_4_G] = value[1]; FullData[ProfileNum][LEDZONE5_Color_4_B] = value[2];  OnPropertyChanged("LEDZONE5ColorGroup4"); }
            }

            public byte LEDZONE5Color_4_Red
            {
                get { return FullData[ProfileNum][LEDZONE5_Color_4_R]; }
                set { FullData[ProfileNum][LEDZONE5_Color_4_R] = value; OnPropertyChanged("LEDZONE5Color_4_Red"); }
            }

            public byte LEDZONE5Color_4_Green
            {
                get { return FullData[ProfileNum][LEDZONE5_Color_4_G]; }
                set { FullData[ProfileNum][LEDZONE5_Color_4_G] = value; OnPropertyChanged("LEDZONE5Color_4_Green"); }
            }

            public byte LEDZONE5Color_4_Blue
            {
                get { return FullData[ProfileNum][LEDZONE5_Color_4_B]; }
                set { FullData[ProfileNum][LEDZONE5_Color_4_B] = value; OnPropertyChanged("LEDZONE5Color_4_Blue"); }
            }
            /// <summary>
            /// Colour 5 group, sharing cells with the LEDZONE5Color_5 channel properties.
            /// </summary>
            public byte[] LEDZONE5ColorGroup5
            {
                get { return new byte[] { FullData[ProfileNum][LEDZONE5_Color_5_R], FullData[ProfileNum][LEDZONE5_Color_5_G], FullData[ProfileNum][LEDZONE5_Color_5_B] }; }
                // Needs an array of three or more bytes. Only this group's name is announced.
                set { FullData[ProfileNum][LEDZONE5_Color_5_R] = value[0]; FullData[ProfileNum][LEDZONE5_Color_5_G] = value[1]; FullData[ProfileNum][LEDZONE5_Color_5_B] = value[2];  OnPropertyChanged("LEDZONE5ColorGroup5"); }
            }

            public byte LEDZONE5Color_5_Red
            {
                get { return FullData[ProfileNum][LEDZONE5_Color_5_R]; }
                set { FullData[ProfileNum][LEDZONE5_Color_5_R] = value; OnPropertyChanged("LEDZONE5Color_5_Red"); }
            }

            public byte LEDZONE5Color_5_Green
            {
                get { return FullData[ProfileNum][LEDZONE5_Color_5_G]; }
                set { FullData[ProfileNum][LEDZONE5_Color_5_G] = value; OnPropertyChanged("LEDZONE5Color_5_Green"); }
            }

            public byte LEDZONE5Color_5_Blue
            {
                get { return FullData[ProfileNum][LEDZONE5_Color_5_B]; }
                set { FullData[ProfileNum][LEDZONE5_Color_5_B] = value; OnPropertyChanged("LEDZONE5Color_5_Blue"); }
            }

            /// <summary>
            /// Colour 6 group, sharing cells with the LEDZONE5Color_6 channel properties.
            /// </summary>
            public byte[] LEDZONE5ColorGroup6
            {
                get { return new byte[] { FullData[ProfileNum][LEDZONE5_Color_6_R], FullData[ProfileNum][LEDZONE5_Color_6_G], FullData[ProfileNum][LEDZONE5_Color_6_B] }; }
                // Needs an array of three or more bytes, written in R, G, B order.
                set { FullData[ProfileNum][LEDZONE5_Color_6_R] = value[0]; FullData[ProfileNum][LEDZONE5_Color_6_G] = value[1]; FullData[ProfileNum][LEDZONE5_Color_6_B] = value[2];  OnPropertyChanged("LEDZONE5ColorGroup6"); }
            }

            public byte LEDZONE5Color_6_Red
            {
                get { return FullData[ProfileNum][LEDZONE5_Color_6_R]; }
                set { FullData[ProfileNum][LEDZONE5_Color_6_R] = value; OnPropertyChanged("LEDZONE5Color_6_Red"); }
            }

            public byte LEDZONE5Color_6_Green
            {
                get { return FullData[ProfileNum][LEDZONE5_Color_6_G]; }
                set { FullData[ProfileNum][LEDZONE5_Color_6_G] = value; OnPropertyChanged("LEDZONE5Color_6_Green"); }
            }

            public byte LEDZONE5Color_6_Blue
            {
                get { return FullData[ProfileNum][LEDZONE5_Color_6_B]; }
                set { FullData[ProfileNum][LEDZONE5_Color_6_B] = value; OnPropertyChanged("LEDZONE5Color_6_Blue"); }
            }

            /// <summary>
            /// Colour 7 group, sharing cells with the LEDZONE5Color_7 channel properties.
            /// </summary>
            public byte[] LEDZONE5ColorGroup7
            {
                get { return new byte[] { FullData[ProfileNum][LEDZONE5_Color_7_R], FullData[ProfileNum][LEDZONE5_Color_7_G], FullData[ProfileNum][LEDZONE5_Color_7_B] }; }
                // Needs an array of three or more bytes. Extra elements are ignored.
                set { FullData[ProfileNum][LEDZONE5_Color_7_R] = value[0]; FullData[ProfileNum][LEDZONE5_Color_7_G] = value[1]; FullData[ProfileNum][LEDZONE5_Color_7_B] = value[2];  OnPropertyChanged("LEDZONE5ColorGroup7"); }
            }

            public byte LEDZONE5Color_7_Red
            {
                get { return FullData[ProfileNum][LEDZONE5_Color_7_R]; }
                set { FullData[ProfileNum][LEDZONE5_Color_7_R] = value; OnPropertyChanged("LEDZONE5Color_7_Red"); }
            }

            public byte LEDZONE5Color_7_Green
            {
                get { return FullData[ProfileNum][LEDZONE5_Color_7_G]; }
                set { FullData[ProfileNum][LEDZONE5_Color_7_G] = value; OnPropertyChanged("LEDZONE5Color_7_Green"); }
            }

            public byte LEDZONE5Color_7_Blue
            {
                get { return FullData[ProfileNum][LEDZONE5_Color_7_B]; }
                set { FullData[ProfileNum][LEDZONE5_Color_7_B] = value; OnPropertyChanged("LEDZONE5Color_7_Blue"); }
            }

            /// <summary>
            /// Colour 8 group, sharing cells with the LEDZONE5Color_8 channel properties.
            /// </summary>
            public byte[] LEDZONE5ColorGroup8
            {
                get { return new byte[] { FullData[ProfileNum][LEDZONE5_Color_8_R], FullData[ProfileNum][LEDZONE5_Color_8_G], FullData[ProfileNum][LEDZONE5_Color_8_B] }; }
                // Needs an array of three or more bytes. Only the group name is passed on.
                set { FullData[ProfileNum][LEDZONE5_Color_8_R] = value[0]; FullData[ProfileNum][LEDZONE5_Color_8_G] = value[1]; FullData[ProfileNum][LEDZONE5_Color_8_B] = value[2];  OnPropertyChanged("LEDZONE5ColorGroup8"); }
            }

            public byte LEDZONE5Color_8_Red
            {
                get { return FullData[ProfileNum][LEDZONE5_Color_8_R]; }
                set { FullData[ProfileNum][LEDZONE5_Color_8_R] = value; OnPropertyChanged("LEDZONE5Color_8_Red"); }
            }

            public byte LEDZONE5Color_8_Green
            {
                get { return FullData[ProfileNum][LEDZONE5_Color_8_G]; }
                set { FullData[ProfileNum][LEDZONE5_Color_8_G] = value; OnPropertyChanged("LEDZONE5Color_8_Green"); }
            }

            public byte LEDZONE5Color_8_Blue
            {
                get { return FullData[ProfileNum][LEDZONE5_Color_8_B]; }
                set { FullData[ProfileNum][LEDZONE5_Color_8_B] = value; OnPropertyChanged("LEDZONE5Color_8_Blue"); }
            }

            /// <summary>
            /// Colour 9 group, sharing cells with the LEDZONE5Color_9 channel properties.
            /// </summary>
            public byte[] LEDZONE5ColorGroup9
            {
                get { return new byte[] { FullData[ProfileNum][LEDZONE5_Color_9_R], FullData[ProfileNum][LEDZONE5_Color_9_G], FullData[ProfileNum][LEDZONE5_Color_9_B] }; }
                // Needs an array of three or more bytes. The per-channel colour 9 properties are
                // not notified.
                set { FullData[ProfileNum][LEDZONE5_Color_9_R] = value[0]; FullData[ProfileNum][LEDZONE5_Color_9_G] = value[1]; FullData[ProfileNum][LEDZONE5_Color_9_B] = value[2];  OnPropertyChanged("LEDZONE5ColorGroup9"); }
            }

            public byte LEDZONE5Color_9_Red
            {
                get { return FullData[ProfileNum][LEDZONE5_Color_9_R]; }
                set { FullData[ProfileNum][LEDZONE5_Color_9_R] = value; OnPropertyChanged("LEDZONE5Color_9_Red"); }
            }

            public byte LEDZONE5Color_9_Green
            {
                get { return FullData[ProfileNum][LEDZONE5_Color_9_G]; }
                set { FullData[ProfileNum][LEDZONE5_Color_9_G] = value; OnPropertyChanged("LEDZONE5Color_9_Green"); }
            }

            public byte LEDZONE5Color_9_Blue
            {
                get { return FullData[ProfileNum][LEDZONE5_Color_9_B]; }
                set { FullData[ProfileNum][LEDZONE5_Color_9_B] = value; OnPropertyChanged("LEDZONE5Color_9_Blue"); }
            }

            /// <summary>
            /// Colour 10 group, the last zone 5 colour, sharing cells with the LEDZONE5Color_10
            /// channel properties.
            /// </summary>
            public byte[] LEDZONE5ColorGroup10
            {
                get { return new byte[] { FullData[ProfileNum][LEDZONE5_Color_10_R], FullData[ProfileNum][LEDZONE5_Color_10_G], FullData[ProfileNum][LEDZONE5_Color_10_B] }; }
                // Needs an array of three or more bytes. Elements 0, 1 and 2 go to R, G and B.
                set { FullData[ProfileNum][LEDZONE5_Color_10_R] = value[0]; FullData[ProfileNum][LEDZONE5_Color_10_G] = value[1]; FullData[ProfileNum][LEDZONE5_Color_10_B] = value[2];  OnPropertyChanged("LEDZONE5ColorGroup10"); }
            }

            /// <summary>
            /// Shares its cell with element 0 of LEDZONE5ColorGroup10. Setting it does not announce
            /// the group.
            /// </summary>
            public byte LEDZONE5Color_10_Red
            {
                get { return FullData[ProfileNum][LEDZONE5_Color_10_R]; }
                set { FullData[ProfileNum][LEDZONE5_Color_10_R] = value; OnPropertyChanged("LEDZONE5Color_10_Red"); }
            }

            public byte LEDZONE5Color_10_Green
            {
                get { return FullData[ProfileNum][LEDZONE5_Color_10_G]; }
                set { FullData[ProfileNum][LEDZONE5_Color_10_G] = value; OnPropertyChanged("LEDZONE5Color_10_Green"); }
            }

            public byte LEDZONE5Color_10_Blue
            {
                get { return FullData[ProfileNum][LEDZONE5_Color_10_B]; }
                set { FullData[ProfileNum][LEDZONE5_Color_10_B] = value; OnPropertyChanged("LEDZONE5Color_10_Blue"); }
            }
            #endregion

            #region LEDZONE6 16
            /// <summary>
            /// Zone 6's method byte is stored raw at the LEDZONE6Method offset, in the same form as
            /// zone 5's, with no range check.
            /// </summary>
            public byte LEDZONE6METHOD
            {
                get { return FullData[ProfileNum][LEDZONE6Method]; }
                set { FullData[ProfileNum][LEDZONE6Method] = value; OnPropertyChanged("LEDZONE6METHOD"); }
            }

            /// <summary>
            /// Only the timing and count settings are shown for zone 6. No zone 6 colour properties
            /// appear in this part of the class.
            /// </summary>
            public int LEDZONE6TimeforStep
            {
                // Zone 6 timings reuse 256 as the base, so all zones
                // encode time the same way. A stored low of 7 and high of 3 read as 7 + 3 *
                // 256.
                get { return FullData[ProfileNum][LEDZONE6_Time_Step_Low] + FullData[ProfileNum][LEDZONE6_Time_Step_High] * 256; }
                // For example, 300 stores low 44 (300 % 256) and high 1 (300 / 256), and reads
                // back as 44 + 1 * 256 = 300.
                set { FullData[ProfileNum][LEDZONE6_Time_Step_Low] = (byte)(value % 256);
                // The high byte is written after the low byte and before notification. Values
                // above 65535 do not round-trip, because the high byte cannot hold the quotient.
                FullData[ProfileNum][LEDZONE6_Time_Step_High] = (byte)(value / 256); OnPropertyChanged("LEDZONE6TimeforStep"); }
            }

            public int LEDZONE6TimeforBreathonLEDHigh
            {
                // This uses the same low + high * 256 encoding as the
                // other timing values.
                get { return FullData[ProfileNum][LEDZONE6_Time_Breath_High_Low] + FullData[ProfileNum][LEDZONE6_Time_Breath_High_High] * 256; }
                // For example, 768 stores low 0 and high 3. Values from 0 to 65535 read back
                // unchanged.
                set { FullData[ProfileNum][LEDZONE6_Time_Breath_High_Low] = (byte)(value % 256);
                FullData[ProfileNum][LEDZONE6_Time_Breath_High_High] = (byte)(value / 256); OnPropertyChanged("LEDZONE6TimeforBreathonLEDHigh"); }
            }

            public int LEDZONE6TimeforBreathonLEDLow
            {
                // This reads the Breath_Low pair of offsets as low + high * 256. For example, low
                // 220 and high 5 give 220 + 5 * 256 = 1500.
                get { return FullData[ProfileNum][LEDZONE6_Time_Breath_Low_Low] + FullData[ProfileNum][LEDZONE6_Time_Breath_Low_High] * 256; }
                // The setter inverts the getter: 1500 % 256 = 220 goes to the low cell and 1500 /
                // 256 = 5 goes to the high cell.
                set { FullData[ProfileNum][LEDZONE6_Time_Breath_Low_Low] = (byte)(value % 256);
                // Notification follows both byte writes. As with the other timings, only 0 to
                // 65535 survives a write followed by a read.
                FullData[ProfileNum][LEDZONE6_Time_Breath_Low_High] = (byte)(value / 256); OnPropertyChanged("LEDZONE6TimeforBreathonLEDLow"); }
            }

            /// <summary>
            /// Stored as one raw byte, so counts from 0 to 255 are accepted unchecked.
            /// </summary>
            public byte LEDZONE6ShowLEDcount
            {
                get { return FullData[ProfileNum][LEDZONE6_Show_LED_count]; }
                // Setting it announces only LEDZONE6ShowLEDcount. The value is kept in the current
                // profile's row and in no other.
                set { FullData[ProfileNum][LEDZONE6_Show_LED_count] = value; OnPropertyChanged("LEDZONE6ShowLEDcount"); }
            }
            #endregion
        }

        #endregion
    }
}
