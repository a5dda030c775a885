/*
 * Passes every setting name of the profile object to OnPropertyChanged in one sweep, the hook of
 * this INotifyPropertyChanged class, so a full refresh takes one call instead of a change to each
 * property. UpdateAllStatus is the only method here. It reads the PropertyChangedWrite flag and
 * saves it, sets the flag to true when the caller asks for write mode, then sends a fixed list of
 * names in a fixed order, and finally puts the saved flag back. The names come in groups: profile
 * fields and key-name labels, pointing and DPI settings, button assignments, lighting values per
 * zone, and macro names. Nothing is read, computed or returned; what each call does with a name
 * and the current flag depends entirely on OnPropertyChanged.
 */
using System.ComponentModel;
namespace SDK;


public partial class API
{
    #region Software properties:
    public partial class ProfileStData : INotifyPropertyChanged
    {
		/// <summary>
		/// The method takes no profile data and returns nothing. Its only inputs are the Write
		/// argument and the PropertyChangedWrite value it finds on entry. Call it after the backing
		/// values are in place, because each name is sent exactly once and is not sent again if a
		/// value changes during the sweep. Write defaults to false, so a plain UpdateAllStatus()
		/// runs with whatever flag value the caller already had.
		/// </summary>
		public void UpdateAllStatus(bool Write = false)
		{
			// The flag is saved before anything can change it, so the last line can put it back
			// and the method ends with the flag as it found it. Example: if the flag is false and
			// Write is true, the flag is true for every call below and false again afterwards. If
			// the flag is true and Write is false, it stays true for all calls and is written back
			// as true. No try/finally surrounds the calls, so if one of them throws, the restore
			// line is never reached.
			bool oldPropertyChangedWrite = PropertyChangedWrite;

			// Only a true argument changes the flag, and false does not clear it. So Write can
			// switch write mode on for this one sweep, but it can never switch off a mode that is
			// already on.
			if (Write == true)
			{
				// The flag is set once, before the first name, so every call in the list sees the
				// same value. Changing it partway through would split the names between two modes.
				PropertyChangedWrite = true;
			}

			//Profile
			OnPropertyChanged("ProfileMax");
			// Names are plain strings, so the compiler does not check them against the declared
			// properties. If a property is renamed, its string here must be changed by hand, or
			// that name simply stops matching.
			OnPropertyChanged("ProfileName");
			OnPropertyChanged("ModeName");
			// Profile_LinkProgram and Profile_LinkProgram_Name are sent as two separate strings
			// next to each other. A change to either property needs its own line here.
			OnPropertyChanged("Profile_LinkProgram");
            OnPropertyChanged("Profile_LinkProgram_Name");

			// The _Key_Name entries cover B1 to B24 with no gaps, followed by the two wheel
			// directions, 26 in all. The same 26 bare names appear again in the button group, so
			// each input is sent twice, once with this suffix and once without. Adding a button
			// means adding a line in both places.
			OnPropertyChanged("B1_Key_Name");
			OnPropertyChanged("B2_Key_Name");
			OnPropertyChanged("B3_Key_Name");
			OnPropertyChanged("B4_Key_Name");
			OnPropertyChanged("B5_Key_Name");
			OnPropertyChanged("B6_Key_Name");
			OnPropertyChanged("B7_Key_Name");
			OnPropertyChanged("B8_Key_Name");
			OnPropertyChanged("B9_Key_Name");
			OnPropertyChanged("B10_Key_Name");
			OnPropertyChanged("B11_Key_Name");
			OnPropertyChanged("B12_Key_Name");
			OnPropertyChanged("B13_Key_Name");
			OnPropertyChanged("B14_Key_Name");
			OnPropertyChanged("B15_Key_Name");
			OnPropertyChanged("B16_Key_Name");
			OnPropertyChanged("B17_Key_Name");
			OnPropertyChanged("B18_Key_Name");
			OnPropertyChanged("B19_Key_Name");
			OnPropertyChanged("B20_Key_Name");
			OnPropertyChanged("B21_Key_Name");
			OnPropertyChanged("B22_Key_Name");
			OnPropertyChanged("B23_Key_Name");
			OnPropertyChanged("B24_Key_Name");
			OnPropertyChanged("WheelUp_Key_Name");
			OnPropertyChanged("WheelDown_Key_Name");

			//Pointing
            OnPropertyChanged("DPI_Max_Level");
            // DPI_Max_Level and DPI_Level open the pointing group, ahead of every per-level DPI
            // name below. Listeners therefore get the level names before the values of the
            // individual levels.
            OnPropertyChanged("DPI_Level");
			// The sniper entries send a combined XY name plus separate X and Y _User names. This
			// is the same split used for each DPI level further down, but without bare X and Y
			// names.
			OnPropertyChanged("SniperDPIXY");
			OnPropertyChanged("SniperDPIX_User");
			OnPropertyChanged("SniperDPIY_User");
			// ProfileLevels and ProfileNum sit in the pointing group, not the profile group above.
			// Their position changes only the order in which they reach OnPropertyChanged.
			OnPropertyChanged("ProfileLevels");
			OnPropertyChanged("ProfileNum");
			// ReportRate is sent together with one name for each listed rate, 125 through 3000,
			// seven names in all. Anything watching a single per-rate name is notified in the same
			// sweep as the main value. A new rate needs a line of its own here.
			OnPropertyChanged("ReportRate");
			OnPropertyChanged("ReportRate125");
			OnPropertyChanged("ReportRate250");
			OnPropertyChanged("ReportRate500");
			OnPropertyChanged("ReportRate1000");
			OnPropertyChanged("ReportRate2000");
			OnPropertyChanged("ReportRate3000");
			OnPropertyChanged("SensorOnOff");
			OnPropertyChanged("LEDSleepMode");
			OnPropertyChanged("SleepModeTimeofLowByte");
			// AngleSnap and AngleSnapOn are two distinct names, and both must be sent for either
			// to be covered by the sweep.
			OnPropertyChanged("AngleSnap");
			OnPropertyChanged("AngleSnapOn");
			OnPropertyChanged("ButtondebounceTime");
			OnPropertyChanged("LiftDetection");
			OnPropertyChanged("LiftCutoffTuneTimeout");
			OnPropertyChanged("LiftCutoffTuneMinLength");
			// The lift group sends a default pair first, then CurrentLiftcutoff, then three
			// numbered PixelThreshold and MinSQUALRun pairs. Each threshold is kept next to its
			// matching run value, so one more numbered set means two more lines.
			OnPropertyChanged("PixelThresholdDefault");
			OnPropertyChanged("MinSQUALRunDefault");
			OnPropertyChanged("CurrentLiftcutoff");
			OnPropertyChanged("PixelThreshold1");
			OnPropertyChanged("MinSQUALRun1");
			OnPropertyChanged("PixelThreshold2");
			OnPropertyChanged("MinSQUALRun2");
			OnPropertyChanged("PixelThreshold3");
			OnPropertyChanged("MinSQUALRun3");
			OnPropertyChanged("MousePad_Number");
			OnPropertyChanged("DPILevels");
			// The eight per-level On names come before DPIOnOff, and the eight XY_User names come
			// before the full per-level groups. This listing order is the order in which
			// OnPropertyChanged receives them.
			OnPropertyChanged("DPI1On");
			OnPropertyChanged("DPI2On");
			OnPropertyChanged("DPI3On");
			OnPropertyChanged("DPI4On");
			OnPropertyChanged("DPI5On");
			OnPropertyChanged("DPI6On");
			OnPropertyChanged("DPI7On");
			OnPropertyChanged("DPI8On");
			OnPropertyChanged("DPIOnOff");
			OnPropertyChanged("DPI1XY_User");
			OnPropertyChanged("DPI2XY_User");
			OnPropertyChanged("DPI3XY_User");
			OnPropertyChanged("DPI4XY_User");
			OnPropertyChanged("DPI5XY_User");
			OnPropertyChanged("DPI6XY_User");
			OnPropertyChanged("DPI7XY_User");
			OnPropertyChanged("DPI8XY_User");
			// From here each DPI level sends five names in a fixed order: XY, X, X_User, Y and
			// Y_User. Levels 1 to 8 are covered, matching the eight On and XY_User names above.
			// Each level therefore appears in seven names across this group.
			OnPropertyChanged("DPI1XY");
			OnPropertyChanged("DPI1X");
			OnPropertyChanged("DPI1X_User");
			OnPropertyChanged("DPI1Y");
			OnPropertyChanged("DPI1Y_User");
			OnPropertyChanged("DPI2XY");
			OnPropertyChanged("DPI2X");
			OnPropertyChanged("DPI2X_User");
			OnPropertyChanged("DPI2Y");
			OnPropertyChanged("DPI2Y_User");
			OnPropertyChanged("DPI3XY");
			OnPropertyChanged("DPI3X");
			OnPropertyChanged("DPI3X_User");
			OnPropertyChanged("DPI3Y");
			OnPropertyChanged("DPI3Y_User");
			OnPropertyChanged("DPI4XY");
			OnPropertyChanged("DPI4X");
			OnPropertyChanged("DPI4X_User");
			OnPropertyChanged("DPI4Y");
			OnPropertyChanged("DPI4Y_User");
			OnPropertyChanged("DPI5XY");
			OnPropertyChanged("DPI5X");
			OnPropertyChanged("DPI5X_User");
			OnPropertyChanged("DPI5Y");
			OnPropertyChanged("DPI5Y_User");
			OnPropertyChanged("DPI6XY");
			OnPropertyChanged("DPI6X");
			OnPropertyChanged("DPI6X_User");
			OnPropertyChanged("DPI6Y");
			OnPropertyChanged("DPI6Y_User");
			OnPropertyChanged("DPI7XY");
			OnPropertyChanged("DPI7X");
			OnPropertyChanged("DPI7X_User");
			OnPropertyChanged("DPI7Y");
			OnPropertyChanged("DPI7Y_User");
			OnPropertyChanged("DPI8XY");
			OnPropertyChanged("DPI8X");
			OnPropertyChanged("DPI8X_User");
			OnPropertyChanged("DPI8Y");
			OnPropertyChanged("DPI8Y_User");

			//Button
			OnPropertyChanged("B1");
			// The bare button names follow the same order as their _Key_Name counterparts in the
			// profile group: B1 to B24, then WheelUp and WheelDown.
			OnPropertyChanged("B2");
			OnPropertyChanged("B3");
			OnPropertyChanged("B4");
			OnPropertyChanged("B5");
			OnPropertyChanged("B6");
			OnPropertyChanged("B7");
			OnPropertyChanged("B8");
			OnPropertyChanged("B9");
			OnPropertyChanged("B10");
			OnPropertyChanged("B11");
			OnPropertyChanged("B12");
			OnPropertyChanged("B13");
			OnPropertyChanged("B14");
			OnPropertyChanged("B15");
			OnPropertyChanged("B16");
			OnPropertyChanged("B17");
			OnPropertyChanged("B18");
			OnPropertyChanged("B19");
			OnPropertyChanged("B20");
			OnPropertyChanged("B21");
			OnPropertyChanged("B22");
			OnPropertyChanged("B23");
			OnPropertyChanged("B24");
			OnPropertyChanged("WheelUp");
			OnPropertyChanged("WheelDown");

			//Color
			OnPropertyChanged("LEDZONE1METHOD");
			// The lighting block starts with zone 1's method, its two timing values, its breath
			// values and its LED count. It then sends brightness and step time for all ten zones
			// before going back to zone 1's color groups. Because of this, zones 2 to 10 carry
			// none of those per-zone brightness or step-time names in their own blocks.
			OnPropertyChanged("LEDZONE1TimeforStepLow");
			OnPropertyChanged("LEDZONE1TimeforBreathonLEDHigh");
			OnPropertyChanged("LEDZONE1TimeforBreathonLEDLow");
			OnPropertyChanged("LEDZONE1ShowLEDcount");
			// Brightness for zones 1 to 10 is sent in one run, not inside each zone's block. An
			// eleventh zone would need a line here, one in the step-time run, a block of its own
			// and thirty lines in the RGB section.
			OnPropertyChanged("LEDZONE1Brightness");
			OnPropertyChanged("LEDZONE2Brightness");
			OnPropertyChanged("LEDZONE3Brightness");
			OnPropertyChanged("LEDZONE4Brightness");
			OnPropertyChanged("LEDZONE5Brightness");
			OnPropertyChanged("LEDZONE6Brightness");
			OnPropertyChanged("LEDZONE7Brightness");
			OnPropertyChanged("LEDZONE8Brightness");
			OnPropertyChanged("LEDZONE9Brightness");
			OnPropertyChanged("LEDZONE10Brightness");
            // TimeforStep, without the Low suffix, is a different name from the TimeforStepLow
            // sent in each zone's block. Both are sent for every zone.
            OnPropertyChanged("LEDZONE1TimeforStep");
            OnPropertyChanged("LEDZONE2TimeforStep");
            OnPropertyChanged("LEDZONE3TimeforStep");
            OnPropertyChanged("LEDZONE4TimeforStep");
            OnPropertyChanged("LEDZONE5TimeforStep");
            OnPropertyChanged("LEDZONE6TimeforStep");
            OnPropertyChanged("LEDZONE7TimeforStep");
            OnPropertyChanged("LEDZONE8TimeforStep");
            OnPropertyChanged("LEDZONE9TimeforStep");
            OnPropertyChanged("LEDZONE10TimeforStep");
			// Each zone sends ColorGroup1 to ColorGroup10, ten names per zone and a hundred across
			// all ten zones.
			OnPropertyChanged("LEDZONE1ColorGroup1");
			OnPropertyChanged("LEDZONE1ColorGroup2");
			OnPropertyChanged("LEDZONE1ColorGroup3");
			OnPropertyChanged("LEDZONE1ColorGroup4");
			OnPropertyChanged("LEDZONE1ColorGroup5");
			OnPropertyChanged("LEDZONE1ColorGroup6");
			OnPropertyChanged("LEDZONE1ColorGroup7");
			OnPropertyChanged("LEDZONE1ColorGroup8");
			OnPropertyChanged("LEDZONE1ColorGroup9");
			OnPropertyChanged("LEDZONE1ColorGroup10");
			// Zone 2 spells its method name LEDZONE2Method, where the other zones use METHOD. Each
			// string is passed exactly as written, so it has to match its property's declared name
			// character for character.
			OnPropertyChanged("LEDZONE2Method");
			OnPropertyChanged("LEDZONE2TimeforStepLow");
			OnPropertyChanged("LEDZONE2TimeforBreathonLEDHigh");
			OnPropertyChanged("LEDZONE2TimeforBreathonLEDLow");
			OnPropertyChanged("LEDZONE2ShowLEDcount");
			OnPropertyChanged("LEDZONE2ColorGroup1");
			OnPropertyChanged("LEDZONE2ColorGroup2");
			OnPropertyChanged("LEDZONE2ColorGroup3");
			OnPropertyChanged("LEDZONE2ColorGroup4");
			OnPropertyChanged("LEDZONE2ColorGroup5");
			OnPropertyChanged("LEDZONE2ColorGroup6");
			OnPropertyChanged("LEDZONE2ColorGroup7");
			OnPropertyChanged("LEDZONE2ColorGroup8");
			OnPropertyChanged("LEDZONE2ColorGroup9");
			OnPropertyChanged("LEDZONE2ColorGroup10");
			// Zones 3 to 10 repeat the same fifteen-name block: the method, TimeforStepLow, the
			// two breath timings, ShowLEDcount and ten color groups.
			OnPropertyChanged("LEDZONE3METHOD");
			OnPropertyChanged("LEDZONE3TimeforStepLow");
			OnPropertyChanged("LEDZONE3TimeforBreathonLEDHigh");
			OnPropertyChanged("LEDZONE3TimeforBreathonLEDLow");
			OnPropertyChanged("LEDZONE3ShowLEDcount");
			OnPropertyChanged("LEDZONE3ColorGroup1");
			OnPropertyChanged("LEDZONE3ColorGroup2");
			OnPropertyChanged("LEDZONE3ColorGroup3");
			OnPropertyChanged("LEDZONE3ColorGroup4");
			OnPropertyChanged("LEDZONE3ColorGroup5");
			OnPropertyChanged("LEDZONE3ColorGroup6");
			OnPropertyChanged("LEDZONE3ColorGroup7");
			OnPropertyChanged("LEDZONE3ColorGroup8");
			OnPropertyChanged("LEDZONE3ColorGroup9");
			OnPropertyChanged("LEDZONE3ColorGroup10");
			OnPropertyChanged("LEDZONE4METHOD");
			OnPropertyChanged("LEDZONE4TimeforStepLow");
			OnPropertyChanged("LEDZONE4TimeforBreathonLEDHigh");
			OnPropertyChanged("LEDZONE4TimeforBreathonLEDLow");
			OnPropertyChanged("LEDZONE4ShowLEDcount");
			OnPropertyChanged("LEDZONE4ColorGroup1");
			OnPropertyChanged("LEDZONE4ColorGroup2");
			OnPropertyChanged("LEDZONE4ColorGroup3");
			OnPropertyChanged("LEDZONE4ColorGroup4");
			OnPropertyChanged("LEDZONE4ColorGroup5");
			OnPropertyChanged("LEDZONE4ColorGroup6");
			OnPropertyChanged("LEDZONE4ColorGroup7");
			OnPropertyChanged("LEDZONE4ColorGroup8");
			OnPropertyChanged("LEDZONE4ColorGroup9");
			OnPropertyChanged("LEDZONE4ColorGroup10");
			OnPropertyChanged("LEDZONE5METHOD");
			OnPropertyChanged("LEDZONE5TimeforStepLow");
			OnPropertyChanged("LEDZONE5TimeforBreathonLEDHigh");
			OnPropertyChanged("LEDZONE5TimeforBreathonLEDLow");
			OnPropertyChanged("LEDZONE5ShowLEDcount");
			OnPropertyChanged("LEDZONE5ColorGroup1");
			OnPropertyChanged("LEDZONE5ColorGroup2");
			OnPropertyChanged("LEDZONE5ColorGroup3");
			OnPropertyChanged("LEDZONE5ColorGroup4");
			OnPropertyChanged("LEDZONE5ColorGroup5");
			OnPropertyChanged("LEDZONE5ColorGroup6");
			OnPropertyChanged("LEDZONE5ColorGroup7");
			OnPropertyChanged("LEDZONE5ColorGroup8");
			OnPropertyChanged("LEDZONE5ColorGroup9");
			OnPropertyChanged("LEDZONE5ColorGroup10");
			OnPropertyChanged("LEDZONE6METHOD");
			OnPropertyChanged("LEDZONE6TimeforStepLow");
			OnPropertyChanged("LEDZONE6TimeforBreathonLEDHigh");
			OnPropertyChanged("LEDZONE6TimeforBreathonLEDLow");
			OnPropertyChanged("LEDZONE6ShowLEDcount");
			OnPropertyChanged("LEDZONE6ColorGroup1");
			OnPropertyChanged("LEDZONE6ColorGroup2");
			OnPropertyChanged("LEDZONE6ColorGroup3");
			OnPropertyChanged("LEDZONE6ColorGroup4");
			OnPropertyChanged("LEDZONE6ColorGroup5");
			OnPropertyChanged("LEDZONE6ColorGroup6");
			OnPropertyChanged("LEDZONE6ColorGroup7");
			OnPropertyChanged("LEDZONE6ColorGroup8");
			OnPropertyChanged("LEDZONE6ColorGroup9");
			OnPropertyChanged("LEDZONE6ColorGroup10");
			OnPropertyChanged("LEDZONE7METHOD");
			OnPropertyChanged("LEDZONE7TimeforStepLow");
			OnPropertyChanged("LEDZONE7TimeforBreathonLEDHigh");
			OnPropertyChanged("LEDZONE7TimeforBreathonLEDLow");
			OnPropertyChanged("LEDZONE7ShowLEDcount");
			OnPropertyChanged("LEDZONE7ColorGroup1");
			OnPropertyChanged("LEDZONE7ColorGroup2");
			OnPropertyChanged("LEDZONE7ColorGroup3");
			OnPropertyChanged("LEDZONE7ColorGroup4");
			OnPropertyChanged("LEDZONE7ColorGroup5");
			OnPropertyChanged("LEDZONE7ColorGroup6");
			OnPropertyChanged("LEDZONE7ColorGroup7");
			OnPropertyChanged("LEDZONE7ColorGroup8");
			OnPropertyChanged("LEDZONE7ColorGroup9");
			OnPropertyChanged("LEDZONE7ColorGroup10");
			OnPropertyChanged("LEDZONE8METHOD");
			OnPropertyChanged("LEDZONE8TimeforStepLow");
			OnPropertyChanged("LEDZONE8TimeforBreathonLEDHigh");
			OnPropertyChanged("LEDZONE8TimeforBreathonLEDLow");
			OnPropertyChanged("LEDZONE8ShowLEDcount");
			OnPropertyChanged("LEDZONE8ColorGroup1");
			OnPropertyChanged("LEDZONE8ColorGroup2");
			OnPropertyChanged("LEDZONE8ColorGroup3");
			OnPropertyChanged("LEDZONE8ColorGroup4");
			OnPropertyChanged("LEDZONE8ColorGroup5");
			OnPropertyChanged("LEDZONE8ColorGroup6");
			OnPropertyChanged("LEDZONE8ColorGroup7");
			OnPropertyChanged("LEDZONE8ColorGroup8");
			OnPropertyChanged("LEDZONE8ColorGroup9");
			OnPropertyChanged("LEDZONE8ColorGroup10");
			OnPropertyChanged("LEDZONE9METHOD");
			OnPropertyChanged("LEDZONE9TimeforStepLow");
			OnPropertyChanged("LEDZONE9TimeforBreathonLEDHigh");
			OnPropertyChanged("LEDZONE9TimeforBreathonLEDLow");
			OnPropertyChanged("LEDZONE9ShowLEDcount");
			OnPropertyChanged("LEDZONE9ColorGroup1");
			OnPropertyChanged("LEDZONE9ColorGroup2");
			OnPropertyChanged("LEDZONE9ColorGroup3");
			OnPropertyChanged("LEDZONE9ColorGroup4");
			OnPropertyChanged("LEDZONE9ColorGroup5");
			OnPropertyChanged("LEDZONE9ColorGroup6");
			OnPropertyChanged("LEDZONE9ColorGroup7");
			OnPropertyChanged("LEDZONE9ColorGroup8");
			OnPropertyChanged("LEDZONE9ColorGroup9");
			OnPropertyChanged("LEDZONE9ColorGroup10");
			// The zone 10 prefix LEDZONE10 begins with LEDZONE1. A text search for zone 1 names by
			// prefix alone will therefore also find zone 10 names.
			OnPropertyChanged("LEDZONE10METHOD");
			OnPropertyChanged("LEDZONE10TimeforStepLow");
			OnPropertyChanged("LEDZONE10TimeforBreathonLEDHigh");
			OnPropertyChanged("LEDZONE10TimeforBreathonLEDLow");
			OnPropertyChanged("LEDZONE10ShowLEDcount");
			OnPropertyChanged("LEDZONE10ColorGroup1");
			OnPropertyChanged("LEDZONE10ColorGroup2");
			OnPropertyChanged("LEDZONE10ColorGroup3");
			OnPropertyChanged("LEDZONE10ColorGroup4");
			OnPropertyChanged("LEDZONE10ColorGroup5");
			OnPropertyChanged("LEDZONE10ColorGroup6");
			OnPropertyChanged("LEDZONE10ColorGroup7");
			OnPropertyChanged("LEDZONE10ColorGroup8");
			OnPropertyChanged("LEDZONE10ColorGroup9");
			OnPropertyChanged("LEDZONE10ColorGroup10");

            // The RGB section sends Red, Green and Blue for color slots 1 to 10 of each zone, zone
            // by zone. That is thirty names per zone and 300 in all. The slot numbers cover the
            // same 1 to 10 range as the ColorGroup names above, so an extra slot there would need
            // three lines here for every zone.
            OnPropertyChanged("LEDZONE1Color_1_Red");
            OnPropertyChanged("LEDZONE1Color_1_Green");
            OnPropertyChanged("LEDZONE1Color_1_Blue");
            OnPropertyChanged("LEDZONE1Color_2_Red");
            OnPropertyChanged("LEDZONE1Color_2_Green");
            OnPropertyChanged("LEDZONE1Color_2_Blue");
            OnPropertyChanged("LEDZONE1Color_3_Red");
            OnPropertyChanged("LEDZONE1Color_3_Green");
            OnPropertyChanged("LEDZONE1Color_3_Blue");
            OnPropertyChanged("LEDZONE1Color_4_Red");
            OnPropertyChanged("LEDZONE1Color_4_Green");
            OnPropertyChanged("LEDZONE1Color_4_Blue");
            OnPropertyChanged("LEDZONE1Color_5_Red");
            OnPropertyChanged("LEDZONE1Color_5_Green");
            OnPropertyChanged("LEDZONE1Color_5_Blue");
            OnPropertyChanged("LEDZONE1Color_6_Red");
            OnPropertyChanged("LEDZONE1Color_6_Green");
            OnPropertyChanged("LEDZONE1Color_6_Blue");
            OnPropertyChanged("LEDZONE1Color_7_Red");
            OnPropertyChanged("LEDZONE1Color_7_Green");
            OnPropertyChanged("LEDZONE1Color_7_Blue");
            OnPropertyChanged("LEDZONE1Color_8_Red");
            OnPropertyChanged("LEDZONE1Color_8_Green");
            OnPropertyChanged("LEDZONE1Color_8_Blue");
            OnPropertyChanged("LEDZONE1Color_9_Red");
            OnPropertyChanged("LEDZONE1Color_9_Green");
            OnPropertyChanged("LEDZONE1Color_9_Blue");
            OnPropertyChanged("LEDZONE1Color_10_Red");
            OnPropertyChanged("LEDZONE1Color_10_Green");
            OnPropertyChanged("LEDZONE1Color_10_Blue");

            // Zone 2 uses the same thirty-line pattern, and only the zone number in the prefix
            // changes. A skipped or repeated line causes no error; that name is just left out or
            // sent twice.
            OnPropertyChanged("LEDZONE2Color_1_Red");
            OnPropertyChanged("LEDZONE2Color_1_Green");
            OnPropertyChanged("LEDZONE2Color_1_Blue");
            OnPropertyChanged("LEDZONE2Color_2_Red");
            OnPropertyChanged("LEDZONE2Color_2_Green");
            OnPropertyChanged("LEDZONE2Color_2_Blue");
            OnPropertyChanged("LEDZONE2Color_3_Red");
            OnPropertyChanged("LEDZONE2Color_3_Green");
            OnPropertyChanged("LEDZONE2Color_3_Blue");
            OnPropertyChanged("LEDZONE2Color_4_Red");
            OnPropertyChanged("LEDZONE2Color_4_Green");
            OnPropertyChanged("LEDZONE2Color_4_Blue");
            OnPropertyChanged("LEDZONE2Color_5_Red");
            OnPropertyChanged("LEDZONE2Color_5_Green");
            OnPropertyChanged("LEDZONE2Color_5_Blue");
            OnPropertyChanged("LEDZONE2Color_6_Red");
            OnPropertyChanged("LEDZONE2Color_6_Green");
            OnPropertyChanged("LEDZONE2Color_6_Blue");
            OnPropertyChanged("LEDZONE2Color_7_Red");
            OnPropertyChanged("LEDZONE2Color_7_Green");
            OnPropertyChanged("LEDZONE2Color_7_Blue");
            OnPropertyChanged("LEDZONE2Color_8_Red");
            OnPropertyChanged("LEDZONE2Color_8_Green");
            OnPropertyChanged("LEDZONE2Color_8_Blue");
            OnPropertyChanged("LEDZONE2Color_9_Red");
            OnPropertyChanged("LEDZONE2Color_9_Green");
            OnPropertyChanged("LEDZONE2Color_9_Blue");
            OnPropertyChanged("LEDZONE2Color_10_Red");
            OnPropertyChanged("LEDZONE2Color_10_Green");
            OnPropertyChanged("LEDZONE2Color_10_Blue");

            OnPropertyChanged("LEDZONE3Color_1_Red");
            OnPropertyChanged("LEDZONE3Color_1_Green");
            OnPropertyChanged("LEDZONE3Color_1_Blue");
            OnPropertyChanged("LEDZONE3Color_2_Red");
            OnPropertyChanged("LEDZONE3Color_2_Green");
            OnPropertyChanged("LEDZONE3Color_2_Blue");
            OnPropertyChanged("LEDZONE3Color_3_Red");
            OnPropertyChanged("LEDZONE3Color_3_Green");
            OnPropertyChanged("LEDZONE3Color_3_Blue");
            OnPropertyChanged("LEDZONE3Color_4_Red");
            OnPropertyChanged("LEDZONE3Color_4_Green");
            OnPropertyChanged("LEDZONE3Color_4_Blue");
            OnPropertyChanged("LEDZONE3Color_5_Red");
            OnPropertyChanged("LEDZONE3Color_5_Green");
            OnPropertyChanged("LEDZONE3Color_5_Blue");
            OnPropertyChanged("LEDZONE3Color_6_Red");
            OnPropertyChanged("LEDZONE3Color_6_Green");
            OnPropertyChanged("LEDZONE3Color_6_Blue");
            OnPropertyChanged("LEDZONE3Color_7_Red");
            OnPropertyChanged("LEDZONE3Color_7_Green");
            OnPropertyChanged("LEDZONE3Color_7_Blue");
            OnPropertyChanged("LEDZONE3Color_8_Red");
            OnPropertyChanged("LEDZONE3Color_8_Green");
            OnPropertyChanged("LEDZONE3Color_8_Blue");
            OnPropertyChanged("LEDZONE3Color_9_Red");
            OnPropertyChanged("LEDZONE3Color_9_Green");
            OnPropertyChanged("LEDZONE3Color_9_Blue");
            OnPropertyChanged("LEDZONE3Color_10_Red");
            OnPropertyChanged("LEDZONE3Color_10_Green");
            OnPropertyChanged("LEDZONE3Color_10_Blue");

            // Zone 4 through zone 9 follow the identical layout, so each block can be checked
            // against zone 1's by replacing only the zone number.
            OnPropertyChanged("LEDZONE4Color_1_Red");
            OnPropertyChanged("LEDZONE4Color_1_Green");
            OnPropertyChanged("LEDZONE4Color_1_Blue");
            OnPropertyChanged("LEDZONE4Color_2_Red");
            OnPropertyChanged("LEDZONE4Color_2_Green");
            OnPropertyChanged("LEDZONE4Color_2_Blue");
            OnPropertyChanged("LEDZONE4Color_3_Red");
            OnPropertyChanged("LEDZONE4Color_3_Green");
            OnPropertyChanged("LEDZONE4Color_3_Blue");
            OnPropertyChanged("LEDZONE4Color_4_Red");
            OnPropertyChanged("LEDZONE4Color_4_Green");
            OnPropertyChanged("LEDZONE4Color_4_Blue");
            OnPropertyChanged("LEDZONE4Color_5_Red");
            OnPropertyChanged("LEDZONE4Color_5_Green");
            OnPropertyChanged("LEDZONE4Color_5_Blue");
            OnPropertyChanged("LEDZONE4Color_6_Red");
            OnPropertyChanged("LEDZONE4Color_6_Green");
            OnPropertyChanged("LEDZONE4Color_6_Blue");
            OnPropertyChanged("LEDZONE4Color_7_Red");
            OnPropertyChanged("LEDZONE4Color_7_Green");
            OnPropertyChanged("LEDZONE4Color_7_Blue");
            OnPropertyChanged("LEDZONE4Color_8_Red");
            OnPropertyChanged("LEDZONE4Color_8_Green");
            OnPropertyChanged("LEDZONE4Color_8_Blue");
            OnPropertyChanged("LEDZONE4Color_9_Red");
            OnPropertyChanged("LEDZONE4Color_9_Green");
            OnPropertyChanged("LEDZONE4Color_9_Blue");
            OnPropertyChanged("LEDZONE4Color_10_Red");
            OnPropertyChanged("LEDZONE4Color_10_Green");
            OnPropertyChanged("LEDZONE4Color_10_Blue");

            OnPropertyChanged("LEDZONE5Color_1_Red");
            OnPropertyChanged("LEDZONE5Color_1_Green");
            OnPropertyChanged("LEDZONE5Color_1_Blue");
            OnPropertyChanged("LEDZONE5Color_2_Red");
            OnPropertyChanged("LEDZONE5Color_2_Green");
            OnPropertyChanged("LEDZONE5Color_2_Blue");
            OnPropertyChanged("LEDZONE5Color_3_Red");
            OnPropertyChanged("LEDZONE5Color_3_Green");
            OnPropertyChanged("LEDZONE5Color_3_Blue");
            OnPropertyChanged("LEDZONE5Color_4_Red");
            OnPropertyChanged("LEDZONE5Color_4_Green");
            OnPropertyChanged("LEDZONE5Color_4_Blue");
            OnPropertyChanged("LEDZONE5Color_5_Red");
            OnPropertyChanged("LEDZONE5Color_5_Green");
            OnPropertyChanged("LEDZONE5Color_5_Blue");
            OnPropertyChanged("LEDZONE5Color_6_Red");
            OnPropertyChanged("LEDZONE5Color_6_Green");
            OnPropertyChanged("LEDZONE5Color_6_Blue");
            OnPropertyChanged("LEDZONE5Color_7_Red");
            OnPropertyChanged("LEDZONE5Color_7_Green");
            OnPropertyChanged("LEDZONE5Color_7_Blue");
            OnPropertyChanged("LEDZONE5Color_8_Red");
            OnPropertyChanged("LEDZONE5Color_8_Green");
            OnPropertyChanged("LEDZONE5Color_8_Blue");
            OnPropertyChanged("LEDZONE5Color_9_Red");
            OnPropertyChanged("LEDZONE5Color_9_Green");
            OnPropertyChanged("LEDZONE5Color_9_Blue");
            OnPropertyChanged("LEDZONE5Color_10_Red");
            OnPropertyChanged("LEDZONE5Color_10_Green");
            OnPropertyChanged("LEDZONE5Color_10_Blue");

            OnPropertyChanged("LEDZONE6Color_1_Red");
            OnPropertyChanged("LEDZONE6Color_1_Green");
            OnPropertyChanged("LEDZONE6Color_1_Blue");
            OnPropertyChanged("LEDZONE6Color_2_Red");
            OnPropertyChanged("LEDZONE6Color_2_Green");
            OnPropertyChanged("LEDZONE6Color_2_Blue");
            OnPropertyChanged("LEDZONE6Color_3_Red");
            OnPropertyChanged("LEDZONE6Color_3_Green");
            OnPropertyChanged("LEDZONE6Color_3_Blue");
            OnPropertyChanged("LEDZONE6Color_4_Red");
            OnPropertyChanged("LEDZONE6Color_4_Green");
            OnPropertyChanged("LEDZONE6Color_4_Blue");
            OnPropertyChanged("LEDZONE6Color_5_Red");
            OnPropertyChanged("LEDZONE6Color_5_Green");
            OnPropertyChanged("LEDZONE6Color_5_Blue");
            OnPropertyChanged("LEDZONE6Color_6_Red");
            OnPropertyChanged("LEDZONE6Color_6_Green");
            OnPropertyChanged("LEDZONE6Color_6_Blue");
            OnPropertyChanged("LEDZONE6Color_7_Red");
            OnPropertyChanged("LEDZONE6Color_7_Green");
            OnPropertyChanged("LEDZONE6Color_7_Blue");
            OnPropertyChanged("LEDZONE6Color_8_Red");
            OnPropertyChanged("LEDZONE6Color_8_Green");
            OnPropertyChanged("LEDZONE6Color_8_Blue");
            OnPropertyChanged("LEDZONE6Color_9_Red");
            OnPropertyChanged("LEDZONE6Color_9_Green");
            OnPropertyChanged("LEDZONE6Color_9_Blue");
            OnPropertyChanged("LEDZONE6Color_10_Red");
            OnPropertyChanged("LEDZONE6Color_10_Green");
            OnPropertyChanged("LEDZONE6Color_10_Blue");

            OnPropertyChanged("LEDZONE7Color_1_Red");
            OnPropertyChanged("LEDZONE7Color_1_Green");
            OnPropertyChanged("LEDZONE7Color_1_Blue");
            OnPropertyChanged("LEDZONE7Color_2_Red");
            OnPropertyChanged("LEDZONE7Color_2_Green");
            OnPropertyChanged("LEDZONE7Color_2_Blue");
            OnPropertyChanged("LEDZONE7Color_3_Red");
            OnPropertyChanged("LEDZONE7Color_3_Green");
            OnPropertyChanged("LEDZONE7Color_3_Blue");
            OnPropertyChanged("LEDZONE7Color_4_Red");
            OnPropertyChanged("LEDZONE7Color_4_Green");
            OnPropertyChanged("LEDZONE7Color_4_Blue");
            OnPropertyChanged("LEDZONE7Color_5_Red");
            OnPropertyChanged("LEDZONE7Color_5_Green");
            OnPropertyChanged("LEDZONE7Color_5_Blue");
            OnPropertyChanged("LEDZONE7Color_6_Red");
            OnPropertyChanged("LEDZONE7Color_6_Green");
            OnPropertyChanged("LEDZONE7Color_6_Blue");
            OnPropertyChanged("LEDZONE7Color_7_Red");
            OnPropertyChanged("LEDZONE7Color_7_Green");
            OnPropertyChanged("LEDZONE7Color_7_Blue");
            OnPropertyChanged("LEDZONE7Color_8_Red");
            OnPropertyChanged("LEDZONE7Color_8_Green");
            OnPropertyChanged("LEDZONE7Color_8_Blue");
            OnPropertyChanged("LEDZONE7Color_9_Red");
            OnPropertyChanged("LEDZONE7Color_9_Green");
            OnPropertyChanged("LEDZONE7Color_9_Blue");
            OnPropertyChanged("LEDZONE7Color_10_Red");
            OnPropertyChanged("LEDZONE7Color_10_Green");
            OnPropertyChanged("LEDZONE7Color_10_Blue");

            OnPropertyChanged("LEDZONE8Color_1_Red");
            OnPropertyChanged("LEDZONE8Color_1_Green");
            OnPropertyChanged("LEDZONE8Color_1_Blue");
            OnPropertyChanged("LEDZONE8Color_2_Red");
            OnPropertyChanged("LEDZONE8Color_2_Green");
            OnPropertyChanged("LEDZONE8Color_2_Blue");
            OnPropertyChanged("LEDZONE8Color_3_Red");
            OnPropertyChanged("LEDZONE8Color_3_Green");
            OnPropertyChanged("LEDZONE8Color_3_Blue");
            OnPropertyChanged("LEDZONE8Color_4_Red");
            OnPropertyChanged("LEDZONE8Color_4_Green");
            OnPropertyChanged("LEDZONE8Color_4_Blue");
            OnPropertyChanged("LEDZONE8Color_5_Red");
            OnPropertyChanged("LEDZONE8Color_5_Green");
            OnPropertyChanged("LEDZONE8Color_5_Blue");
            OnPropertyChanged("LEDZONE8Color_6_Red");
            OnPropertyChanged("LEDZONE8Color_6_Green");
            OnPropertyChanged("LEDZONE8Color_6_Blue");
            OnPropertyChanged("LEDZONE8Color_7_Red");
            OnPropertyChanged("LEDZONE8Color_7_Green");
            OnPropertyChanged("LEDZONE8Color_7_Blue");
            OnPropertyChanged("LEDZONE8Color_8_Red");
            OnPropertyChanged("LEDZONE8Color_8_Green");
            OnPropertyChanged("LEDZONE8Color_8_Blue");
            OnPropertyChanged("LEDZONE8Color_9_Red");
            OnPropertyChanged("LEDZONE8Color_9_Green");
            OnPropertyChanged("LEDZONE8Color_9_Blue");
            OnPropertyChanged("LEDZONE8Color_10_Red");
            OnPropertyChanged("LEDZONE8Color_10_Green");
            OnPropertyChanged("LEDZONE8Color_10_Blue");

            OnPropertyChanged("LEDZONE9Color_1_Red");
            OnPropertyChanged("LEDZONE9Color_1_Green");
            OnPropertyChanged("LEDZONE9Color_1_Blue");
            OnPropertyChanged("LEDZONE9Color_2_Red");
            OnPropertyChanged("LEDZONE9Color_2_Green");
            OnPropertyChanged("LEDZONE9Color_2_Blue");
            OnPropertyChanged("LEDZONE9Color_3_Red");
            OnPropertyChanged("LEDZONE9Color_3_Green");
            OnPropertyChanged("LEDZONE9Color_3_Blue");
            OnPropertyChanged("LEDZONE9Color_4_Red");
            OnPropertyChanged("LEDZONE9Color_4_Green");
            OnPropertyChanged("LEDZONE9Color_4_Blue");
            OnPropertyChanged("LEDZONE9Color_5_Red");
            OnPropertyChanged("LEDZONE9Color_5_Green");
            OnPropertyChanged("LEDZONE9Color_5_Blue");
            OnPropertyChanged("LEDZONE9Color_6_Red");
            OnPropertyChanged("LEDZONE9Color_6_Green");
            OnPropertyChanged("LEDZONE9Color_6_Blue");
            OnPropertyChanged("LEDZONE9Color_7_Red");
            OnPropertyChanged("LEDZONE9Color_7_Green");
            OnPropertyChanged("LEDZONE9Color_7_Blue");
            OnPropertyChanged("LEDZONE9Color_8_Red");
            OnPropertyChanged("LEDZONE9Color_8_Green");
            OnPropertyChanged("LEDZONE9Color_8_Blue");
            OnPropertyChanged("LEDZONE9Color_9_Red");
            OnPropertyChanged("LEDZONE9Color_9_Green");
            OnPropertyChanged("LEDZONE9Color_9_Blue");
            OnPropertyChanged("LEDZONE9Color_10_Red");
            OnPropertyChanged("LEDZONE9Color_10_Green");
            OnPropertyChanged("LEDZONE9Color_10_Blue");

            // Zone 10's block closes the lighting names, so every color channel is sent before any
            // macro name.
            OnPropertyChanged("LEDZONE10Color_1_Red");
            OnPropertyChanged("LEDZONE10Color_1_Green");
            OnPropertyChanged("LEDZONE10Color_1_Blue");
            OnPropertyChanged("LEDZONE10Color_2_Red");
            OnPropertyChanged("LEDZONE10Color_2_Green");
            OnPropertyChanged("LEDZONE10Color_2_Blue");
            OnPropertyChanged("LEDZONE10Color_3_Red");
            OnPropertyChanged("LEDZONE10Color_3_Green");
            OnPropertyChanged("LEDZONE10Color_3_Blue");
            OnPropertyChanged("LEDZONE10Color_4_Red");
            OnPropertyChanged("LEDZONE10Color_4_Green");
            OnPropertyChanged("LEDZONE10Color_4_Blue");
            OnPropertyChanged("LEDZONE10Color_5_Red");
            OnPropertyChanged("LEDZONE10Color_5_Green");
            OnPropertyChanged("LEDZONE10Color_5_Blue");
            OnPropertyChanged("LEDZONE10Color_6_Red");
            OnPropertyChanged("LEDZONE10Color_6_Green");
            OnPropertyChanged("LEDZONE10Color_6_Blue");
            OnPropertyChanged("LEDZONE10Color_7_Red");
            OnPropertyChanged("LEDZONE10Color_7_Green");
            OnPropertyChanged("LEDZONE10Color_7_Blue");
            OnPropertyChanged("LEDZONE10Color_8_Red");
            OnPropertyChanged("LEDZONE10Color_8_Green");
            OnPropertyChanged("LEDZONE10Color_8_Blue");
            OnPropertyChanged("LEDZONE10Color_9_Red");
            OnPropertyChanged("LEDZONE10Color_9_Green");
            OnPropertyChanged("LEDZONE10Color_9_Blue");
            OnPropertyChanged("LEDZONE10Color_10_Red");
            OnPropertyChanged("LEDZONE10Color_10_Green");
            OnPropertyChanged("LEDZONE10Color_10_Blue");

			// Macro names 1 to 26 are sent last, after all lighting names. A new macro slot needs
			// a line added here in sequence.
			OnPropertyChanged("Macro1Name");
			OnPropertyChanged("Macro2Name");
			OnPropertyChanged("Macro3Name");
			OnPropertyChanged("Macro4Name");
			OnPropertyChanged("Macro5Name");
			OnPropertyChanged("Macro6Name");
			OnPropertyChanged("Macro7Name");
			OnPropertyChanged("Macro8Name");
			OnPropertyChanged("Macro9Name");
			OnPropertyChanged("Macro10Name");
			OnPropertyChanged("Macro11Name");
			OnPropertyChanged("Macro12Name");
			OnPropertyChanged("Macro13Name");
			OnPropertyChanged("Macro14Name");
			OnPropertyChanged("Macro15Name");
			OnPropertyChanged("Macro16Name");
			OnPropertyChanged("Macro17Name");
			OnPropertyChanged("Macro18Name");
			OnPropertyChanged("Macro19Name");
			OnPropertyChanged("Macro20Name");
			OnPropertyChanged("Macro21Name");
			OnPropertyChanged("Macro22Name");
			OnPropertyChanged("Macro23Name");
			OnPropertyChanged("Macro24Name");
			OnPropertyChanged("Macro25Name");
			OnPropertyChanged("Macro26Name");

			// This restores the flag saved at entry, on normal completion only. With Write false
			// the method never changed the flag itself, so this line writes back the entry value,
			// which also replaces any value set during the calls above.
			PropertyChangedWrite = oldPropertyChangedWrite;
		}
    }
    #endregion

}
