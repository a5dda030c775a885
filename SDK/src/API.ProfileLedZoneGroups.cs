/*
 * Exposes settings of the currently selected profile as typed properties over a shared per-profile
 * byte buffer, FullData[ProfileNum], using offsets held as constants on API. Each read goes
 * straight to that buffer, and each write stores bytes back into it and then calls
 * OnPropertyChanged with the property's own name, so nothing is cached here. Two-byte values are
 * split into a low and a high byte, and some brightness setters copy one value into several slots.
 * The color group getters only read, copying each slot's three bytes into fresh arrays. Every
 * access indexes by ProfileNum, so changing ProfileNum makes all of these properties refer to
 * another profile's row.
 */
using System.ComponentModel;

namespace SDK
{
    public partial class API
    {
        public partial class ProfileStData : INotifyPropertyChanged
        {
            /// <summary>
            /// The breathing on-LED time is stored across two bytes. The low byte holds value %
            /// 256 and the high byte holds the quotient, so reading
            /// back computes low + high * 256. For example, the value
            /// 2*256 + 3 is stored as low 3 and high 2.
            /// </summary>
            public int LEDZONE1TimeforBreathonLEDHigh
            {
                // The value is rebuilt from both bytes on every read. Since each byte is at most
                // 255, the getter can return only 0 through 65535, the largest being 255 + 255 *
                // 256.
                get
                {
                    // Both offsets are looked up in the row for the current ProfileNum, so the two
                    // halves always come from the same profile.
                    return (FullData[ProfileNum][API.LEDZONE1_Time_Breath_High_Low] + FullData[ProfileNum][API.LEDZONE1_Time_Breath_High_High] * 256);
                }
                // Both bytes are stored before OnPropertyChanged is called, so a read of this
                // getter after that call sees the new low and high halves together rather than a
                // mix of old and new.
                set
                {
                    // Only values from 0 through 65535 read back unchanged. For 1000, the low byte
                    // gets 1000 % 256 = 232 and the high byte gets 1000 / 256 = 3, and the getter
                    // returns 232 + 3 * 256 = 1000.
                    FullData[ProfileNum][API.LEDZONE1_Time_Breath_High_Low] = (byte)(value % 256);
                    FullData[ProfileNum][API.LEDZONE1_Time_Breath_High_High] = (byte)(value / 256);
                    // The literal must match the property name exactly, so renaming the property
                    // means changing this string as well.
                    OnPropertyChanged("LEDZONE1TimeforBreathonLEDHigh");
                }
            }

            /// <summary>
            /// Uses the same low-plus-high-times-256 encoding as LEDZONE1TimeforBreathonLEDHigh,
            /// but at its own pair of offsets, so the two times are stored and reported
            /// independently of each other.
            /// </summary>
            public int LEDZONE1TimeforBreathonLEDLow
            {
                get
                {
                    // Worked example: a low byte of 44 and a high byte of 1 give 44 + 1 * 256 =
                    // 300.
                    return (FullData[ProfileNum][API.LEDZONE1_Time_Breath_Low_Low] + FullData[ProfileNum][API.LEDZONE1_Time_Breath_Low_High] * 256);
                }
                set
                {
                    // The remainder and quotient split mirrors the getter. Setting 300 stores 44
                    // in the low slot and 1 in the high slot, which reads back as 300.
                    FullData[ProfileNum][API.LEDZONE1_Time_Breath_Low_Low] = (byte)(value % 256);
                    FullData[ProfileNum][API.LEDZONE1_Time_Breath_Low_High] = (byte)(value / 256);
                    // The notification names only this property, even though two bytes changed.
                    OnPropertyChanged("LEDZONE1TimeforBreathonLEDLow");
                }
            }

            /// <summary>
            /// A single byte stored at one offset, so its range is 0 to 255 and no conversion
            /// happens in either direction.
            /// </summary>
            public byte LEDZONE1ShowLEDcount
            {
                get
                {
                    return FullData[ProfileNum][API.LEDZONE1_Show_LED_count];
                }
                set
                {
                    // The value is stored as given. Nothing in this setter compares it with any
                    // LED total.
                    FullData[ProfileNum][API.LEDZONE1_Show_LED_count] = value;
                    OnPropertyChanged("LEDZONE1ShowLEDcount");
                }
            }

            //LEDZONE1
            public byte LEDZONE1Brightness
            {
                // The getter reports only color slot 1. After a write through this setter all ten
                // slots hold the same value, so slot 1 stands for the whole zone.
                get
                {
                    return FullData[ProfileNum][API.LEDZONE1_Color_1_Brightness];
                }
                set
                {
                    // Zone 1 keeps a brightness byte for each of its ten color slots, and this
                    // setter writes the same value into every one of them, slots 1 through 10, in
                    // order.
                    FullData[ProfileNum][API.LEDZONE1_Color_1_Brightness] = value;
                    FullData[ProfileNum][API.LEDZONE1_Color_2_Brightness] = value;
                    FullData[ProfileNum][API.LEDZONE1_Color_3_Brightness] = value;
                    FullData[ProfileNum][API.LEDZONE1_Color_4_Brightness] = value;
                    FullData[ProfileNum][API.LEDZONE1_Color_5_Brightness] = value;
                    FullData[ProfileNum][API.LEDZONE1_Color_6_Brightness] = value;
                    FullData[ProfileNum][API.LEDZONE1_Color_7_Brightness] = value;
                    FullData[ProfileNum][API.LEDZONE1_Color_8_Brightness] = value;
                    FullData[ProfileNum][API.LEDZONE1_Color_9_Brightness] = value;
                    FullData[ProfileNum][API.LEDZONE1_Color_10_Brightness] = value;
                    // One notification covers all ten writes. It is raised under this property's
                    // name only, with no separate notification per slot.
                    OnPropertyChanged("LEDZONE1Brightness");
                }
            }
            //LEDZONE2
            public byte LEDZONE2Brightness
            {
                // As with zone 1, the getter reads slot 1 of zone 2 as the brightness for the
                // whole zone.
                get
                {
                    return FullData[ProfileNum][API.LEDZONE2_Color_1_Brightness];
                }
                set
                {
                    // Zone 2 also copies the one value into all ten slot brightness bytes, so
                    // after this setter the ten slots agree and slot 1 matches each of them.
                    FullData[ProfileNum][API.LEDZONE2_Color_1_Brightness] = value;
                    FullData[ProfileNum][API.LEDZONE2_Color_2_Brightness] = value;
                    FullData[ProfileNum][API.LEDZONE2_Color_3_Brightness] = value;
                    FullData[ProfileNum][API.LEDZONE2_Color_4_Brightness] = value;
                    FullData[ProfileNum][API.LEDZONE2_Color_5_Brightness] = value;
                    FullData[ProfileNum][API.LEDZONE2_Color_6_Brightness] = value;
                    FullData[ProfileNum][API.LEDZONE2_Color_7_Brightness] = value;
                    FullData[ProfileNum][API.LEDZONE2_Color_8_Brightness] = value;
                    FullData[ProfileNum][API.LEDZONE2_Color_9_Brightness] = value;
                    FullData[ProfileNum][API.LEDZONE2_Color_10_Brightness] = value;
                    // Raised once, after the last of the ten bytes has been written.
                    OnPropertyChanged("LEDZONE2Brightness");
                }
            }
            //LEDZONE3
            public byte LEDZONE3Brightness
            {
                get
                {
                    return FullData[ProfileNum][API.LEDZONE3_Color_1_Brightness];
                }
                // Unlike zones 1 and 2, this setter writes only the zone 3 color slot 1 brightness
                // byte. The getter reads that same byte, so a value round-trips through a single
                // offset.
                set
                {
                    FullData[ProfileNum][API.LEDZONE3_Color_1_Brightness] = value;
                    OnPropertyChanged("LEDZONE3Brightness");
                }
            }
            //LEDZONE4
            public byte LEDZONE4Brightness
            {
                get
                {
                    return FullData[ProfileNum][API.LEDZONE4_Color_1_Brightness];
                }
                // Same single-offset pattern as zone 3: both the read and the write touch only the
                // zone 4 slot 1 brightness byte.
                set
                {
                    FullData[ProfileNum][API.LEDZONE4_Color_1_Brightness] = value;
                    OnPropertyChanged("LEDZONE4Brightness");
                }
            }
            //LEDZONE5
            public byte LEDZONE5Brightness
            {
                get
                {
                    return FullData[ProfileNum][API.LEDZONE5_Color_1_Brightness];
                }
                // Zone 5 follows the single-byte pattern. A value written here is read back
                // unchanged, and the full 0 to 255 range passes through without scaling.
                set
                {
                    FullData[ProfileNum][API.LEDZONE5_Color_1_Brightness] = value;
                    OnPropertyChanged("LEDZONE5Brightness");
                }
            }
            //LEDZONE6
            public byte LEDZONE6Brightness
            {
                get
                {
                    return FullData[ProfileNum][API.LEDZONE6_Color_1_Brightness];
                }
                // Zone 6 writes one brightness byte, slot 1, and then notifies under its own
                // property name.
                set
                {
                    FullData[ProfileNum][API.LEDZONE6_Color_1_Brightness] = value;
                    OnPropertyChanged("LEDZONE6Brightness");
                }
            }
            //LEDZONE7
            public byte LEDZONE7Brightness
            {
                get
                {
                    return FullData[ProfileNum][API.LEDZONE7_Color_1_Brightness];
                }
                // Zone 7 likewise stores into slot 1 only. Its getter above reads that same offset
                // in the current profile's row.
                set
                {
                    FullData[ProfileNum][API.LEDZONE7_Color_1_Brightness] = value;
                    OnPropertyChanged("LEDZONE7Brightness");
                }
            }
            //LEDZONE8
            public byte LEDZONE8Brightness
            {
                get
                {
                    return FullData[ProfileNum][API.LEDZONE8_Color_1_Brightness];
                }
                // Zone 8 uses the single slot 1 brightness byte for both reading and writing.
                set
                {
                    FullData[ProfileNum][API.LEDZONE8_Color_1_Brightness] = value;
                    OnPropertyChanged("LEDZONE8Brightness");
                }
            }
            //LEDZONE9
            public byte LEDZONE9Brightness
            {
                get
                {
                    return FullData[ProfileNum][API.LEDZONE9_Color_1_Brightness];
                }
                // Zone 9 stores the value at its slot 1 brightness offset and then notifies.
                set
                {
                    FullData[ProfileNum][API.LEDZONE9_Color_1_Brightness] = value;
                    OnPropertyChanged("LEDZONE9Brightness");
                }
            }
            //LEDZONE10
            public byte LEDZONE10Brightness
            {
                get
                {
                    return FullData[ProfileNum][API.LEDZONE10_Color_1_Brightness];
                }
                // Zone 10 writes one byte at its slot 1 brightness offset. As in every setter
                // here, the write happens before the notification.
                set
                {
                    FullData[ProfileNum][API.LEDZONE10_Color_1_Brightness] = value;
                    OnPropertyChanged("LEDZONE10Brightness");
                }
            }



            /// <summary>
            /// A read-only view of zone 1's ten colors. Element i holds {R, G, B} for color slot i
            /// + 1, so colorGroup[0] is slot 1 and colorGroup[9] is slot 10.
            /// </summary>
            public byte[][] LEDZONE1ColorGroup
            {
                get
                {
                    // A new outer array and new inner arrays are built on every read, so the
                    // result is a copy. Changing its bytes does not change FullData, and two reads
                    // return different array instances even when the colors are equal.
                    byte[][] colorGroup = new byte[10][];
                    // Each inner array is ordered red, green, blue, so a caller reads channels at
                    // indexes 0, 1 and 2.
                    colorGroup[0] = new byte[] { FullData[ProfileNum][API.LEDZONE1_Color_1_R], FullData[ProfileNum][API.LEDZONE1_Color_1_G], FullData[ProfileNum][API.LEDZONE1_Color_1_B] };
                    colorGroup[1] = new byte[] { FullData[ProfileNum][API.LEDZONE1_Color_2_R], FullData[ProfileNum][API.LEDZONE1_Color_2_G], FullData[ProfileNum][API.LEDZONE1_Color_2_B] };
                    colorGroup[2] = new byte[] { FullData[ProfileNum][API.LEDZONE1_Color_3_R], FullData[ProfileNum][API.LEDZONE1_Color_3_G], FullData[ProfileNum][API.LEDZONE1_Color_3_B] };
                    colorGroup[3] = new byte[] { FullData[ProfileNum][API.LEDZONE1_Color_4_R], FullData[ProfileNum][API.LEDZONE1_Color_4_G], FullData[ProfileNum][API.LEDZONE1_Color_4_B] };
                    colorGroup[4] = new byte[] { FullData[ProfileNum][API.LEDZONE1_Color_5_R], FullData[ProfileNum][API.LEDZONE1_Color_5_G], FullData[ProfileNum][API.LEDZONE1_Color_5_B] };
                    colorGroup[5] = new byte[] { FullData[ProfileNum][API.LEDZONE1_Color_6_R], FullData[ProfileNum][API.LEDZONE1_Color_6_G], FullData[ProfileNum][API.LEDZONE1_Color_6_B] };
                    colorGroup[6] = new byte[] { FullData[ProfileNum][API.LEDZONE1_Color_7_R], FullData[ProfileNum][API.LEDZONE1_Color_7_G], FullData[ProfileNum][API.LEDZONE1_Color_7_B] };
                    colorGroup[7] = new byte[] { FullData[ProfileNum][API.LEDZONE1_Color_8_R], FullData[ProfileNum][API.LEDZONE1_Color_8_G], FullData[ProfileNum][API.LEDZONE1_Color_8_B] };
                    colorGroup[8] = new byte[] { FullData[ProfileNum][API.LEDZONE1_Color_9_R], FullData[ProfileNum][API.LEDZONE1_Color_9_G], FullData[ProfileNum][API.LEDZONE1_Color_9_B] };
                    // The tenth entry comes from the slot 10 offsets, which fills the last index
                    // of the ten-element array.
                    colorGroup[9] = new byte[] { FullData[ProfileNum][API.LEDZONE1_Color_10_R], FullData[ProfileNum][API.LEDZONE1_Color_10_G], FullData[ProfileNum][API.LEDZONE1_Color_10_B] };
                    // The result always has exactly ten entries, each of length three. Each index
                    // from 0 to 9 is filled above, so no element is null.
                    return colorGroup;
                }
            }

            /// <summary>
            /// Zone 2 has the same shape as zone 1: ten {R, G, B} copies taken from the current
            /// profile's row at the moment of the call.
            /// </summary>
            public byte[][] LEDZONE2ColorGroup
            {
                get
                {
                    // There is no setter, so colors are not written through this property and no
                    // notification is raised for it.
                    byte[][] colorGroup = new byte[10][];
                    colorGroup[0] = new byte[] { FullData[ProfileNum][API.LEDZONE2_Color_1_R], FullData[ProfileNum][API.LEDZONE2_Color_1_G], FullData[ProfileNum][API.LEDZONE2_Color_1_B] };
                    colorGroup[1] = new byte[] { FullData[ProfileNum][API.LEDZONE2_Color_2_R], FullData[ProfileNum][API.LEDZONE2_Color_2_G], FullData[ProfileNum][API.LEDZONE2_Color_2_B] };
                    colorGroup[2] = new byte[] { FullData[ProfileNum][API.LEDZONE2_Color_3_R], FullData[ProfileNum][API.LEDZONE2_Color_3_G], FullData[ProfileNum][API.LEDZONE2_Color_3_B] };
                    colorGroup[3] = new byte[] { FullData[ProfileNum][API.LEDZONE2_Color_4_R], FullData[ProfileNum][API.LEDZONE2_Color_4_G], FullData[ProfileNum][API.LEDZONE2_Color_4_B] };
                    colorGroup[4] = new byte[] { FullData[ProfileNum][API.LEDZONE2_Color_5_R], FullData[ProfileNum][API.LEDZONE2_Color_5_G], FullData[ProfileNum][API.LEDZONE2_Color_5_B] };
                    colorGroup[5] = new byte[] { FullData[ProfileNum][API.LEDZONE2_Color_6_R], FullData[ProfileNum][API.LEDZONE2_Color_6_G], FullData[ProfileNum][API.LEDZONE2_Color_6_B] };
                    colorGroup[6] = new byte[] { FullData[ProfileNum][API.LEDZONE2_Color_7_R], FullData[ProfileNum][API.LEDZONE2_Color_7_G], FullData[ProfileNum][API.LEDZONE2_Color_7_B] };
                    colorGroup[7] = new byte[] { FullData[ProfileNum][API.LEDZONE2_Color_8_R], FullData[ProfileNum][API.LEDZONE2_Color_8_G], FullData[ProfileNum][API.LEDZONE2_Color_8_B] };
                    colorGroup[8] = new byte[] { FullData[ProfileNum][API.LEDZONE2_Color_9_R], FullData[ProfileNum][API.LEDZONE2_Color_9_G], FullData[ProfileNum][API.LEDZONE2_Color_9_B] };
                    colorGroup[9] = new byte[] { FullData[ProfileNum][API.LEDZONE2_Color_10_R], FullData[ProfileNum][API.LEDZONE2_Color_10_G], FullData[ProfileNum][API.LEDZONE2_Color_10_B] };
                    return colorGroup;
                }
            }

            /// <summary>
            /// Zone 3 builds the same ten-entry copy. Entry i again maps to color slot i + 1 in
            /// red, green, blue order.
            /// </summary>
            public byte[][] LEDZONE3ColorGroup
            {
                get
                {
                    // Because the bytes are copied, later writes to FullData are not reflected in
                    // an array already returned. Read the property again to see them.
                    byte[][] colorGroup = new byte[10][];
                    colorGroup[0] = new byte[] { FullData[ProfileNum][API.LEDZONE3_Color_1_R], FullData[ProfileNum][API.LEDZONE3_Color_1_G], FullData[ProfileNum][API.LEDZONE3_Color_1_B] };
                    colorGroup[1] = new byte[] { FullData[ProfileNum][API.LEDZONE3_Color_2_R], FullData[ProfileNum][API.LEDZONE3_Color_2_G], FullData[ProfileNum][API.LEDZONE3_Color_2_B] };
                    colorGroup[2] = new byte[] { FullData[ProfileNum][API.LEDZONE3_Color_3_R], FullData[ProfileNum][API.LEDZONE3_Color_3_G], FullData[ProfileNum][API.LEDZONE3_Color_3_B] };
                    colorGroup[3] = new byte[] { FullData[ProfileNum][API.LEDZONE3_Color_4_R], FullData[ProfileNum][API.LEDZONE3_Color_4_G], FullData[ProfileNum][API.LEDZONE3_Color_4_B] };
                    colorGroup[4] = new byte[] { FullData[ProfileNum][API.LEDZONE3_Color_5_R], FullData[ProfileNum][API.LEDZONE3_Color_5_G], FullData[ProfileNum][API.LEDZONE3_Color_5_B] };
                    colorGroup[5] = new byte[] { FullData[ProfileNum][API.LEDZONE3_Color_6_R], FullData[ProfileNum][API.LEDZONE3_Color_6_G], FullData[ProfileNum][API.LEDZONE3_Color_6_B] };
                    colorGroup[6] = new byte[] { FullData[ProfileNum][API.LEDZONE3_Color_7_R], FullData[ProfileNum][API.LEDZONE3_Color_7_G], FullData[ProfileNum][API.LEDZONE3_Color_7_B] };
                    colorGroup[7] = new byte[] { FullData[ProfileNum][API.LEDZONE3_Color_8_R], FullData[ProfileNum][API.LEDZONE3_Color_8_G], FullData[ProfileNum][API.LEDZONE3_Color_8_B] };
                    colorGroup[8] = new byte[] { FullData[ProfileNum][API.LEDZONE3_Color_9_R], FullData[ProfileNum][API.LEDZONE3_Color_9_G], FullData[ProfileNum][API.LEDZONE3_Color_9_B] };
                    colorGroup[9] = new byte[] { FullData[ProfileNum][API.LEDZONE3_Color_10_R], FullData[ProfileNum][API.LEDZONE3_Color_10_G], FullData[ProfileNum][API.LEDZONE3_Color_10_B] };
                    return colorGroup;
                }
            }

            /// <summary>
            /// Zone 4 uses the same layout. Reading it twice with a different ProfileNum in between
            /// returns the other profile's colors.
            /// </summary>
            public byte[][] LEDZONE4ColorGroup
            {
                get
                {
                    byte[][] colorGroup = new byte[10][];
                    colorGroup[0] = new byte[] { FullData[ProfileNum][API.LEDZONE4_Color_1_R], FullData[ProfileNum][API.LEDZONE4_Color_1_G], FullData[ProfileNum][API.LEDZONE4_Color_1_B] };
                    colorGroup[1] = new byte[] { FullData[ProfileNum][API.LEDZONE4_Color_2_R], FullData[ProfileNum][API.LEDZONE4_Color_2_G], FullData[ProfileNum][API.LEDZONE4_Color_2_B] };
                    colorGroup[2] = new byte[] { FullData[ProfileNum][API.LEDZONE4_Color_3_R], FullData[ProfileNum][API.LEDZONE4_Color_3_G], FullData[ProfileNum][API.LEDZONE4_Color_3_B] };
                    colorGroup[3] = new byte[] { FullData[ProfileNum][API.LEDZONE4_Color_4_R], FullData[ProfileNum][API.LEDZONE4_Color_4_G], FullData[ProfileNum][API.LEDZONE4_Color_4_B] };
                    colorGroup[4] = new byte[] { FullData[ProfileNum][API.LEDZONE4_Color_5_R], FullData[ProfileNum][API.LEDZONE4_Color_5_G], FullData[ProfileNum][API.LEDZONE4_Color_5_B] };
                    colorGroup[5] = new byte[] { FullData[ProfileNum][API.LEDZONE4_Color_6_R], FullData[ProfileNum][API.LEDZONE4_Color_6_G], FullData[ProfileNum][API.LEDZONE4_Color_6_B] };
                    colorGroup[6] = new byte[] { FullData[ProfileNum][API.LEDZONE4_Color_7_R], FullData[ProfileNum][API.LEDZONE4_Color_7_G], FullData[ProfileNum][API.LEDZONE4_Color_7_B] };
                    colorGroup[7] = new byte[] { FullData[ProfileNum][API.LEDZONE4_Color_8_R], FullData[ProfileNum][API.LEDZONE4_Color_8_G], FullData[ProfileNum][API.LEDZONE4_Color_8_B] };
                    colorGroup[8] = new byte[] { FullData[ProfileNum][API.LEDZONE4_Color_9_R], FullData[ProfileNum][API.LEDZONE4_Color_9_G], FullData[ProfileNum][API.LEDZONE4_Color_9_B] };
                    colorGroup[9] = new byte[] { FullData[ProfileNum][API.LEDZONE4_Color_10_R], FullData[ProfileNum][API.LEDZONE4_Color_10_G], FullData[ProfileNum][API.LEDZONE4_Color_10_B] };
                    return colorGroup;
                }
            }

            /// <summary>
            /// Zone 5 returns ten freshly built {R, G, B} arrays. Callers may keep or modify them
            /// without affecting the stored profile bytes.
            /// </summary>
            public byte[][] LEDZONE5ColorGroup
            {
                get
                {
                    byte[][] colorGroup = new byte[10][];
                    colorGroup[0] = new byte[] { FullData[ProfileNum][API.LEDZONE5_Color_1_R], FullData[ProfileNum][API.LEDZONE5_Color_1_G], FullData[ProfileNum][API.LEDZONE5_Color_1_B] };
                    colorGroup[1] = new byte[] { FullData[ProfileNum][API.LEDZONE5_Color_2_R], FullData[ProfileNum][API.LEDZONE5_Color_2_G], FullData[ProfileNum][API.LEDZONE5_Color_2_B] };
                    colorGroup[2] = new byte[] { FullData[ProfileNum][API.LEDZONE5_Color_3_R], FullData[ProfileNum][API.LEDZONE5_Color_3_G], FullData[ProfileNum][API.LEDZONE5_Color_3_B] };
                    colorGroup[3] = new byte[] { FullData[ProfileNum][API.LEDZONE5_Color_4_R], FullData[ProfileNum][API.LEDZONE5_Color_4_G], FullData[ProfileNum][API.LEDZONE5_Color_4_B] };
                    colorGroup[4] = new byte[] { FullData[ProfileNum][API.LEDZONE5_Color_5_R], FullData[ProfileNum][API.LEDZONE5_Color_5_G], FullData[ProfileNum][API.LEDZONE5_Color_5_B] };
                    colorGroup[5] = new byte[] { FullData[ProfileNum][API.LEDZONE5_Color_6_R], FullData[ProfileNum][API.LEDZONE5_Color_6_G], FullData[ProfileNum][API.LEDZONE5_Color_6_B] };
                    colorGroup[6] = new byte[] { FullData[ProfileNum][API.LEDZONE5_Color_7_R], FullData[ProfileNum][API.LEDZONE5_Color_7_G], FullData[ProfileNum][API.LEDZONE5_Color_7_B] };
                    colorGroup[7] = new byte[] { FullData[ProfileNum][API.LEDZONE5_Color_8_R], FullData[ProfileNum][API.LEDZONE5_Color_8_G], FullData[ProfileNum][API.LEDZONE5_Color_8_B] };
                    colorGroup[8] = new byte[] { FullData[ProfileNum][API.LEDZONE5_Color_9_R], FullData[ProfileNum][API.LEDZONE5_Color_9_G], FullData[ProfileNum][API.LEDZONE5_Color_9_B] };
                    colorGroup[9] = new byte[] { FullData[ProfileNum][API.LEDZONE5_Color_10_R], FullData[ProfileNum][API.LEDZONE5_Color_10_G], FullData[ProfileNum][API.LEDZONE5_Color_10_B] };
                    return colorGroup;
                }
            }

            /// <summary>
            /// Zone 6 follows the same pattern: outer index 0 through 9 for color slots 1 through
            /// 10, inner index 0 through 2 for red, green and blue.
            /// </summary>
            public byte[][] LEDZONE6ColorGroup
            {
                get
                {
                    byte[][] colorGroup = new byte[10][];
                    colorGroup[0] = new byte[] { FullData[ProfileNum][API.LEDZONE6_Color_1_R], FullData[ProfileNum][API.LEDZONE6_Color_1_G], FullData[ProfileNum][API.LEDZONE6_Color_1_B] };
                    colorGroup[1] = new byte[] { FullData[ProfileNum][API.LEDZONE6_Color_2_R], FullData[ProfileNum][API.LEDZONE6_Color_2_G], FullData[ProfileNum][API.LEDZONE6_Color_2_B] };
                    colorGroup[2] = new byte[] { FullData[ProfileNum][API.LEDZONE6_Color_3_R], FullData[ProfileNum][API.LEDZONE6_Color_3_G], FullData[ProfileNum][API.LEDZONE6_Color_3_B] };
                    colorGroup[3] = new byte[] { FullData[ProfileNum][API.LEDZONE6_Color_4_R], FullData[ProfileNum][API.LEDZONE6_Color_4_G], FullData[ProfileNum][API.LEDZONE6_Color_4_B] };
                    colorGroup[4] = new byte[] { FullData[ProfileNum][API.LEDZONE6_Color_5_R], FullData[ProfileNum][API.LEDZONE6_Color_5_G], FullData[ProfileNum][API.LEDZONE6_Color_5_B] };
                    colorGroup[5] = new byte[] { FullData[ProfileNum][API.LEDZONE6_Color_6_R], FullData[ProfileNum][API.LEDZONE6_Color_6_G], FullData[ProfileNum][API.LEDZONE6_Color_6_B] };
                    colorGroup[6] = new byte[] { FullData[ProfileNum][API.LEDZONE6_Color_7_R], FullData[ProfileNum][API.LEDZONE6_Color_7_G], FullData[ProfileNum][API.LEDZONE6_Color_7_B] };
                    colorGroup[7] = new byte[] { FullData[ProfileNum][API.LEDZONE6_Color_8_R], FullData[ProfileNum][API.LEDZONE6_Color_8_G], FullData[ProfileNum][API.LEDZONE6_Color_8_B] };
                    colorGroup[8] = new byte[] { FullData[ProfileNum][API.LEDZONE6_Color_9_R], FullData[ProfileNum][API.LEDZONE6_Color_9_G], FullData[ProfileNum][API.LEDZONE6_Color_9_B] };
                    colorGroup[9] = new byte[] { FullData[ProfileNum][API.LEDZONE6_Color_10_R], FullData[ProfileNum][API.LEDZONE6_Color_10_G], FullData[ProfileNum][API.LEDZONE6_Color_10_B] };
                    return colorGroup;
                }
            }

            /// <summary>
            /// Zone 7 builds its ten entries the same way, reading each inner array from the
            /// selected profile's row when the getter runs.
            /// </summary>
            public byte[][] LEDZONE7ColorGroup
            {
                get
                {
                    byte[][] colorGroup = new byte[10][];
                    colorGroup[0] = new byte[] { FullData[ProfileNum][API.LEDZONE7_Color_1_R], FullData[ProfileNum][API.LEDZONE7_Color_1_G], FullData[ProfileNum][API.LEDZONE7_Color_1_B] };
                    colorGroup[1] = new byte[] { FullData[ProfileNum][API.LEDZONE7_Color_2_R], FullData[ProfileNum][API.LEDZONE7_Color_2_G], FullData[ProfileNum][API.LEDZONE7_Color_2_B] };
                    colorGroup[2] = new byte[] { FullData[ProfileNum][API.LEDZONE7_Color_3_R], FullData[ProfileNum][API.LEDZONE7_Color_3_G], FullData[ProfileNum][API.LEDZONE7_Color_3_B] };
                    colorGroup[3] = new byte[] { FullData[ProfileNum][API.LEDZONE7_Color_4_R], FullData[ProfileNum][API.LEDZONE7_Color_4_G], FullData[ProfileNum][500] };
                    colorGroup[4] = new byte[] { FullData[ProfileNum][API.LEDZONE7_Color_5_R], FullData[ProfileNum][API.LEDZONE7_Color_5_G], FullData[ProfileNum][API.LEDZONE7_Color_5_B] };
                    colorGroup[5] = new byte[] { FullData[ProfileNum][API.LEDZONE7_Color_6_R], FullData[ProfileNum][API.LEDZONE7_Color_6_G], FullData[ProfileNum][API.LEDZONE7_Color_6_B] };
                    colorGroup[6] = new byte[] { FullData[ProfileNum][API.LEDZONE7_Color_7_R], FullData[ProfileNum][API.LEDZONE7_Color_7_G], FullData[ProfileNum][512] };
                    colorGroup[7] = new byte[] { FullData[ProfileNum][API.LEDZONE7_Color_8_R], FullData[ProfileNum][API.LEDZONE7_Color_8_G], FullData[ProfileNum][API.LEDZONE7_Color_8_B] };
                    colorGroup[8] = new byte[] { FullData[ProfileNum][API.LEDZONE7_Color_9_R], FullData[ProfileNum][API.LEDZONE7_Color_9_G], FullData[ProfileNum][API.LEDZONE7_Color_9_B] };
                    colorGroup[9] = new byte[] { FullData[ProfileNum][API.LEDZONE7_Color_10_R], FullData[ProfileNum][API.LEDZONE7_Color_10_G], FullData[ProfileNum][API.LEDZONE7_Color_10_B] };
                    return colorGroup;
                }
            }

            /// <summary>
            /// Zone 8 returns the same ten-by-three structure, built anew on every read.
            /// </summary>
            public byte[][] LEDZONE8ColorGroup
            {
                get
                {
                    // The outer array is sized to ten to match slots 1 through 10 read below.
                    byte[][] colorGroup = new byte[10][];
                    colorGroup[0] = new byte[] { FullData[ProfileNum][API.LEDZONE8_Color_1_R], FullData[ProfileNum][API.LEDZONE8_Color_1_G], FullData[ProfileNum][API.LEDZONE8_Color_1_B] };
                    colorGroup[1] = new byte[] { FullData[ProfileNum][API.LEDZONE8_Color_2_R], FullData[ProfileNum][API.LEDZONE8_Color_2_G], FullData[ProfileNum][API.LEDZONE8_Color_2_B] };
                    colorGroup[2] = new byte[] { FullData[ProfileNum][API.LEDZONE8_Color_3_R], FullData[ProfileNum][API.LEDZONE8_Color_3_G], FullData[ProfileNum][API.LEDZONE8_Color_3_B] };
                    colorGroup[3] = new byte[] { FullData[ProfileNum][API.LEDZONE8_Color_4_R], FullData[ProfileNum][API.LEDZONE8_Color_4_G], FullData[ProfileNum][API.LEDZONE8_Color_4_B] };
                    colorGroup[4] = new byte[] { FullData[ProfileNum][API.LEDZONE8_Color_5_R], FullData[ProfileNum][API.LEDZONE8_Color_5_G], FullData[ProfileNum][API.LEDZONE8_Color_5_B] };
                    colorGroup[5] = new byte[] { FullData[ProfileNum][API.LEDZONE8_Color_6_R], FullData[ProfileNum][API.LEDZONE8_Color_6_G], FullData[ProfileNum][API.LEDZONE8_Color_6_B] };
                    colorGroup[6] = new byte[] { FullData[ProfileNum][API.LEDZONE8_Color_7_R], FullData[ProfileNum][API.LEDZONE8_Color_7_G], FullData[ProfileNum][API.LEDZONE8_Color_7_B] };
                    colorGroup[7] = new byte[] { FullData[ProfileNum][API.LEDZONE8_Color_8_R], FullData[ProfileNum][API.LEDZONE8_Color_8_G], FullData[ProfileNum][API.LEDZONE8_Color_8_B] };
                    colorGroup[8] = new byte[] { FullData[ProfileNum][API.LEDZONE8_Color_9_R], FullData[ProfileNum][API.LEDZONE8_Color_9_G], FullData[ProfileNum][API.LEDZONE8_Color_9_B] };
                    colorGroup[9] = new byte[] { FullData[ProfileNum][API.LEDZONE8_Color_10_R], FullData[ProfileNum][API.LEDZONE8_Color_10_G], FullData[ProfileNum][API.LEDZONE8_Color_10_B] };
                    return colorGroup;
                }
            }

            /// <summary>
            /// Zone 9 completes the set of color group getters with the same copying behavior and
            /// channel order.
            /// </summary>
            public byte[][] LEDZONE9ColorGroup
            {
                get
                {
                    byte[][] colorGroup = new byte[10][];
                    colorGroup[0] = new byte[] { FullData[ProfileNum][API.LEDZONE9_Color_1_R], FullData[ProfileNum][API.LEDZONE9_Color_1_G], FullData[ProfileNum][API.LEDZONE9_Color_1_B] };
                    colorGroup[1] = new byte[] { FullData[ProfileNum][API.LEDZONE9_Color_2_R], FullData[ProfileNum][API.LEDZONE9_Color_2_G], FullData[ProfileNum][API.LEDZONE9_Color_2_B] };
                    colorGroup[2] = new byte[] { FullData[ProfileNum][API.LEDZONE9_Color_3_R], FullData[ProfileNum][API.LEDZONE9_Color_3_G], FullData[ProfileNum][API.LEDZONE9_Color_3_B] };
                    colorGroup[3] = new byte[] { FullData[ProfileNum][API.LEDZONE9_Color_4_R], FullData[ProfileNum][API.LEDZONE9_Color_4_G], FullData[ProfileNum][API.LEDZONE9_Color_4_B] };
                    colorGroup[4] = new byte[] { FullData[ProfileNum][API.LEDZONE9_Color_5_R], FullData[ProfileNum][API.LEDZONE9_Color_5_G], FullData[ProfileNum][API.LEDZONE9_Color_5_B] };
                    colorGroup[5] = new byte[] { FullData[ProfileNum][API.LEDZONE9_Color_6_R], FullData[ProfileNum][API.LEDZONE9_Color_6_G], FullData[ProfileNum][API.LEDZONE9_Color_6_B] };
                    colorGroup[6] = new byte[] { FullData[ProfileNum][API.LEDZONE9_Color_7_R], FullData[ProfileNum][API.LEDZONE9_Color_7_G], FullData[ProfileNum][API.LEDZONE9_Color_7_B] };
                    colorGroup[7] = new byte[] { FullData[ProfileNum][API.LEDZONE9_Color_8_R], FullData[ProfileNum][API.LEDZONE9_Color_8_G], FullData[ProfileNum][API.LEDZONE9_Color_8_B] };
                    colorGroup[8] = new byte[] { FullData[ProfileNum][API.LEDZONE9_Color_9_R], FullData[ProfileNum][API.LEDZONE9_Color_9_G], FullData[ProfileNum][API.LEDZONE9_Color_9_B] };
                    // The final entry reads the slot 10 offsets, matching the last index of the
                    // ten-element array used by every zone above.
                    colorGroup[9] = new byte[] { FullData[ProfileNum][API.LEDZONE9_Color_10_R], FullData[ProfileNum][API.LEDZONE9_Color_10_G], FullData[ProfileNum][API.LEDZONE9_Color_10_B] };
                    return colorGroup;
                }
            }
        }
    }
}
