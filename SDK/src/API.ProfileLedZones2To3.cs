/*
 * Exposes part of the LED lighting settings of the current profile as bindable properties over the
 * raw byte table FullData: zone 2 colors 7 to 10, all of zone 3, and zone 4 up to its fourth
 * color. Every accessor indexes FullData[ProfileNum] with a named offset, so it reads and writes
 * the row selected by ProfileNum at the moment of the call, and no copy of the values is kept
 * here. Zones 3 and 4 each have a method byte, three 16-bit times split over a low and a high
 * byte, and an LED count byte. Their colors can be reached either as a three-byte group array or
 * as separate Red, Green and Blue bytes that alias the same cells. Every setter writes its bytes
 * first and then raises PropertyChanged with its own property name.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using Microsoft.Win32;


namespace SDK
{
    using Microsoft.Win32.SafeHandles;

    public partial class API
    {
        public partial class ProfileStData : INotifyPropertyChanged
        {
            /// <summary>
            /// Blue channel of zone 2 color 7, stored as one byte at LEDZONE2_Color_7_B in the
            /// current profile's row. Any value from 0 to 255 is stored as given, with no clamping
            /// or validation.
            /// </summary>
            public byte LEDZONE2Color_7_Blue
            {
                get { return (FullData[ProfileNum][LEDZONE2_Color_7_B]); }
                set
                {
                    FullData[ProfileNum][LEDZONE2_Color_7_B] = value;
                    OnPropertyChanged("LEDZONE2Color_7_Blue");
                }
            }
            /// <summary>
            /// Color 8 of zone 2 as an {R, G, B} array. The getter builds a new three-element array
            /// on each read, so changing an element of the returned array leaves FullData
            /// untouched; to change the color, assign a whole array through the setter.
            /// </summary>
            public byte[] LEDZONE2ColorGroup8
            {
                get
                {
                    return (new byte[]{
                    FullData[ProfileNum][LEDZONE2_Color_8_R],
                    FullData[ProfileNum][LEDZONE2_Color_8_G],
                    FullData[ProfileNum][LEDZONE2_Color_8_B]});
                }
                // Only indexes 0, 1 and 2 of the incoming array are used, as red, green and blue,
                // and any further elements are ignored. A null array throws before anything is
                // written. A two-element array such as {10, 20} writes 10 and 20 to the red and
                // green cells, then throws IndexOutOfRangeException at value[2]. The row is then
                // left partly changed and no notification is raised.
                set
                {
                    FullData[ProfileNum][LEDZONE2_Color_8_R] = value[0];
                    FullData[ProfileNum][LEDZONE2_Color_8_G] = value[1];
                    FullData[ProfileNum][LEDZONE2_Color_8_B] = value[2];
                    // Only the group's name is announced here. The single-channel properties
                    // LEDZONE2Color_8_Red/Green/Blue read the same cells but get no event of their
                    // own from this setter, so views bound to them are not told to refresh.
                    OnPropertyChanged("LEDZONE2ColorGroup8");
                }
            }
            /// <summary>
            /// Red byte of zone 2 color 8. It is the same cell that LEDZONE2ColorGroup8 returns at
            /// index 0, so a write here shows up in the next group read. The event carries only
            /// this property's name, not the group's.
            /// </summary>
            public byte LEDZONE2Color_8_Red
            {
                get { return (FullData[ProfileNum][LEDZONE2_Color_8_R]); }
                set { FullData[ProfileNum][LEDZONE2_Color_8_R] = value;
                OnPropertyChanged("LEDZONE2Color_8_Red");}
            }
            /// <summary>
            /// Green byte of zone 2 color 8, which is element 1 of LEDZONE2ColorGroup8.
            /// </summary>
            public byte LEDZONE2Color_8_Green
            {
                get { return (FullData[ProfileNum][LEDZONE2_Color_8_G]); }
                set { FullData[ProfileNum][LEDZONE2_Color_8_G] = value;
                OnPropertyChanged("LEDZONE2Color_8_Green");}
            }
            /// <summary>
            /// Blue byte of zone 2 color 8, which is element 2 of LEDZONE2ColorGroup8.
            /// </summary>
            public byte LEDZONE2Color_8_Blue
            {
                get { return (FullData[ProfileNum][LEDZONE2_Color_8_B]); }
                set { FullData[ProfileNum][LEDZONE2_Color_8_B] = value;
                OnPropertyChanged("LEDZONE2Color_8_Blue");}
            }
            /// <summary>
            /// Color 9 of zone 2 as a fresh {R, G, B} array on each read. For example, setting
            /// {255, 128, 0} stores 255 at LEDZONE2_Color_9_R, 128 at _G and 0 at _B, and the next
            /// get returns a new array holding the same three values.
            /// </summary>
            public byte[] LEDZONE2ColorGroup9
            {
                get
                {
                    return (new byte[]{
                    FullData[ProfileNum][LEDZONE2_Color_9_R],
                    FullData[ProfileNum][LEDZONE2_Color_9_G],
                    FullData[ProfileNum][LEDZONE2_Color_9_B]});
                }
                set
                {
                    // The writes run red, green, blue in order. If the array is too short, the
                    // channels already written stay changed.
                    FullData[ProfileNum][LEDZONE2_Color_9_R] = value[0];
                    FullData[ProfileNum][LEDZONE2_Color_9_G] = value[1];
                    FullData[ProfileNum][LEDZONE2_Color_9_B] = value[2];
                    OnPropertyChanged("LEDZONE2ColorGroup9");
                }
            }
            /// <summary>
            /// Red byte of zone 2 color 9, which aliases element 0 of LEDZONE2ColorGroup9.
            /// </summary>
            public byte LEDZONE2Color_9_Red
            {
                get { return (FullData[ProfileNum][LEDZONE2_Color_9_R]); }
                set { FullData[ProfileNum][LEDZONE2_Color_9_R] = value;
                OnPropertyChanged("LEDZONE2Color_9_Red");}
            }
            /// <summary>
            /// Green byte of zone 2 color 9, which aliases element 1 of LEDZONE2ColorGroup9.
            /// </summary>
            public byte LEDZONE2Color_9_Green
            {
                get { return (FullData[ProfileNum][LEDZONE2_Color_9_G]); }
                set { FullData[ProfileNum][LEDZONE2_Color_9_G] = value;
                OnPropertyChanged("LEDZONE2Color_9_Green");}
            }
            /// <summary>
            /// Blue byte of zone 2 color 9, which aliases element 2 of LEDZONE2ColorGroup9.
            /// </summary>
            public byte LEDZONE2Color_9_Blue
            {
                get { return (FullData[ProfileNum][LEDZONE2_Color_9_B]); }
                set { FullData[ProfileNum][LEDZONE2_Color_9_B] = value;
                OnPropertyChanged("LEDZONE2Color_9_Blue");}
            }
            /// <summary>
            /// Color 10 of zone 2 in group form. The getter returns a copy and the setter needs at
            /// least three elements, as with groups 8 and 9.
            /// </summary>
            public byte[] LEDZONE2ColorGroup10
            {
                get
                {
                    return (new byte[]{
                    FullData[ProfileNum][LEDZONE2_Color_10_R],
                    FullData[ProfileNum][LEDZONE2_Color_10_G],
                    FullData[ProfileNum][LEDZONE2_Color_10_B]});
                }
                set
                {
                    FullData[ProfileNum][LEDZONE2_Color_10_R] = value[0];
                    FullData[ProfileNum][LEDZONE2_Color_10_G] = value[1];
                    FullData[ProfileNum][LEDZONE2_Color_10_B] = value[2];
                    // Raised after all three bytes are stored, so a handler that reads the group
                    // back sees the complete new color.
                    OnPropertyChanged("LEDZONE2ColorGroup10");
                }
            }
            /// <summary>
            /// Red byte of zone 2 color 10. Setting it announces only LEDZONE2Color_10_Red, not
            /// LEDZONE2ColorGroup10.
            /// </summary>
            public byte LEDZONE2Color_10_Red
            {
                get { return (FullData[ProfileNum][LEDZONE2_Color_10_R]); }
                set { FullData[ProfileNum][LEDZONE2_Color_10_R] = value;
                OnPropertyChanged("LEDZONE2Color_10_Red");}
            }
            /// <summary>
            /// Green byte of zone 2 color 10, which shares its cell with element 1 of
            /// LEDZONE2ColorGroup10.
            /// </summary>
            public byte LEDZONE2Color_10_Green
            {
                get { return (FullData[ProfileNum][LEDZONE2_Color_10_G]); }
                set { FullData[ProfileNum][LEDZONE2_Color_10_G] = value;
                OnPropertyChanged("LEDZONE2Color_10_Green");}
            }
            /// <summary>
            /// Blue byte of zone 2 color 10, which shares its cell with element 2 of
            /// LEDZONE2ColorGroup10.
            /// </summary>
            public byte LEDZONE2Color_10_Blue
            {
                get { return (FullData[ProfileNum][LEDZONE2_Color_10_B]); }
                set { FullData[ProfileNum][LEDZONE2_Color_10_B] = value;
                OnPropertyChanged("LEDZONE2Color_10_Blue");}
            }


            /// <summary>
            /// Lighting method selector for zone 3, held in a single byte. The setter stores any
            /// byte without checking it against a set of known methods.
            /// </summary>
            public byte LEDZONE3METHOD
            {
                get { return (FullData[ProfileNum][LEDZONE3Method]); }
                set { FullData[ProfileNum][LEDZONE3Method] = value;
                OnPropertyChanged("LEDZONE3METHOD");}
            }

            /// <summary>
            /// The step time is held in two profile bytes, with 256 as the
            /// base. For example, a low byte of 7 and a high byte of 3 read back
            /// as 3*256 + 7.
            /// </summary>
            public int LEDZONE3TimeforStep
            {
                // The byte operands are promoted to int before the multiply, so the high byte
                // times 256 cannot overflow. The result always lies between 0 and 65535.
                get { return (
                    FullData[ProfileNum][LEDZONE3_Time_Step_Low] +
                    FullData[ProfileNum][LEDZONE3_Time_Step_High] * 256
                    );}
                set { 
                    // In C# a negative value keeps its sign under % and /, and the byte casts then
                    // wrap in the default unchecked context. For example, -1 gives -1 % 256 = -1,
                    // cast to 255, and -1 / 256 = 0, so the property reads back 255.
                    FullData[ProfileNum][LEDZONE3_Time_Step_Low] = (byte)(value % 256);
                    // Values above 65535 lose their top bits. For example, 70000 stores low 70000
                    // % 256 = 112 and high (byte)273 = 17, so it reads back as 17*256 + 112 =
                    // 4464.
                    FullData[ProfileNum][LEDZONE3_Time_Step_High] = (byte)(value / 256);
                    // The notification comes after both bytes are stored, so a handler that reads
                    // the property sees the new combined value and not a half-updated one.
                    OnPropertyChanged("LEDZONE3TimeforStep");}
            }
            /// <summary>
            /// This is the breathing "high" time for zone 3. It uses the same two-byte encoding as
            /// the step time: low plus high times 256.
            /// </summary>
            public int LEDZONE3TimeforBreathonLEDHigh
            {
                // Worked example of the round trip: writing 1000 stores 1000 % 256 = 232 in the
                // low cell and 1000 / 256 = 3 in the high cell, and reading gives 3*256 + 232 =
                // 1000.
                get
                {
                    return (
                      FullData[ProfileNum][LEDZONE3_Time_Breath_High_Low] +
                    FullData[ProfileNum][LEDZONE3_Time_Breath_High_High] * 256
                        );
                }
                set
                {
                    FullData[ProfileNum][LEDZONE3_Time_Breath_High_Low] = (byte)(value % 256);
                    FullData[ProfileNum][LEDZONE3_Time_Breath_High_High] = (byte)(value / 256);
                    OnPropertyChanged("LEDZONE3TimeforBreathonLEDHigh");
                }
            }
            /// <summary>
            /// The breathing "low" time for zone 3 uses its own pair of cells, separate from the
            /// breathing high time. Writing 300 stores low 44 and high 1, since 1*256 + 44 = 300.
            /// </summary>
            public int LEDZONE3TimeforBreathonLEDLow
            {
                get
                {
                    return (
                      FullData[ProfileNum][LEDZONE3_Time_Breath_Low_Low] +
                    FullData[ProfileNum][LEDZONE3_Time_Breath_Low_High] * 256
                        );
                }
                set
                {
                    // The low byte must hold the remainder and the high byte the quotient.
                    // Swapping the two offsets would make 300 read back as 44*256 + 1 = 11265.
                    FullData[ProfileNum][LEDZONE3_Time_Breath_Low_Low] = (byte)(value % 256);
                    FullData[ProfileNum][LEDZONE3_Time_Breath_Low_High] = (byte)(value / 256);
                    OnPropertyChanged("LEDZONE3TimeforBreathonLEDLow");
                }
            }
            /// <summary>
            /// Number of LEDs shown in zone 3, one byte wide, so it can only hold values from 0 to
            /// 255. An int from a caller must be cast to byte before it is assigned.
            /// </summary>
            public byte LEDZONE3ShowLEDcount
            {
                get { return (FullData[ProfileNum][LEDZONE3_Show_LED_count]); }
                set { FullData[ProfileNum][LEDZONE3_Show_LED_count] = value;
                OnPropertyChanged("LEDZONE3ShowLEDcount");}
            }
            /// <summary>
            /// First color of zone 3 as an {R, G, B} array. Each read allocates a new array;
            /// writing into that array does not reach the profile data.
            /// </summary>
            public byte[] LEDZONE3ColorGroup1
            {
                get
                {
                    return (new byte[]{
                    FullData[ProfileNum][LEDZONE3_Color_1_R],
                    FullData[ProfileNum][LEDZONE3_Color_1_G],
                    FullData[ProfileNum][LEDZONE3_Color_1_B]});
                }
                // Needs an array of at least three elements. Element 0 goes to red, 1 to green and
                // 2 to blue, and extra elements are ignored.
                set
                {
                    FullData[ProfileNum][LEDZONE3_Color_1_R] = value[0];
                    FullData[ProfileNum][LEDZONE3_Color_1_G] = value[1];
                    FullData[ProfileNum][LEDZONE3_Color_1_B] = value[2];
                    OnPropertyChanged("LEDZONE3ColorGroup1");
                }
            }
            /// <summary>
            /// Red byte of zone 3 color 1, which aliases element 0 of LEDZONE3ColorGroup1. The
            /// event names only this property.
            /// </summary>
            public byte LEDZONE3Color_1_Red
            {
                get { return (FullData[ProfileNum][LEDZONE3_Color_1_R]); }
                set { FullData[ProfileNum][LEDZONE3_Color_1_R] = value;
                OnPropertyChanged("LEDZONE3Color_1_Red");}
            }
            /// <summary>
            /// Green byte of zone 3 color 1, which aliases element 1 of LEDZONE3ColorGroup1.
            /// </summary>
            public byte LEDZONE3Color_1_Green
            {
                get { return (FullData[ProfileNum][LEDZONE3_Color_1_G]); }
                set { FullData[ProfileNum][LEDZONE3_Color_1_G] = value;
                OnPropertyChanged("LEDZONE3Color_1_Green");}
            }
            /// <summary>
            /// Blue byte of zone 3 color 1, which aliases element 2 of LEDZONE3ColorGroup1.
            /// </summary>
            public byte LEDZONE3Color_1_Blue
            {
                get { return (FullData[ProfileNum][LEDZONE3_Color_1_B]); }
                set { FullData[ProfileNum][LEDZONE3_Color_1_B] = value;
                OnPropertyChanged("LEDZONE3Color_1_Blue");}
            }
            /// <summary>
            /// Second color of zone 3. It follows the same copy-on-read and three-element-write
            /// rules as group 1, at its own offsets.
            /// </summary>
            public byte[] LEDZONE3ColorGroup2
            {
                get
                {
                    return (new byte[]{
                    FullData[ProfileNum][LEDZONE3_Color_2_R],
                    FullData[ProfileNum][LEDZONE3_Color_2_G],
                    FullData[ProfileNum][LEDZONE3_Color_2_B]});
                }
                // A short or null array fails partway through these writes. The cells already
                // assigned keep their new values, and no event is raised.
                set
                {
                    FullData[ProfileNum][LEDZONE3_Color_2_R] = value[0];
                    FullData[ProfileNum][LEDZONE3_Color_2_G] = value[1];
                    FullData[ProfileNum][LEDZONE3_Color_2_B] = value[2];
                    OnPropertyChanged("LEDZONE3ColorGroup2");
                }
            }
            /// <summary>
            /// Red byte of zone 3 color 2. Changing it does not raise a notification for
            /// LEDZONE3ColorGroup2.
            /// </summary>
            public byte LEDZONE3Color_2_Red
            {
                get { return (FullData[ProfileNum][LEDZONE3_Color_2_R]); }
                set { FullData[ProfileNum][LEDZONE3_Color_2_R] = value;
                OnPropertyChanged("LEDZONE3Color_2_Red");}
            }
            /// <summary>
            /// Green byte of zone 3 color 2, which aliases element 1 of LEDZONE3ColorGroup2.
            /// </summary>
            public byte LEDZONE3Color_2_Green
            {
                get { return (FullData[ProfileNum][LEDZONE3_Color_2_G]); }
                set { FullData[ProfileNum][LEDZONE3_Color_2_G] = value;
                OnPropertyChanged("LEDZONE3Color_2_Green");}
            }
            /// <summary>
            /// Blue byte of zone 3 color 2, which aliases element 2 of LEDZONE3ColorGroup2.
            /// </summary>
            public byte LEDZONE3Color_2_Blue
            {
                get { return (FullData[ProfileNum][LEDZONE3_Color_2_B]); }
                set { FullData[ProfileNum][LEDZONE3_Color_2_B] = value;
                OnPropertyChanged("LEDZONE3Color_2_Blue");}
            }
            /// <summary>
            /// Third color of zone 3 as an {R, G, B} array built fresh on each read.
            /// </summary>
            public byte[] LEDZONE3ColorGroup3
            {
                get
                {
                    return (new byte[]{
                    FullData[ProfileNum][LEDZONE3_Color_3_R],
                    FullData[ProfileNum][LEDZONE3_Color_3_G],
                    FullData[ProfileNum][LEDZONE3_Color_3_B]});
                }
                set
                {
                    FullData[ProfileNum][LEDZONE3_Color_3_R] = value[0];
                    FullData[ProfileNum][LEDZONE3_Color_3_G] = value[1];
                    FullData[ProfileNum][LEDZONE3_Color_3_B] = value[2];
                    // Only the group name is announced. The views bound to
                    // LEDZONE3Color_3_Red/Green/Blue are not refreshed by this setter.
                    OnPropertyChanged("LEDZONE3ColorGroup3");
                }
            }
            /// <summary>
            /// Red byte of zone 3 color 3, which is the same cell as element 0 of
            /// LEDZONE3ColorGroup3.
            /// </summary>
            public byte LEDZONE3Color_3_Red
            {
                get { return (FullData[ProfileNum][LEDZONE3_Color_3_R]); }
                set { FullData[ProfileNum][LEDZONE3_Color_3_R] = value;
                OnPropertyChanged("LEDZONE3Color_3_Red");}
            }
            /// <summary>
            /// Green byte of zone 3 color 3, which is the same cell as element 1 of
            /// LEDZONE3ColorGroup3.
            /// </summary>
            public byte LEDZONE3Color_3_Green
            {
                get { return (FullData[ProfileNum][LEDZONE3_Color_3_G]); }
                set { FullData[ProfileNum][LEDZONE3_Color_3_G] = value;
                OnPropertyChanged("LEDZONE3Color_3_Green");}
            }
            /// <summary>
            /// Blue byte of zone 3 color 3, which is the same cell as element 2 of
            /// LEDZONE3ColorGroup3.
            /// </summary>
            public byte LEDZONE3Color_3_Blue
            {
                get { return (FullData[ProfileNum][LEDZONE3_Color_3_B]); }
                set { FullData[ProfileNum][LEDZONE3_Color_3_B] = value;
                OnPropertyChanged("LEDZONE3Color_3_Blue");}
            }
            /// <summary>
            /// Fourth color of zone 3. For example, assigning {0, 0, 255} sets red and green to 0
            /// and blue to 255 in the current profile's row.
            /// </summary>
            public byte[] LEDZONE3ColorGroup4
            {
                get
                {
                    return (new byte[]{
                    FullData[ProfileNum][LEDZONE3_Color_4_R],
                    FullData[ProfileNum][LEDZONE3_Color_4_G],
                    FullData[ProfileNum][LEDZONE3_Color_4_B]});
                }
                set
                {
                    FullData[ProfileNum][LEDZONE3_Color_4_R] = value[0];
                    FullData[ProfileNum][LEDZONE3_Color_4_G] = value[1];
                    FullData[ProfileNum][LEDZONE3_Color_4_B] = value[2];
                    OnPropertyChanged("LEDZONE3ColorGroup4");
                }
            }
            /// <summary>
            /// Red byte of zone 3 color 4, which is element 0 of LEDZONE3ColorGroup4.
            /// </summary>
            public byte LEDZONE3Color_4_Red
            {
                get { return (FullData[ProfileNum][LEDZONE3_Color_4_R]); }
                set { FullData[ProfileNum][LEDZONE3_Color_4_R] = value;
                OnPropertyChanged("LEDZONE3Color_4_Red");}
            }
            /// <summary>
            /// Green byte of zone 3 color 4, which is element 1 of LEDZONE3ColorGroup4.
            /// </summary>
            public byte LEDZONE3Color_4_Green
            {
                get { return (FullData[ProfileNum][LEDZONE3_Color_4_G]); }
                set { FullData[ProfileNum][LEDZONE3_Color_4_G] = value;
                OnPropertyChanged("LEDZONE3Color_4_Green");}
            }
            /// <summary>
            /// Blue byte of zone 3 color 4, which is element 2 of LEDZONE3ColorGroup4.
            /// </summary>
            public byte LEDZONE3Color_4_Blue
            {
                get { return (FullData[ProfileNum][LEDZONE3_Color_4_B]); }
                set { FullData[ProfileNum][LEDZONE3_Color_4_B] = value;
                OnPropertyChanged("LEDZONE3Color_4_Blue");}
            }
            /// <summary>
            /// Fifth color of zone 3 as a copied {R, G, B} array. Assign a whole array to change
            /// it.
            /// </summary>
            public byte[] LEDZONE3ColorGroup5
            {
                get
                {
                    return (new byte[]{
                    FullData[ProfileNum][LEDZONE3_Color_5_R],
                    FullData[ProfileNum][LEDZONE3_Color_5_G],
                    FullData[ProfileNum][LEDZONE3_Color_5_B]});
                }
                set
                {
                    FullData[ProfileNum][LEDZONE3_Color_5_R] = value[0];
                    FullData[ProfileNum][LEDZONE3_Color_5_G] = value[1];
                    FullData[ProfileNum][LEDZONE3_Color_5_B] = value[2];
                    OnPropertyChanged("LEDZONE3ColorGroup5");
                }
            }
            /// <summary>
            /// Red byte of zone 3 color 5. Setting it raises only LEDZONE3Color_5_Red.
            /// </summary>
            public byte LEDZONE3Color_5_Red
            {
                get { return (FullData[ProfileNum][LEDZONE3_Color_5_R]); }
                set { FullData[ProfileNum][LEDZONE3_Color_5_R] = value;
                OnPropertyChanged("LEDZONE3Color_5_Red");}
            }
            /// <summary>
            /// Green byte of zone 3 color 5, which aliases element 1 of LEDZONE3ColorGroup5.
            /// </summary>
            public byte LEDZONE3Color_5_Green
            {
                get { return (FullData[ProfileNum][LEDZONE3_Color_5_G]); }
                set { FullData[ProfileNum][LEDZONE3_Color_5_G] = value;
                OnPropertyChanged("LEDZONE3Color_5_Green");}
            }
            /// <summary>
            /// Blue byte of zone 3 color 5, which aliases element 2 of LEDZONE3ColorGroup5.
            /// </summary>
            public byte LEDZONE3Color_5_Blue
            {
                get { return (FullData[ProfileNum][LEDZONE3_Color_5_B]); }
                set { FullData[ProfileNum][LEDZONE3_Color_5_B] = value;
                OnPropertyChanged("LEDZONE3Color_5_Blue");}
            }
            /// <summary>
            /// Sixth color of zone 3. The getter returns a new array, and the setter reads elements
            /// 0 to 2 only.
            /// </summary>
            public byte[] LEDZONE3ColorGroup6
            {
                get
                {
                    return (new byte[]{
                    FullData[ProfileNum][LEDZONE3_Color_6_R],
                    FullData[ProfileNum][LEDZONE3_Color_6_G],
                    FullData[ProfileNum][LEDZONE3_Color_6_B]});
                }
                set
                {
                    FullData[ProfileNum][LEDZONE3_Color_6_R] = value[0];
                    FullData[ProfileNum][LEDZONE3_Color_6_G] = value[1];
                    FullData[ProfileNum][LEDZONE3_Color_6_B] = value[2];
                    OnPropertyChanged("LEDZONE3ColorGroup6");
                }
            }
            /// <summary>
            /// Red byte of zone 3 color 6, which aliases element 0 of LEDZONE3ColorGroup6.
            /// </summary>
            public byte LEDZONE3Color_6_Red
            {
                get { return (FullData[ProfileNum][LEDZONE3_Color_6_R]); }
                set { FullData[ProfileNum][LEDZONE3_Color_6_R] = value;
                OnPropertyChanged("LEDZONE3Color_6_Red");}
            }
            /// <summary>
            /// Green byte of zone 3 color 6, which aliases element 1 of LEDZONE3ColorGroup6.
            /// </summary>
            public byte LEDZONE3Color_6_Green
            {
                get { return (FullData[ProfileNum][LEDZONE3_Color_6_G]); }
                set { FullData[ProfileNum][LEDZONE3_Color_6_G] = value;
                OnPropertyChanged("LEDZONE3Color_6_Green");}
            }
            /// <summary>
            /// Blue byte of zone 3 color 6, which aliases element 2 of LEDZONE3ColorGroup6.
            /// </summary>
            public byte LEDZONE3Color_6_Blue
            {
                get { return (FullData[ProfileNum][LEDZONE3_Color_6_B]); }
                set { FullData[ProfileNum][LEDZONE3_Color_6_B] = value;
                OnPropertyChanged("LEDZONE3Color_6_Blue");}
            }
            /// <summary>
            /// Seventh color of zone 3 in group form, with the same rules as the other groups.
            /// </summary>
            public byte[] LEDZONE3ColorGroup7
            {
                get
                {
                    return (new byte[]{
                    FullData[ProfileNum][LEDZONE3_Color_7_R],
                    FullData[ProfileNum][LEDZONE3_Color_7_G],
                    FullData[ProfileNum][LEDZONE3_Color_7_B]});
                }
                set
                {
                    FullData[ProfileNum][LEDZONE3_Color_7_R] = value[0];
                    FullData[ProfileNum][LEDZONE3_Color_7_G] = value[1];
                    FullData[ProfileNum][LEDZONE3_Color_7_B] = value[2];
                    OnPropertyChanged("LEDZONE3ColorGroup7");
                }
            }
            /// <summary>
            /// Red byte of zone 3 color 7, which aliases element 0 of LEDZONE3ColorGroup7.
            /// </summary>
            public byte LEDZONE3Color_7_Red
            {
                get { return (FullData[ProfileNum][LEDZONE3_Color_7_R]); }
                set { FullData[ProfileNum][LEDZONE3_Color_7_R] = value;
                OnPropertyChanged("LEDZONE3Color_7_Red");}
            }
            /// <summary>
            /// Green byte of zone 3 color 7, which aliases element 1 of LEDZONE3ColorGroup7.
            /// </summary>
            public byte LEDZONE3Color_7_Green
            {
                get { return (FullData[ProfileNum][LEDZONE3_Color_7_G]); }
                set { FullData[ProfileNum][LEDZONE3_Color_7_G] = value;
                OnPropertyChanged("LEDZONE3Color_7_Green");}
            }
            /// <summary>
            /// Blue byte of zone 3 color 7, which aliases element 2 of LEDZONE3ColorGroup7.
            /// </summary>
            public byte LEDZONE3Color_7_Blue
            {
                get { return (FullData[ProfileNum][LEDZONE3_Color_7_B]); }
                set { FullData[ProfileNum][LEDZONE3_Color_7_B] = value;
                OnPropertyChanged("LEDZONE3Color_7_Blue");}
            }
            /// <summary>
            /// Eighth color of zone 3 as a copied {R, G, B} array.
            /// </summary>
            public byte[] LEDZONE3ColorGroup8
            {
                get
                {
                    return (new byte[]{
                    FullData[ProfileNum][LEDZONE3_Color_8_R],
                    FullData[ProfileNum][LEDZONE3_Color_8_G],
                    FullData[ProfileNum][LEDZONE3_Color_8_B]});
                }
                set
                {
                    FullData[ProfileNum][LEDZONE3_Color_8_R] = value[0];
                    FullData[ProfileNum][LEDZONE3_Color_8_G] = value[1];
                    FullData[ProfileNum][LEDZONE3_Color_8_B] = value[2];
                    OnPropertyChanged("LEDZONE3ColorGroup8");
                }
            }
            /// <summary>
            /// Red byte of zone 3 color 8, which aliases element 0 of LEDZONE3ColorGroup8.
            /// </summary>
            public byte LEDZONE3Color_8_Red
            {
                get { return (FullData[ProfileNum][LEDZONE3_Color_8_R]); }
                set { FullData[ProfileNum][LEDZONE3_Color_8_R] = value;
                OnPropertyChanged("LEDZONE3Color_8_Red");}
            }
            /// <summary>
            /// Green byte of zone 3 color 8, which aliases element 1 of LEDZONE3ColorGroup8.
            /// </summary>
            public byte LEDZONE3Color_8_Green
            {
                get { return (FullData[ProfileNum][LEDZONE3_Color_8_G]); }
                set { FullData[ProfileNum][LEDZONE3_Color_8_G] = value;
                OnPropertyChanged("LEDZONE3Color_8_Green");}
            }
            /// <summary>
            /// Blue byte of zone 3 color 8, which aliases element 2 of LEDZONE3ColorGroup8.
            /// </summary>
            public byte LEDZONE3Color_8_Blue
            {
                get { return (FullData[ProfileNum][LEDZONE3_Color_8_B]); }
                set { FullData[ProfileNum][LEDZONE3_Color_8_B] = value;
                OnPropertyChanged("LEDZONE3Color_8_Blue");}
            }
            /// <summary>
            /// Ninth color of zone 3. Reads allocate a new array and writes need three elements.
            /// </summary>
            public byte[] LEDZONE3ColorGroup9
            {
                get
                {
                    return (new byte[]{
                    FullData[ProfileNum][LEDZONE3_Color_9_R],
                    FullData[ProfileNum][LEDZONE3_Color_9_G],
                    FullData[ProfileNum][LEDZONE3_Color_9_B]});
                }
                set
                {
                    FullData[ProfileNum][LEDZONE3_Color_9_R] = value[0];
                    FullData[ProfileNum][LEDZONE3_Color_9_G] = value[1];
                    FullData[ProfileNum][LEDZONE3_Color_9_B] = value[2];
                    OnPropertyChanged("LEDZONE3ColorGroup9");
                }
            }
            /// <summary>
            /// Red byte of zone 3 color 9, which aliases element 0 of LEDZONE3ColorGroup9.
            /// </summary>
            public byte LEDZONE3Color_9_Red
            {
                get { return (FullData[ProfileNum][LEDZONE3_Color_9_R]); }
                set { FullData[ProfileNum][LEDZONE3_Color_9_R] = value;
                OnPropertyChanged("LEDZONE3Color_9_Red");}
            }
            /// <summary>
            /// Green byte of zone 3 color 9, which aliases element 1 of LEDZONE3ColorGroup9.
            /// </summary>
            public byte LEDZONE3Color_9_Green
            {
                get { return (FullData[ProfileNum][LEDZONE3_Color_9_G]); }
                set { FullData[ProfileNum][LEDZONE3_Color_9_G] = value;
                OnPropertyChanged("LEDZONE3Color_9_Green");}
            }
            /// <summary>
            /// Blue byte of zone 3 color 9, which aliases element 2 of LEDZONE3ColorGroup9.
            /// </summary>
            public byte LEDZONE3Color_9_Blue
            {
                get { return (FullData[ProfileNum][LEDZONE3_Color_9_B]); }
                set { FullData[ProfileNum][LEDZONE3_Color_9_B] = value;
                OnPropertyChanged("LEDZONE3Color_9_Blue");}
            }
            /// <summary>
            /// Tenth and last color of zone 3, with the same copy-on-read and three-element-write
            /// rules.
            /// </summary>
            public byte[] LEDZONE3ColorGroup10
            {
                get
                {
                    return (new byte[]{
                    FullData[ProfileNum][LEDZONE3_Color_10_R],
                    FullData[ProfileNum][LEDZONE3_Color_10_G],
                    FullData[ProfileNum][LEDZONE3_Color_10_B]});
                }
                set
                {
                    FullData[ProfileNum][LEDZONE3_Color_10_R] = value[0];
                    FullData[ProfileNum][LEDZONE3_Color_10_G] = value[1];
                    FullData[ProfileNum][LEDZONE3_Color_10_B] = value[2];
                    OnPropertyChanged("LEDZONE3ColorGroup10");
                }
            }
            /// <summary>
            /// Red byte of zone 3 color 10, which aliases element 0 of LEDZONE3ColorGroup10.
            /// </summary>
            public byte LEDZONE3Color_10_Red
            {
                get { return (FullData[ProfileNum][LEDZONE3_Color_10_R]); }
                set { FullData[ProfileNum][LEDZONE3_Color_10_R] = value;
                OnPropertyChanged("LEDZONE3Color_10_Red");}
            }
            /// <summary>
            /// Green byte of zone 3 color 10, which aliases element 1 of LEDZONE3ColorGroup10.
            /// </summary>
            public byte LEDZONE3Color_10_Green
            {
                get { return (FullData[ProfileNum][LEDZONE3_Color_10_G]); }
                set { FullData[ProfileNum][LEDZONE3_Color_10_G] = value;
                OnPropertyChanged("LEDZONE3Color_10_Green");}
            }
            /// <summary>
            /// Blue byte of zone 3 color 10, which aliases element 2 of LEDZONE3ColorGroup10.
            /// </summary>
            public byte LEDZONE3Color_10_Blue
            {
                get { return (FullData[ProfileNum][LEDZONE3_Color_10_B]); }
                set { FullData[ProfileNum][LEDZONE3_Color_10_B] = value;
                OnPropertyChanged("LEDZONE3Color_10_Blue");}
            }

            //zone 4

            public byte LEDZONE4METHOD
            {
                // Zone 4's method byte, at its own offset LEDZONE4Method. Changing it leaves
                // LEDZONE3METHOD untouched.
                get { return (FullData[ProfileNum][LEDZONE4Method]); }
                set { FullData[ProfileNum][LEDZONE4Method] = value;
                OnPropertyChanged("LEDZONE4METHOD");}
            }

            /// <summary>
            /// The zone 4 step time uses the same base, 256, as zone 3.
            /// </summary>
            public int LEDZONE4TimeforStep
            {
                get
                {
                    // The low and high cells are combined the same way as for zone 3, so the
                    // result again ranges from 0 to 65535.
                    return (
                        FullData[ProfileNum][LEDZONE4_Time_Step_Low] +
                        FullData[ProfileNum][LEDZONE4_Time_Step_High] * 256
                        );
                }
                // Writing 2*256 + 1 stores 1 in the low byte and 2 in the high byte. A
                // quotient above 255 is truncated to eight bits.
                set
                {
                    FullData[ProfileNum][LEDZONE4_Time_Step_Low] = (byte)(value % 256);
                    FullData[ProfileNum][LEDZONE4_Time_Step_High] = (byte)(value / 256);
                    // The event fires only after both halves are stored, and it names this
                    // property alone.
                    OnPropertyChanged("LEDZONE4TimeforStep");
                }
            }
            /// <summary>
            /// Breathing high time for zone 4, built from two bytes as low + high*256. Writing 512
            /// stores low 0 and high 2.
            /// </summary>
            public int LEDZONE4TimeforBreathonLEDHigh
            {
                get
                {
                    return (
                      FullData[ProfileNum][LEDZONE4_Time_Breath_High_Low] +
                    FullData[ProfileNum][LEDZONE4_Time_Breath_High_High] * 256
                        );
                }
                set
                {
                    // A negative value wraps through the byte casts in the default unchecked
                    // context, as for zone 3. For example, -1 reads back as 255.
                    FullData[ProfileNum][LEDZONE4_Time_Breath_High_Low] = (byte)(value % 256);
                    FullData[ProfileNum][LEDZONE4_Time_Breath_High_High] = (byte)(value / 256);
                    OnPropertyChanged("LEDZONE4TimeforBreathonLEDHigh");
                }
            }
            /// <summary>
            /// Breathing low time for zone 4. It uses its own pair of cells, distinct from the zone
            /// 4 breathing high time and from the zone 3 times.
            /// </summary>
            public int LEDZONE4TimeforBreathonLEDLow
            {
                get
                {
                    return (
                      FullData[ProfileNum][LEDZONE4_Time_Breath_Low_Low] +
                    FullData[ProfileNum][LEDZONE4_Time_Breath_Low_High] * 256
                        );
                }
                set
                {
                    // Values above 65535 keep only their low 16 bits. For example, 65536 stores 0
                    // in both cells and reads back as 0.
                    FullData[ProfileNum][LEDZONE4_Time_Breath_Low_Low] = (byte)(value % 256);
                    FullData[ProfileNum][LEDZONE4_Time_Breath_Low_High] = (byte)(value / 256);
                    OnPropertyChanged("LEDZONE4TimeforBreathonLEDLow");
                }
            }
            /// <summary>
            /// LED count for zone 4, one byte wide, so it is limited to 0 to 255 and stored without
            /// a range check.
            /// </summary>
            public byte LEDZONE4ShowLEDcount
            {
                get { return (FullData[ProfileNum][LEDZONE4_Show_LED_count]); }
                set { FullData[ProfileNum][LEDZONE4_Show_LED_count] = value;
                OnPropertyChanged("LEDZONE4ShowLEDcount");}
            }
            /// <summary>
            /// First color of zone 4 as an {R, G, B} array that is copied fresh on each read.
            /// </summary>
            public byte[] LEDZONE4ColorGroup1
            {
                get
                {
                    return (new byte[]{
                    FullData[ProfileNum][LEDZONE4_Color_1_R],
                    FullData[ProfileNum][LEDZONE4_Color_1_G],
                    FullData[ProfileNum][LEDZONE4_Color_1_B]});
                }
                // Elements 0, 1 and 2 map to red, green and blue. A shorter array throws partway,
                // and the channels written before the failure stay changed.
                set
                {
                    FullData[ProfileNum][LEDZONE4_Color_1_R] = value[0];
                    FullData[ProfileNum][LEDZONE4_Color_1_G] = value[1];
                    FullData[ProfileNum][LEDZONE4_Color_1_B] = value[2];
                    OnPropertyChanged("LEDZONE4ColorGroup1");
                }
            }
            /// <summary>
            /// Red byte of zone 4 color 1, which aliases element 0 of LEDZONE4ColorGroup1. It
            /// raises only its own name.
            /// </summary>
            public byte LEDZONE4Color_1_Red
            {
                get { return (FullData[ProfileNum][LEDZONE4_Color_1_R]); }
                set { FullData[ProfileNum][LEDZONE4_Color_1_R] = value;
                OnPropertyChanged("LEDZONE4Color_1_Red");}
            }
            /// <summary>
            /// Green byte of zone 4 color 1, which aliases element 1 of LEDZONE4ColorGroup1.
            /// </summary>
            public byte LEDZONE4Color_1_Green
            {
                get { return (FullData[ProfileNum][LEDZONE4_Color_1_G]); }
                set { FullData[ProfileNum][LEDZONE4_Color_1_G] = value;
                OnPropertyChanged("LEDZONE4Color_1_Green");}
            }
            /// <summary>
            /// Blue byte of zone 4 color 1, which aliases element 2 of LEDZONE4ColorGroup1.
            /// </summary>
            public byte LEDZONE4Color_1_Blue
            {
                get { return (FullData[ProfileNum][LEDZONE4_Color_1_B]); }
                set { FullData[ProfileNum][LEDZONE4_Color_1_B] = value;
                OnPropertyChanged("LEDZONE4Color_1_Blue");}
            }
            /// <summary>
            /// Second color of zone 4 in group form. Assign a whole array to change it.
            /// </summary>
            public byte[] LEDZONE4ColorGroup2
            {
                get
                {
                    return (new byte[]{
                    FullData[ProfileNum][LEDZONE4_Color_2_R],
                    FullData[ProfileNum][LEDZONE4_Color_2_G],
                    FullData[ProfileNum][LEDZONE4_Color_2_B]});
                }
                set
                {
                    FullData[ProfileNum][LEDZONE4_Color_2_R] = value[0];
                    FullData[ProfileNum][LEDZONE4_Color_2_G] = value[1];
                    FullData[ProfileNum][LEDZONE4_Color_2_B] = value[2];
                    OnPropertyChanged("LEDZONE4ColorGroup2");
                }
            }
            /// <summary>
            /// Red byte of zone 4 color 2, which aliases element 0 of LEDZONE4ColorGroup2.
            /// </summary>
            public byte LEDZONE4Color_2_Red
            {
                get { return (FullData[ProfileNum][LEDZONE4_Color_2_R]); }
                set { FullData[ProfileNum][LEDZONE4_Color_2_R] = value;
                OnPropertyChanged("LEDZONE4Color_2_Red");}
            }
            /// <summary>
            /// Green byte of zone 4 color 2, which aliases element 1 of LEDZONE4ColorGroup2.
            /// </summary>
            public byte LEDZONE4Color_2_Green
            {
                get { return (FullData[ProfileNum][LEDZONE4_Color_2_G]); }
                set { FullData[ProfileNum][LEDZONE4_Color_2_G] = value;
                OnPropertyChanged("LEDZONE4Color_2_Green");}
            }
            /// <summary>
            /// Blue byte of zone 4 color 2, which aliases element 2 of LEDZONE4ColorGroup2.
            /// </summary>
            public byte LEDZONE4Color_2_Blue
            {
                get { return (FullData[ProfileNum][LEDZONE4_Color_2_B]); }
                set { FullData[ProfileNum][LEDZONE4_Color_2_B] = value;
                OnPropertyChanged("LEDZONE4Color_2_Blue");}
            }
            /// <summary>
            /// Third color of zone 4. The getter returns a copy and the setter reads three
            /// elements.
            /// </summary>
            public byte[] LEDZONE4ColorGroup3
            {
                get
                {
                    return (new byte[]{
                    FullData[ProfileNum][LEDZONE4_Color_3_R],
                    FullData[ProfileNum][LEDZONE4_Color_3_G],
                    FullData[ProfileNum][LEDZONE4_Color_3_B]});
                }
                set
                {
                    FullData[ProfileNum][LEDZONE4_Color_3_R] = value[0];
                    FullData[ProfileNum][LEDZONE4_Color_3_G] = value[1];
                    FullData[ProfileNum][LEDZONE4_Color_3_B] = value[2];
                    OnPropertyChanged("LEDZONE4ColorGroup3");
                }
            }
            /// <summary>
            /// Red byte of zone 4 color 3, which aliases element 0 of LEDZONE4ColorGroup3.
            /// </summary>
            public byte LEDZONE4Color_3_Red
            {
                get { return (FullData[ProfileNum][LEDZONE4_Color_3_R]); }
                set { FullData[ProfileNum][LEDZONE4_Color_3_R] = value;
                OnPropertyChanged("LEDZONE4Color_3_Red");}
            }
            /// <summary>
            /// Green byte of zone 4 color 3, which aliases element 1 of LEDZONE4ColorGroup3.
            /// </summary>
            public byte LEDZONE4Color_3_Green
            {
                get { return (FullData[ProfileNum][LEDZONE4_Color_3_G]); }
                set { FullData[ProfileNum][LEDZONE4_Color_3_G] = value;
                OnPropertyChanged("LEDZONE4Color_3_Green");}
            }
            /// <summary>
            /// Blue byte of zone 4 color 3, which aliases element 2 of LEDZONE4ColorGroup3.
            /// </summary>
            public byte LEDZONE4Color_3_Blue
            {
                get { return (FullData[ProfileNum][LEDZONE4_Color_3_B]); }
                set { FullData[ProfileNum][LEDZONE4_Color_3_B] = value;
                OnPropertyChanged("LEDZONE4Color_3_Blue");}
            }
            /// <summary>
            /// Fourth color of zone 4 as an {R, G, B} array. For example, setting {12, 34, 56}
            /// stores 12, 34 and 56 at LEDZONE4_Color_4_R, _G and _B.
            /// </summary>
            public byte[] LEDZONE4ColorGroup4
            {
                get
                {
                    return (new byte[]{
                    FullData[ProfileNum][LEDZONE4_Color_4_R],
                    FullData[ProfileNum][LEDZONE4_Color_4_G],
                    FullData[ProfileNum][LEDZONE4_Color_4_B]});
                }
                set
                {
                    FullData[ProfileNum][LEDZONE4_Color_4_R] = value[0];
                    FullData[ProfileNum][LEDZONE4_Color_4_G] = value[1];
                    FullData[ProfileNum][LEDZONE4_Color_4_B] = value[2];
                    // Only LEDZONE4ColorGroup4 is announced. No single-channel properties for zone
                    // 4 color 4 appear alongside this group.
                    OnPropertyChanged("LEDZONE4ColorGroup4");
                }
            }
        }
    }
}
