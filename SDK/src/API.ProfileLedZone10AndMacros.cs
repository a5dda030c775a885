/*
 * Exposes one profile's zone 9 and zone 10 LED settings, profile names and macro slots as bindable
 * properties over the shared FullData byte table. Every accessor indexes the row
 * FullData[ProfileNum], so changing ProfileNum switches which profile all of them read and write,
 * while the offset constants pick the byte inside that row. Most setters write straight into the
 * row and then raise OnPropertyChanged with their own property name. The macro data setters also
 * hand their bytes to SetMacroData and WriteButtonFunction. Names live in fixed 30-byte UTF-16
 * fields and are read back as text through GettheNameString.
 */
using System.Windows;
using System.IO;
using System.Windows.Forms;
using System.ComponentModel;
namespace SDK;

public partial class API {
	public partial class ProfileStData : INotifyPropertyChanged {
		/// <summary>
		/// Packs the red, green and blue bytes of zone 9 color 6 into a new array in that order, so
		/// editing the returned array leaves FullData unchanged. The setter reads value[0],
		/// value[1] and value[2] as R, G and B, so it needs at least three elements and ignores any
		/// extra ones.
		/// </summary>
		public byte[] LEDZONE9ColorGroup6 {
			get {
				return new byte[] { FullData[ProfileNum][LEDZONE9_Color_6_R], FullData[ProfileNum][LEDZONE9_Color_6_G], FullData[ProfileNum][LEDZONE9_Color_6_B] };
			}
			set {
				FullData[ProfileNum][LEDZONE9_Color_6_R] = value[0];
				FullData[ProfileNum][LEDZONE9_Color_6_G] = value[1];
				FullData[ProfileNum][LEDZONE9_Color_6_B] = value[2];

				// Only the group name is raised here, so bindings on LEDZONE9Color_6_Red and its
				// siblings are not notified, even though they read the same three bytes.
				OnPropertyChanged("LEDZONE9ColorGroup6");
			}
		}

		/// <summary>
		/// Single-channel view of the byte that LEDZONE9ColorGroup6 packs as element 0. Setting it
		/// raises only this name, not the group name, so the two views notify separately.
		/// </summary>
		public byte LEDZONE9Color_6_Red {
			get {
				return FullData[ProfileNum][LEDZONE9_Color_6_R];
			}
			set {
				FullData[ProfileNum][LEDZONE9_Color_6_R] = value;
				OnPropertyChanged("LEDZONE9Color_6_Red");
			}
		}

		public byte LEDZONE9Color_6_Green {
			get {
				return FullData[ProfileNum][LEDZONE9_Color_6_G];
			}
			set {
				FullData[ProfileNum][LEDZONE9_Color_6_G] = value;
				OnPropertyChanged("LEDZONE9Color_6_Green");
			}
		}

		public byte LEDZONE9Color_6_Blue {
			get {
				return FullData[ProfileNum][LEDZONE9_Color_6_B];
			}
			set {
				FullData[ProfileNum][LEDZONE9_Color_6_B] = value;
				OnPropertyChanged("LEDZONE9Color_6_Blue");
			}
		}

		/// <summary>
		/// Same three-byte R, G, B pattern as group 6, for color 7 of zone 9.
		/// </summary>
		public byte[] LEDZONE9ColorGroup7 {
			get {
				return new byte[] { FullData[ProfileNum][LEDZONE9_Color_7_R], FullData[ProfileNum][LEDZONE9_Color_7_G], FullData[ProfileNum][LEDZONE9_Color_7_B] };
			}
			set {
				FullData[ProfileNum][LEDZONE9_Color_7_R] = value[0];
				FullData[ProfileNum][LEDZONE9_Color_7_G] = value[1];
				FullData[ProfileNum][LEDZONE9_Color_7_B] = value[2];

				OnPropertyChanged("LEDZONE9ColorGroup7");
			}
		}

		public byte LEDZONE9Color_7_Red {
			get {
				return FullData[ProfileNum][LEDZONE9_Color_7_R];
			}
			set {
				FullData[ProfileNum][LEDZONE9_Color_7_R] = value;
				OnPropertyChanged("LEDZONE9Color_7_Red");
			}
		}

		public byte LEDZONE9Color_7_Green {
			get {
				return FullData[ProfileNum][LEDZONE9_Color_7_G];
			}
			set {
				FullData[ProfileNum][LEDZONE9_Color_7_G] = value;
				OnPropertyChanged("LEDZONE9Color_7_Green");
			}
		}

		public byte LEDZONE9Color_7_Blue {
			get {
				return FullData[ProfileNum][LEDZONE9_Color_7_B];
			}
			set {
				FullData[ProfileNum][LEDZONE9_Color_7_B] = value;
				OnPropertyChanged("LEDZONE9Color_7_Blue");
			}
		}

		/// <summary>
		/// Color 8 of zone 9, using the same array and per-channel layout as the groups above.
		/// </summary>
		public byte[] LEDZONE9ColorGroup8 {
			get {
				return new byte[] { FullData[ProfileNum][LEDZONE9_Color_8_R], FullData[ProfileNum][LEDZONE9_Color_8_G], FullData[ProfileNum][LEDZONE9_Color_8_B] };
			}
			set {
				FullData[ProfileNum][LEDZONE9_Color_8_R] = value[0];
				FullData[ProfileNum][LEDZONE9_Color_8_G] = value[1];
				FullData[ProfileNum][LEDZONE9_Color_8_B] = value[2];

				OnPropertyChanged("LEDZONE9ColorGroup8");
			}
		}

		public byte LEDZONE9Color_8_Red {
			get {
				return FullData[ProfileNum][LEDZONE9_Color_8_R];
			}
			set {
				FullData[ProfileNum][LEDZONE9_Color_8_R] = value;
				OnPropertyChanged("LEDZONE9Color_8_Red");
			}
		}

		public byte LEDZONE9Color_8_Green {
			get {
				return FullData[ProfileNum][LEDZONE9_Color_8_G];
			}
			set {
				FullData[ProfileNum][LEDZONE9_Color_8_G] = value;
				OnPropertyChanged("LEDZONE9Color_8_Green");
			}
		}

		public byte LEDZONE9Color_8_Blue {
			get {
				return FullData[ProfileNum][LEDZONE9_Color_8_B];
			}
			set {
				FullData[ProfileNum][LEDZONE9_Color_8_B] = value;
				OnPropertyChanged("LEDZONE9Color_8_Blue");
			}
		}

		/// <summary>
		/// Color 9 of zone 9, using the same pattern.
		/// </summary>
		public byte[] LEDZONE9ColorGroup9 {
			get {
				return new byte[] { FullData[ProfileNum][LEDZONE9_Color_9_R], FullData[ProfileNum][LEDZONE9_Color_9_G], FullData[ProfileNum][LEDZONE9_Color_9_B] };
			}
			set {
				FullData[ProfileNum][LEDZONE9_Color_9_R] = value[0];
				FullData[ProfileNum][LEDZONE9_Color_9_G] = value[1];
				FullData[ProfileNum][LEDZONE9_Color_9_B] = value[2];

				OnPropertyChanged("LEDZONE9ColorGroup9");
			}
		}

		public byte LEDZONE9Color_9_Red {
			get {
				return FullData[ProfileNum][LEDZONE9_Color_9_R];
			}
			set {
				FullData[ProfileNum][LEDZONE9_Color_9_R] = value;
				OnPropertyChanged("LEDZONE9Color_9_Red");
			}
		}

		public byte LEDZONE9Color_9_Green {
			get {
				return FullData[ProfileNum][LEDZONE9_Color_9_G];
			}
			set {
				FullData[ProfileNum][LEDZONE9_Color_9_G] = value;
				OnPropertyChanged("LEDZONE9Color_9_Green");
			}
		}

		public byte LEDZONE9Color_9_Blue {
			get {
				return FullData[ProfileNum][LEDZONE9_Color_9_B];
			}
			set {
				FullData[ProfileNum][LEDZONE9_Color_9_B] = value;
				OnPropertyChanged("LEDZONE9Color_9_Blue");
			}
		}

		/// <summary>
		/// Color 10 of zone 9, using the same pattern.
		/// </summary>
		public byte[] LEDZONE9ColorGroup10 {
			get {
				return new byte[] { FullData[ProfileNum][LEDZONE9_Color_10_R], FullData[ProfileNum][LEDZONE9_Color_10_G], FullData[ProfileNum][LEDZONE9_Color_10_B] };
			}
			set {
				FullData[ProfileNum][LEDZONE9_Color_10_R] = value[0];
				FullData[ProfileNum][LEDZONE9_Color_10_G] = value[1];
				FullData[ProfileNum][LEDZONE9_Color_10_B] = value[2];

				OnPropertyChanged("LEDZONE9ColorGroup10");
			}
		}

		public byte LEDZONE9Color_10_Red {
			get {
				return FullData[ProfileNum][LEDZONE9_Color_10_R];
			}
			set {
				FullData[ProfileNum][LEDZONE9_Color_10_R] = value;
				OnPropertyChanged("LEDZONE9Color_10_Red");
			}
		}

		public byte LEDZONE9Color_10_Green {
			get {
				return FullData[ProfileNum][LEDZONE9_Color_10_G];
			}
			set {
				FullData[ProfileNum][LEDZONE9_Color_10_G] = value;
				OnPropertyChanged("LEDZONE9Color_10_Green");
			}
		}

		public byte LEDZONE9Color_10_Blue {
			get {
				return FullData[ProfileNum][LEDZONE9_Color_10_B];
			}
			set {
				FullData[ProfileNum][LEDZONE9_Color_10_B] = value;
				OnPropertyChanged("LEDZONE9Color_10_Blue");
			}
		}


		#region LEDZONE10
		/// <summary>
		/// Stores the zone 10 method byte exactly as given, with no range check in this setter.
		/// </summary>
		public byte LEDZONE10METHOD {
			get {
				return FullData[ProfileNum][LEDZONE10_Method];
			}
			set {
				FullData[ProfileNum][LEDZONE10_Method] = value;
				OnPropertyChanged("LEDZONE10METHOD");
			}
		}


		/// <summary>
		/// Exposed as int but kept in two bytes, so only 0 to 65535 round-trip unchanged. A larger
		/// value keeps only its low 16 bits after the byte casts: 70000 is stored as 112 and 17,
		/// which reads back as 4464.
		/// </summary>
		public int LEDZONE10TimeforStep {
			get {
				// The time is stored as two bytes, low and high: value equals Low plus High times
				// 256.
				return FullData[ProfileNum][LEDZONE10_Time_Step_Low] + FullData[ProfileNum][LEDZONE10_Time_Step_High] * 256;
			}
			set {
				// Splits the value into two bytes. For example, 1000 gives 1000 % 256 = 232 in the
				// low byte and 1000 / 256 = 3 in the high byte, and the getter rebuilds 232 + 3 *
				// 256 = 1000.
				FullData[ProfileNum][LEDZONE10_Time_Step_Low] = (byte)(value % 256);
				FullData[ProfileNum][LEDZONE10_Time_Step_High] = (byte)(value / 256);

				OnPropertyChanged("LEDZONE10TimeforStep");
			}
		}


		/// <summary>
		/// Same low/high split and 0 to 65535 range as LEDZONE10TimeforStep, in the zone 10
		/// breath-high byte pair.
		/// </summary>
		public int LEDZONE10TimeforBreathonLEDHigh {
			get {
				// Same two-byte layout as LEDZONE10TimeforStep, with 256
				// as the multiplier.
				return FullData[ProfileNum][LEDZONE10_Time_Breath_High_Low] + FullData[ProfileNum][LEDZONE10_Time_Breath_High_High] * 256;
			}
			set {
				// Setting 300 stores 44 in the low byte and 1 in the high byte.
				FullData[ProfileNum][LEDZONE10_Time_Breath_High_Low] = (byte)(value % 256);
				FullData[ProfileNum][LEDZONE10_Time_Breath_High_High] = (byte)(value / 256);

				OnPropertyChanged("LEDZONE10TimeforBreathonLEDHigh");
			}
		}


		/// <summary>
		/// Same two-byte encoding, in the zone 10 breath-low byte pair.
		/// </summary>
		public int LEDZONE10TimeforBreathonLEDLow {
			get {
				// Same two-byte layout as LEDZONE10TimeforStep, with 256
				// as the multiplier.
				return FullData[ProfileNum][LEDZONE10_Time_Breath_Low_Low] + FullData[ProfileNum][LEDZONE10_Time_Breath_Low_High] * 256;
			}
			set {
				FullData[ProfileNum][LEDZONE10_Time_Breath_Low_Low] = (byte)(value % 256);
				FullData[ProfileNum][LEDZONE10_Time_Breath_Low_High] = (byte)(value / 256);

				OnPropertyChanged("LEDZONE10TimeforBreathonLEDLow");
			}
		}


		/// <summary>
		/// Count byte for zone 10, stored as given with no bound check against the ten color groups
		/// below.
		/// </summary>
		public byte LEDZONE10ShowLEDcount {
			get {
				return FullData[ProfileNum][LEDZONE10_Show_LED_count];
			}
			set {
				FullData[ProfileNum][LEDZONE10_Show_LED_count] = value;
				OnPropertyChanged("LEDZONE10ShowLEDcount");
			}
		}

		/// <summary>
		/// Zone 10 colors repeat the zone 9 pattern. The getter copies R, G and B into a fresh
		/// array, and the setter needs at least three elements in that order.
		/// </summary>
		public byte[] LEDZONE10ColorGroup1 {
			get {
				return new byte[] { FullData[ProfileNum][LEDZONE10_Color_1_R], FullData[ProfileNum][LEDZONE10_Color_1_G], FullData[ProfileNum][LEDZONE10_Color_1_B] };
			}
			set {
				FullData[ProfileNum][LEDZONE10_Color_1_R] = value[0];
				FullData[ProfileNum][LEDZONE10_Color_1_G] = value[1];
				FullData[ProfileNum][LEDZONE10_Color_1_B] = value[2];

				// As with zone 9, only the group name is raised, so the per-channel properties of
				// color 1 are not notified.
				OnPropertyChanged("LEDZONE10ColorGroup1");
			}
		}

		/// <summary>
		/// Single-channel views write one byte and raise only their own name.
		/// </summary>
		public byte LEDZONE10Color_1_Red {
			get {
				return FullData[ProfileNum][LEDZONE10_Color_1_R];
			}
			set {
				FullData[ProfileNum][LEDZONE10_Color_1_R] = value;
				OnPropertyChanged("LEDZONE10Color_1_Red");
			}
		}

		public byte LEDZONE10Color_1_Green {
			get {
				return FullData[ProfileNum][LEDZONE10_Color_1_G];
			}
			set {
				FullData[ProfileNum][LEDZONE10_Color_1_G] = value;
				OnPropertyChanged("LEDZONE10Color_1_Green");
			}
		}

		public byte LEDZONE10Color_1_Blue {
			get {
				return FullData[ProfileNum][LEDZONE10_Color_1_B];
			}
			set {
				FullData[ProfileNum][LEDZONE10_Color_1_B] = value;
				OnPropertyChanged("LEDZONE10Color_1_Blue");
			}
		}

		/// <summary>
		/// Color 2 of zone 10, using the same array and per-channel layout.
		/// </summary>
		public byte[] LEDZONE10ColorGroup2 {
			get {
				return new byte[] { FullData[ProfileNum][LEDZONE10_Color_2_R], FullData[ProfileNum][LEDZONE10_Color_2_G], FullData[ProfileNum][LEDZONE10_Color_2_B] };
			}
			set {
				FullData[ProfileNum][LEDZONE10_Color_2_R] = value[0];
				FullData[ProfileNum][LEDZONE10_Color_2_G] = value[1];
				FullData[ProfileNum][LEDZONE10_Color_2_B] = value[2];

				OnPropertyChanged("LEDZONE10ColorGroup2");
			}
		}

		public byte LEDZONE10Color_2_Red {
			get {
				return FullData[ProfileNum][LEDZONE10_Color_2_R];
			}
			set {
				FullData[ProfileNum][LEDZONE10_Color_2_R] = value;
				OnPropertyChanged("LEDZONE10Color_2_Red");
			}
		}

		public byte LEDZONE10Color_2_Green {
			get {
				return FullData[ProfileNum][LEDZONE10_Color_2_G];
			}
			set {
				FullData[ProfileNum][LEDZONE10_Color_2_G] = value;
				OnPropertyChanged("LEDZONE10Color_2_Green");
			}
		}

		public byte LEDZONE10Color_2_Blue {
			get {
				return FullData[ProfileNum][LEDZONE10_Color_2_B];
			}
			set {
				FullData[ProfileNum][LEDZONE10_Color_2_B] = value;
				OnPropertyChanged("LEDZONE10Color_2_Blue");
			}
		}

		/// <summary>
		/// Color 3 of zone 10, using the same pattern.
		/// </summary>
		public byte[] LEDZONE10ColorGroup3 {
			get {
				return new byte[] { FullData[ProfileNum][LEDZONE10_Color_3_R], FullData[ProfileNum][LEDZONE10_Color_3_G], FullData[ProfileNum][LEDZONE10_Color_3_B] };
			}
			set {
				FullData[ProfileNum][LEDZONE10_Color_3_R] = value[0];
				FullData[ProfileNum][LEDZONE10_Color_3_G] = value[1];
				FullData[ProfileNum][LEDZONE10_Color_3_B] = value[2];

				OnPropertyChanged("LEDZONE10ColorGroup3");
			}
		}

		public byte LEDZONE10Color_3_Red {
			get {
				return FullData[ProfileNum][LEDZONE10_Color_3_R];
			}
			set {
				FullData[ProfileNum][LEDZONE10_Color_3_R] = value;
				OnPropertyChanged("LEDZONE10Color_3_Red");
			}
		}

		public byte LEDZONE10Color_3_Green {
			get {
				return FullData[ProfileNum][LEDZONE10_Color_3_G];
			}
			set {
				FullData[ProfileNum][LEDZONE10_Color_3_G] = value;
				OnPropertyChanged("LEDZONE10Color_3_Green");
			}
		}

		public byte LEDZONE10Color_3_Blue {
			get {
				return FullData[ProfileNum][LEDZONE10_Color_3_B];
			}
			set {
				FullData[ProfileNum][LEDZONE10_Color_3_B] = value;
				OnPropertyChanged("LEDZONE10Color_3_Blue");
			}
		}

		/// <summary>
		/// Color 4 of zone 10, using the same pattern.
		/// </summary>
		public byte[] LEDZONE10ColorGroup4 {
			get {
				return new byte[] { FullData[ProfileNum][LEDZONE10_Color_4_R], FullData[ProfileNum][LEDZONE10_Color_4_G], FullData[ProfileNum][LEDZONE10_Color_4_B] };
			}
			set {
				FullData[ProfileNum][LEDZONE10_Color_4_R] = value[0];
				FullData[ProfileNum][LEDZONE10_Color_4_G] = value[1];
				FullData[ProfileNum][LEDZONE10_Color_4_B] = value[2];

				OnPropertyChanged("LEDZONE10ColorGroup4");
			}
		}

		public byte LEDZONE10Color_4_Red {
			get {
				return FullData[ProfileNum][LEDZONE10_Color_4_R];
			}
			set {
				FullData[ProfileNum][LEDZONE10_Color_4_R] = value;
				OnPropertyChanged("LEDZONE10Color_4_Red");
			}
		}

		public byte LEDZONE10Color_4_Green {
			get {
				return FullData[ProfileNum][LEDZONE10_Color_4_G];
			}
			set {
				FullData[ProfileNum][LEDZONE10_Color_4_G] = value;
				OnPropertyChanged("LEDZONE10Color_4_Green");
			}
		}

		public byte LEDZONE10Color_4_Blue {
			get {
				return FullData[ProfileNum][LEDZONE10_Color_4_B];
			}
			set {
				FullData[ProfileNum][LEDZONE10_Color_4_B] = value;
				OnPropertyChanged("LEDZONE10Color_4_Blue");
			}
		}

		/// <summary>
		/// Color 5 of zone 10, using the same pattern.
		/// </summary>
		public byte[] LEDZONE10ColorGroup5 {
			get {
				return new byte[] { FullData[ProfileNum][LEDZONE10_Color_5_R], FullData[ProfileNum][LEDZONE10_Color_5_G], FullData[ProfileNum][LEDZONE10_Color_5_B] };
			}
			set {
				FullData[ProfileNum][LEDZONE10_Color_5_R] = value[0];
				FullData[ProfileNum][LEDZONE10_Color_5_G] = value[1];
				FullData[ProfileNum][LEDZONE10_Color_5_B] = value[2];

				OnPropertyChanged("LEDZONE10ColorGroup5");
			}
		}

		public byte LEDZONE10Color_5_Red {
			get {
				return FullData[ProfileNum][LEDZONE10_Color_5_R];
			}
			set {
				FullData[ProfileNum][LEDZONE10_Color_5_R] = value;
				OnPropertyChanged("LEDZONE10Color_5_Red");
			}
		}

		public byte LEDZONE10Color_5_Green {
			get {
				return FullData[ProfileNum][LEDZONE10_Color_5_G];
			}
			set {
				FullData[ProfileNum][LEDZONE10_Color_5_G] = value;
				OnPropertyChanged("LEDZONE10Color_5_Green");
			}
		}

		public byte LEDZONE10Color_5_Blue {
			get {
				return FullData[ProfileNum][LEDZONE10_Color_5_B];
			}
			set {
				FullData[ProfileNum][LEDZONE10_Color_5_B] = value;
				OnPropertyChanged("LEDZONE10Color_5_Blue");
			}
		}

		/// <summary>
		/// Color 6 of zone 10, using the same pattern.
		/// </summary>
		public byte[] LEDZONE10ColorGroup6 {
			get {
				return new byte[] { FullData[ProfileNum][LEDZONE10_Color_6_R], FullData[ProfileNum][LEDZONE10_Color_6_G], FullData[ProfileNum][LEDZONE10_Color_6_B] };
			}
			set {
				FullData[ProfileNum][LEDZONE10_Color_6_R] = value[0];
				FullData[ProfileNum][LEDZONE10_Color_6_G] = value[1];
				FullData[ProfileNum][LEDZONE10_Color_6_B] = value[2];

				OnPropertyChanged("LEDZONE10ColorGroup6");
			}
		}

		public byte LEDZONE10Color_6_Red {
			get {
				return FullData[ProfileNum][LEDZONE10_Color_6_R];
			}
			set {
				FullData[ProfileNum][LEDZONE10_Color_6_R] = value;
				OnPropertyChanged("LEDZONE10Color_6_Red");
			}
		}

		public byte LEDZONE10Color_6_Green {
			get {
				return FullData[ProfileNum][LEDZONE10_Color_6_G];
			}
			set {
				FullData[ProfileNum][LEDZONE10_Color_6_G] = value;
				OnPropertyChanged("LEDZONE10Color_6_Green");
			}
		}

		public byte LEDZONE10Color_6_Blue {
			get {
				return FullData[ProfileNum][LEDZONE10_Color_6_B];
			}
			set {
				FullData[ProfileNum][LEDZONE10_Color_6_B] = value;
				OnPropertyChanged("LEDZONE10Color_6_Blue");
			}
		}


		/// <summary>
		/// Color 7 of zone 10, using the same pattern.
		/// </summary>
		public byte[] LEDZONE10ColorGroup7 {
			get {
				return new byte[] { FullData[ProfileNum][LEDZONE10_Color_7_R], FullData[ProfileNum][LEDZONE10_Color_7_G], FullData[ProfileNum][LEDZONE10_Color_7_B] };
			}
			set {
				FullData[ProfileNum][LEDZONE10_Color_7_R] = value[0];
				FullData[ProfileNum][LEDZONE10_Color_7_G] = value[1];
				FullData[ProfileNum][LEDZONE10_Color_7_B] = value[2];

				OnPropertyChanged("LEDZONE10ColorGroup7");
			}
		}

		public byte LEDZONE10Color_7_Red {
			get {
				return FullData[ProfileNum][LEDZONE10_Color_7_R];
			}
			set {
				FullData[ProfileNum][LEDZONE10_Color_7_R] = value;
				OnPropertyChanged("LEDZONE10Color_7_Red");
			}
		}

		public byte LEDZONE10Color_7_Green {
			get {
				return FullData[ProfileNum][LEDZONE10_Color_7_G];
			}
			set {
				FullData[ProfileNum][LEDZONE10_Color_7_G] = value;
				OnPropertyChanged("LEDZONE10Color_7_Green");
			}
		}

		public byte LEDZONE10Color_7_Blue {
			get {
				return FullData[ProfileNum][LEDZONE10_Color_7_B];
			}
			set {
				FullData[ProfileNum][LEDZONE10_Color_7_B] = value;
				OnPropertyChanged("LEDZONE10Color_7_Blue");
			}
		}

		/// <summary>
		/// Color 8 of zone 10, using the same pattern.
		/// </summary>
		public byte[] LEDZONE10ColorGroup8 {
			get {
				return new byte[] { FullData[ProfileNum][LEDZONE10_Color_8_R], FullData[ProfileNum][LEDZONE10_Color_8_G], FullData[ProfileNum][LEDZONE10_Color_8_B] };
			}
			set {
				FullData[ProfileNum][LEDZONE10_Color_8_R] = value[0];
				FullData[ProfileNum][LEDZONE10_Color_8_G] = value[1];
				FullData[ProfileNum][LEDZONE10_Color_8_B] = value[2];

				OnPropertyChanged("LEDZONE10ColorGroup8");
			}
		}

		public byte LEDZONE10Color_8_Red {
			get {
				return FullData[ProfileNum][LEDZONE10_Color_8_R];
			}
			set {
				FullData[ProfileNum][LEDZONE10_Color_8_R] = value;
				OnPropertyChanged("LEDZONE10Color_8_Red");
			}
		}

		public byte LEDZONE10Color_8_Green {
			get {
				return FullData[ProfileNum][LEDZONE10_Color_8_G];
			}
			set {
				FullData[ProfileNum][LEDZONE10_Color_8_G] = value;
				OnPropertyChanged("LEDZONE10Color_8_Green");
			}
		}

		public byte LEDZONE10Color_8_Blue {
			get {
				return FullData[ProfileNum][LEDZONE10_Color_8_B];
			}
			set {
				FullData[ProfileNum][LEDZONE10_Color_8_B] = value;
				OnPropertyChanged("LEDZONE10Color_8_Blue");
			}
		}

		/// <summary>
		/// Color 9 of zone 10, using the same pattern.
		/// </summary>
		public byte[] LEDZONE10ColorGroup9 {
			get {
				return new byte[] { FullData[ProfileNum][LEDZONE10_Color_9_R], FullData[ProfileNum][LEDZONE10_Color_9_G], FullData[ProfileNum][LEDZONE10_Color_9_B] };
			}
			set {
				FullData[ProfileNum][LEDZONE10_Color_9_R] = value[0];
				FullData[ProfileNum][LEDZONE10_Color_9_G] = value[1];
				FullData[ProfileNum][LEDZONE10_Color_9_B] = value[2];

				OnPropertyChanged("LEDZONE10ColorGroup9");
			}
		}

		public byte LEDZONE10Color_9_Red {
			get {
				return FullData[ProfileNum][LEDZONE10_Color_9_R];
			}
			set {
				FullData[ProfileNum][LEDZONE10_Color_9_R] = value;
				OnPropertyChanged("LEDZONE10Color_9_Red");
			}
		}

		public byte LEDZONE10Color_9_Green {
			get {
				return FullData[ProfileNum][LEDZONE10_Color_9_G];
			}
			set {
				FullData[ProfileNum][LEDZONE10_Color_9_G] = value;
				OnPropertyChanged("LEDZONE10Color_9_Green");
			}
		}

		public byte LEDZONE10Color_9_Blue {
			get {
				return FullData[ProfileNum][LEDZONE10_Color_9_B];
			}
			set {
				FullData[ProfileNum][LEDZONE10_Color_9_B] = value;
				OnPropertyChanged("LEDZONE10Color_9_Blue");
			}
		}

		/// <summary>
		/// Color 10 of zone 10, the last group, using the same pattern.
		/// </summary>
		public byte[] LEDZONE10ColorGroup10 {
			get {
				return new byte[] { FullData[ProfileNum][LEDZONE10_Color_10_R], FullData[ProfileNum][LEDZONE10_Color_10_G], FullData[ProfileNum][LEDZONE10_Color_10_B] };
			}
			set {
				FullData[ProfileNum][LEDZONE10_Color_10_R] = value[0];
				FullData[ProfileNum][LEDZONE10_Color_10_G] = value[1];
				FullData[ProfileNum][LEDZONE10_Color_10_B] = value[2];

				OnPropertyChanged("LEDZONE10ColorGroup10");
			}
		}

		public byte LEDZONE10Color_10_Red {
			get {
				return FullData[ProfileNum][LEDZONE10_Color_10_R];
			}
			set {
				FullData[ProfileNum][LEDZONE10_Color_10_R] = value;
				OnPropertyChanged("LEDZONE10Color_10_Red");
			}
		}

		public byte LEDZONE10Color_10_Green {
			get {
				return FullData[ProfileNum][LEDZONE10_Color_10_G];
			}
			set {
				FullData[ProfileNum][LEDZONE10_Color_10_G] = value;
				OnPropertyChanged("LEDZONE10Color_10_Green");
			}
		}

		public byte LEDZONE10Color_10_Blue {
			get {
				return FullData[ProfileNum][LEDZONE10_Color_10_B];
			}
			set {
				FullData[ProfileNum][LEDZONE10_Color_10_B] = value;
				OnPropertyChanged("LEDZONE10Color_10_Blue");
			}
		}

		#endregion
		#region FN
		/// <summary>
		/// Reads the 30-byte name field that starts at ProfileNameAdd in the current profile's row
		/// and lets GettheNameString turn those bytes into text.
		/// </summary>
		public string ProfileName {
			get {
				byte[] NameS = new byte[30];
				for (int i = 0; i < 30; i++) {
					NameS[i] = FullData[ProfileNum][ProfileNameAdd + i];
				}

				return GettheNameString(NameS);
			}
			set {
				// NameS starts all zero, so a short name leaves the rest of the field zero-filled.
				// Encoding.Unicode is UTF-16 little-endian with two bytes per character, so "Game"
				// becomes 8 bytes followed by 22 zeros.
				byte[] NameS = new byte[30];

				//이름을 바이트로 변환
				byte[] Namebyte = System.Text.Encoding.Unicode.GetBytes(value);

				//Copy array, a longer name cut to the 30-byte field
				for (int i = 0; i < Namebyte.Length && i < 30; i++) {
					// A 20-character name encodes to 40 bytes, and this loop stops at 30, keeping
					// only its first 15 characters.
					NameS[i] = Namebyte[i];
				}

				//Copy array
				for (int i = 0; i < 30; i++) {
					// All 30 bytes are written every time, so characters left over from a longer
					// earlier name are overwritten with zeros.
					FullData[ProfileNum][ProfileNameAdd + i] = NameS[i];
				}

				OnPropertyChanged("ProfileName");
			}
		}

		/// <summary>
		/// Reads the name field of rows 0 through 5 whatever ProfileNum is, so FullData must hold
		/// at least six rows. Each read builds a new array, and no change notification exists for
		/// this property.
		/// </summary>
		public string[] ProfileAllName {
			get {
				string[] NAME = new string[6];
				for (int i = 0; i < 6; i++) {
					byte[] NameS = new byte[30];
					for (int n = 0; n < 30; n++) {
						NameS[n] = FullData[i][ProfileNameAdd + n];
					}
					NAME[i] = GettheNameString(NameS);
				}

				return NAME;
			}
		}

		/// <summary>
		/// The buffer holds 46 bytes, but only the first 30 are filled from Macro1NameAdd, so
		/// GettheNameString receives the stored field followed by 16 zero bytes.
		/// </summary>
		public string Macro1Name {
			get {
				byte[] MacroName = new byte[46];
				for (int i = 0; i < 30; i++) {
					MacroName[i] = FullData[ProfileNum][Macro1NameAdd + i];
				}

				return GettheNameString(MacroName);
			}
			set {
				byte[] MacroName = new byte[46];

				//이름을 바이트로 변환
				byte[] Namebyte = System.Text.Encoding.Unicode.GetBytes(value);

				//Copy array
				for (int i = 0; i < Namebyte.Length && i < MacroName.Length; i++) {
					// Up to 46 encoded bytes are staged here, but the loop below copies only the
					// first 30 into FullData. As with ProfileName, the stored macro name therefore
					// holds at most 15 UTF-16 characters.
					MacroName[i] = Namebyte[i];
				}

				//Copy array
				for (int i = 0; i < 30; i++) {
					// All 30 bytes are rewritten, which clears any leftovers from a longer earlier
					// name.
					FullData[ProfileNum][Macro1NameAdd + i] = MacroName[i];
				}

				OnPropertyChanged("Macro1Name");
			}
		}

		/// <summary>
		/// Copies MacroSize bytes starting at Macro1DataAddress in the current row into a new
		/// array.
		/// </summary>
		public byte[] Macro1Data {
			get {
				byte[] data = new byte[MacroSize];
				for (int a = 0; a < data.Length; a++) {
					data[a] = FullData[ProfileNum][Macro1DataAddress + a];
				}
				return data;
			}
			set {
				// data starts zeroed at MacroSize bytes. A value shorter than MacroSize is passed
				// on padded with zeros, while the FullData bytes past value.Length keep their
				// earlier contents.
				byte[] data = new byte[MacroSize];
				for (int a = 0; a < value.Length; a++) {
					data[a] = value[a];
					FullData[ProfileNum][Macro1DataAddress + a] = value[a];
				}
				// The slot index is ProfileNum * UseMacro, so each profile owns a run of UseMacro
				// slots and macro 1 takes the first one. If UseMacro were 3, profile 2's macro 1
				// would use slot 6. The byte cast keeps only the low 8 bits of the index.
				SetMacroData((byte)(ProfileNum * UseMacro), data);
				// WriteButtonFunction receives button 1, the kind "Macro" and the same slot index
				// after the data has been set. This setter raises no OnPropertyChanged for
				// Macro1Data.
				WriteButtonFunction(1, "Macro", ProfileNum * UseMacro, 0);
			}
		}

		/// <summary>
		/// Write-only property. Assigning a macro name loads MacroFolder + name + MacroExt, parses
		/// its lines with Loadmacrofile, then stores the data and the name. The path is plain
		/// concatenation, so MacroFolder must end with its own separator. If the file is absent,
		/// nothing changes and no error is raised.
		/// </summary>
		public string Macro1DataFile {

			set {
				if (File.Exists(MacroFolder + value + MacroExt)) {
					byte[] data = Loadmacrofile(File.ReadAllLines(MacroFolder + value + MacroExt));
					// The data is set before the name, so the macro is sent to the device first.
					Macro1Data = data;
					Macro1Name = value;
				}
			}
		}

		/// <summary>
		/// Same handling as Macro1Name, using the name field at Macro2NameAdd: 46 bytes are staged
		/// and 30 are stored.
		/// </summary>
		public string Macro2Name {
			get {
				byte[] MacroName = new byte[46];
				for (int i = 0; i < 30; i++) {
					MacroName[i] = FullData[ProfileNum][Macro2NameAdd + i];
				}

				return GettheNameString(MacroName);
			}
			set {
				byte[] MacroName = new byte[46];

				//이름을 바이트로 변환
				byte[] Namebyte = System.Text.Encoding.Unicode.GetBytes(value);

				//Copy array
				for (int i = 0; i < Namebyte.Length && i < MacroName.Length; i++) {
					MacroName[i] = Namebyte[i];
				}

				//Copy array
				for (int i = 0; i < 30; i++) {
					FullData[ProfileNum][Macro2NameAdd + i] = MacroName[i];
				}

				OnPropertyChanged("Macro2Name");
			}
		}

		/// <summary>
		/// Same as Macro1Data, but reading and writing from Macro2DataAddress.
		/// </summary>
		public byte[] Macro2Data {
			get {
				byte[] data = new byte[MacroSize];
				for (int a = 0; a < data.Length; a++) {
					data[a] = FullData[ProfileNum][Macro2DataAddress + a];
				}
				return data;
			}
			set {
				byte[] data = new byte[MacroSize];
				for (int a = 0; a < value.Length; a++) {
					data[a] = value[a];
					FullData[ProfileNum][Macro2DataAddress + a] = value[a];
				}
				// Macro 2 takes the slot right after macro 1, ProfileNum * UseMacro + 1, and
				// WriteButtonFunction receives button 2 with that same index.
				SetMacroData((byte)(ProfileNum * UseMacro + 1), data);
				WriteButtonFunction(2, "Macro", ProfileNum * UseMacro + 1, 0);
			}
		}

		/// <summary>
		/// Same load-then-name sequence as Macro1DataFile, but the parsed bytes go to Macro2Data
		/// and the file name to Macro2Name.
		/// </summary>
		public string Macro2DataFile {
			set {
				if (File.Exists(MacroFolder + value + MacroExt)) {
					byte[] data = Loadmacrofile(File.ReadAllLines(MacroFolder + value + MacroExt));
					Macro2Data = data;
					Macro2Name = value;
				}
			}
		}

		/// <summary>
		/// Third macro name field at Macro3NameAdd, with the same 46-byte staging buffer and
		/// 30-byte stored field as the other macro names.
		/// </summary>
		public string Macro3Name {
			get {
				byte[] MacroName = new byte[46];
				for (int i = 0; i < 30; i++) {
					MacroName[i] = FullData[ProfileNum][Macro3NameAdd + i];
				}

				return GettheNameString(MacroName);
			}
			set {
				byte[] MacroName = new byte[46];

				//이름을 바이트로 변환
				byte[] Namebyte = System.Text.Encoding.Unicode.GetBytes(value);

				//Copy array
				for (int i = 0; i < Namebyte.Length && i < MacroName.Length; i++) {
					MacroName[i] = Namebyte[i];
				}

				//Copy array
				for (int i = 0; i < 30; i++) {
					FullData[ProfileNum][Macro3NameAdd + i] = MacroName[i];
				}

				OnPropertyChanged("Macro3Name");
			}
		}
		#endregion
	}
}
