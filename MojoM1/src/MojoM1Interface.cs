/*
 * Drives a programmable mouse through HID feature reports. Each command is a SetFeature on report
 * 0x0C; the reply is found by polling GetFeature(0x0C) until it echoes 0x0C, 0xB0 and the command
 * bytes. Slots are 1-based in the public API and become 0-based only on the wire. Each slot's
 * 256-byte settings image (blocks 0 and 1) and its name (block 2) are cached after the first read.
 * SendProfileToDevice writes the name, then any macros, then patches a copy of the cached image
 * from m_sensorSettings and the stored profile, writes it back and asks for a reload. Raw-input
 * listeners on two interfaces report profile, DPI and calibration changes.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;

using Saitek.Devices;
using Saitek.Devices.Sensors;
using Saitek.Devices.Settings;
using Saitek.ProfileControl;
using Saitek.ProfileControl.StoredProfiles;
using Saitek.Branding.Mainstream;
using Saitek.RATPro;
using SaiNode.Schema.SD;
using ProfileEditorForms;

using MojoM1.Pages.Programming.PMW3389;

using Action = Saitek.ProfileControl.StoredProfiles.Action;
using LiftHeight = Saitek.Devices.Sensors.PMW3389.LiftHeight;

namespace MojoM1
{
	public class MojoM1Interface : RatProInterface, IDisposable
	{
		// ***************************************************************************************************
		//         TYPES  TYPES  TYPES  TYPES  TYPES  TYPES  TYPES  TYPES  TYPES  TYPES  TYPES  TYPES
		// ***************************************************************************************************
		public enum ButtonId : byte {
			/// <summary>
			/// Values 0 to 9 do triple duty: index into ProgrammableSections, key into
			/// ControlAssignments and argument to getButtonAddr. Renumbering them moves the bytes
			/// each button writes.
			/// </summary>
			LeftMouseButton = 0,
			RightMouseButton,
			ScrollWheelClick,
			Back,
			Forwards,
			DPICycleButton,
			RBack,
			RForwards,
			ScrollWheelBack,
			ScrollWheelForwards,
			
			/// <summary>
			/// Button loops skip Undefined, though the constructor's m_buttonIdMap holds none.
			/// </summary>
			Undefined = 10,
			/// <summary>
			/// Used by UpdateProfileDataForFeatureMapping to mean that no button has to be disabled
			/// for a feature.
			/// </summary>
			UnSelected = 255,
		};

		// ***************************************************************************************************
		//         STATICS  STATICS  STATICS  STATICS  STATICS  STATICS  STATICS  STATICS  STATICS  STATICS  
		// ***************************************************************************************************

		//M1 constants
		public static readonly Guid MojoM1_BALIAS = new Guid(0xD2A9B44D, 0x29F6, 0x4D1E, 0x9F, 0xFB, 0xBF, 0x12, 0x20, 0x16, 0x0B, 0xAF);
		/// <summary>
		/// Both identifiers go only to the base constructor.
		/// </summary>
		public static readonly Guid MojoM1_ALIAS = new Guid(0xE2ACEB80, 0x605C, 0x4B2C, 0x88, 0xBB, 0x09, 0xC7, 0xB3, 0xB0, 0x8C, 0x0D);

		// TIMING PARAMETERS
		private const int SETFEATURE_TIMEOUT = 40;	// As of v1.21 of M1 FDD
		/// <summary>
		/// Number of SetFeature attempts per command in SetSelectedProfile and the block read and
		/// write helpers.
		/// </summary>
		private const int IO_TIMES = 3;			// At least 2 times for profile data whose size is 256 bytes.
		
		/// <summary>
		/// Polls per attempt. Each miss waits GETFEATURE_TIMEOUT ms, so a command that never gets a
		/// reply takes about 3 x (40 + 10 x 40) = 1320 ms before it gives up.
		/// </summary>
		private const int GETFEATURE_TIMES = 10;	// I tested firmare version command to check max retry time.
		/// <summary>
		/// Used both as the SetFeature timeout and as the pause between a SetFeature and the first
		/// poll.
		/// </summary>
		private const int IO_TIMEOUT = 40;
		private const int GETFEATURE_TIMEOUT = 40;

		// COSTING PARAMETERS
		private string[] buttonName = { "Left", "Right", "Wheel", "Back", "Forwards", "DPI", "RBack", "RForwards", "WBack", "WForwards" };

		
		/// <summary>
		/// Indexed by the function-code byte of a 5-byte button record in PrintButtonInfo, which
		/// only looks up codes below 19.
		/// </summary>
		private string[] FunctionName = {
			"Mouse",
			"Keyboard",
			"Consumer",
			"Multimedia",
			"DPI",
			"Polling",
			"Angle Snap",		// From v1.21 hereafter
			"Button Setting",
			"DPI Cycling Mode",
			"DPI Level switch",
			"DPI Sensitivity",
			"DPI Lock",
			"Performance",
			"Lift-off Distance",
			"Move Sync",
			"LED",
			"DPI LED",
			"Brightness",
			"Num Level Setting",
			"Average Weight",
			"Color Change Massage",
			"Standard Mode",
			"Eco Mode",
			"Eco Mode Timer",
			"Burning Mode",
			"AndroidMode",
			"RFIC LED",
			"RFIC Battery",
			"RFIC Active Command",
			"WakeUp Command",
			"LED ID",		// From v1.22 hereafter
			"Rotax"		// From v1.23 hereafter
		};

		/// <summary>
		/// Picked by (buffer[2] &lt;&lt; 1) + buffer[1] when the function code is 0. The wheel
		/// defaults {0x00,0x00} and {0x00,0x01} give index 0 and 1.
		/// </summary>
		private string[] WheelFunctionName = { "WheelUp", "WheelDown" };
		
		/// <summary>
		/// Chosen by single-bit masks 0x01, 0x02, 0x04, 0x08 and 0x10, in that order.
		/// </summary>
		private string[] MouseButtonName = { "Button1", "Button2", "Button3", "Button4", "Button5" };

		/// <summary>
		/// Bit i of a keyboard record's modifier byte maps to entry i, matching HID usages 0xE0 +
		/// i.
		/// </summary>
		private string[] KeyboardModifierName = { "Ctrl", "Shift", "Alt", "Win", "RCtrl", "RShift", "RAlt", "RWin" };

		/// <summary>
		/// Handed to the base class only.
		/// </summary>
		public const int PROGRAMMABLE_SECTION_COUNT = 11;
		/// <summary>
		/// Per-slot arrays have this length and are indexed by the 1-based slot number. Loops here
		/// treat slots 1 to 5 as programmable and leave index 0 alone.
		/// </summary>
		public const int NUMBER_OF_PROFILE_SLOTS = 6;
		/// <summary>
		/// Payload carried by one block transfer. A profile image is two blocks, so PROFILE_SIZE =
		/// 2 x 128.
		/// </summary>
		private const int BLOCK_SIZE = 128;
		private const int NAME_SIZE = 128;
		private const int PROFILE_SIZE = 256;
		private const int MACRO_SIZE = 256;
		/// <summary>
		/// Name block index: blocks 0 and 1 of a slot hold the settings image, and block 2 holds
		/// the name.
		/// </summary>
		private const int NAME_START_BLOCK = 2;
		
		/// <summary>
		/// IsDeviceValid matches this interface for profile I/O. IsSecondDeviceValid accepts
		/// interface 0 instead.
		/// </summary>
		public const byte PROFILE_DEVICE_INTERFACE_NUMBER = 3;
		public const byte PROFILE_DEVICE_INTERFACE_COLUMN = 1;
		private const string DEVICE_NAME = "MojoM1";
		
		private const string XML_ROOT_TAG = "MojoM1";

		// function code
		private const byte FUNCTIONCODE_MOUSE = 0x01;
		/// <summary>
		/// Function codes go in the first byte of a 5-byte button record. FUNCTIONCODE_INVALID
		/// means the button has no programming and its default record stays.
		/// </summary>
		private const byte FUNCTIONCODE_KEYBOARD = 0x02;
		private const byte FUNCTIONCODE_CONSUMER = 0x03;
		private const byte FUNCTIONCODE_MACRO = 0x06;
		private const byte FUNCTIONCODE_INVALID = 0xFF;
		
		/// <summary>
		/// DPI is stored in units of 100, so 1600 DPI is written as 16 (0x10, 0x00).
		/// </summary>
		const int dpi_per_step = 100;

		// ***************************************************************************************************
		//         PRIVATE      PRIVATE      PRIVATE      PRIVATE      PRIVATE      PRIVATE      PRIVATE      
		// ***************************************************************************************************
		private static MojoM1Interface instance;
		/// <summary>
		/// Source of poll rate, angle snap, lift height, DPI, rotation, LED and feature-mapping
		/// values whenever profile bytes are patched.
		/// </summary>
		private MojoM1.Pages.Programming.PMW3389.SensorSettings m_sensorSettings;
		private RawInputDevice m_rawInputDevice;
		private RawInputDevice m_rawInputDevice2;
		/// <summary>
		/// Entry i equals (ButtonId)i. SendCommandsToDevice numbers macros by position i while
		/// UpdateProfileDataForButton uses (byte)buttonId, so the two agree only while this order
		/// holds.
		/// </summary>
		private ButtonId[] m_buttonIdMap;

		private bool[] m_profileDataLoaded;
		/// <summary>
		/// Cached 256-byte image per slot. Null means not read yet, or dropped after
		/// SendProfileToDevice so the next read comes from the device.
		/// </summary>
		private List<byte>[] m_profileData;
		/// <summary>
		/// Cached name per slot. Null triggers a device read in GetProfileName.
		/// </summary>
		private string[] m_profileNames;

		/// <summary>
		/// Last known 1-based selected slot. GetSelectedProfile and SetSelectedProfile update it,
		/// and the HID handler reads it.
		/// </summary>
		private byte m_selectedProfleSlot;
		/// <summary>
		/// DPI level per slot taken from HID switch reports. 0xFF means unknown and is restored
		/// after each send.
		/// </summary>
		private byte[] m_selectedDpiLevel;
		
		/// <summary>
		/// Highest device revision seen by either validity check.
		/// </summary>
		public int rev = 0;

		/// <summary>
		/// PrintBuffers returns at once while this is false, its default value.
		/// </summary>
		private bool debugCheckAndPrint;

		// profile data layout
		private const int INDEX_BUTTON = 53;
		/// <summary>
		/// Records for buttons 0 to 7 run from byte 53 to 92 and records for buttons 8 and 9 from
		/// 173 to 182. Each record is BUTTON_LENGTH bytes.
		/// </summary>
		private const int INDEX_BUTTON2 = 173;
		private const int BUTTON_LENGTH = 5;
		
		// ***************************************************************************************************
		//      GETS-SETS     GETS-SETS     GETS-SETS     GETS-SETS     GETS-SETS     GETS-SETS     GETS-SETS 
		// ***************************************************************************************************
		public override string GetProfileName( byte profileSlot )
		{
			// One block covers the whole name, so the loop runs once.
			int NAME_LENGTH = 1;
			bool result = true;
			string profileName = string.Empty;

			// A cached name is returned without touching the device.
			if (m_profileNames[profileSlot] != null)
			{
				profileName = m_profileNames[profileSlot];
			}
			else
			{
				try
				{
					if (ProfileDevice != null)
					{
						byte[] nameData = new byte[NAME_SIZE];

						Trace.WriteLine(string.Format("\tGetProfileNameLen : {0}", profileSlot));

						bool forceErrorNameData = false;

						for (byte block = 0; block < NAME_LENGTH && result; block++)
						{
							byte[] blockData;

							// Reads block 2 of the slot, which holds the name.
							result = ReadProfileBlock(profileSlot, (byte)(block + NAME_START_BLOCK), out blockData);
							if (result)
								Array.Copy(blockData, 0, nameData, block * BLOCK_SIZE, BLOCK_SIZE);

							// Byte 0 is the name length in bytes. Anything over 126 cannot be a
							// valid name and is treated as corrupt.
							if (nameData[0] > 126)
							{
								forceErrorNameData = true;
							}
							else
							{
								// Walks the name two bytes (one UTF-16 unit) at a time. A length
								// of 4 checks the pairs at 1-2 and 3-4, and any pair made only of
								// 0x00 or 0xFF bytes marks the data as blank.
								for (int i = 1; i <= nameData[0]; i += 2)
								{
									if ((nameData[i] == 0xFF || nameData[i] == 0x00) && (nameData[i + 1] == 0xFF || nameData[i + 1] == 0x00))
										forceErrorNameData = true;
								}
							}

							if (forceErrorNameData)
							{
								// Zeroing sets the length byte to 0, so a corrupt name decodes
								// from an empty buffer instead of from garbage.
								for (int i = 0; i < NAME_SIZE; i++)
									nameData[i] = 0x00;
							}
						}

						// On a failed read nothing is cached and an empty string is returned, so
						// the next call tries the device again.
						if (result)
						{
							profileName = ProfileStrings.GetString(nameData, 1);
							m_profileNames[profileSlot] = profileName;
						}
					}
				}
				catch
				{
					// Exceptions are reported to the user and the method still returns a name,
					// which is empty unless it was found before the failure.
					MessageBox.Show(string.Empty, string.Format(Localize.ProfileNameNotRetrieveException, profileSlot));
				}
			}

			return profileName;
		}

		public override UInt16 GetFirmwareVersion()
		{
			UInt16 firmware = 0;
			try
			{
				if (ProfileDevice != null)
				{
					Trace.WriteLine("GetFirmwareVersion");

					// Version query. The matching reply starts 0x0C, 0xB0, 0x55 and carries the
					// version in byte 3. The method returns 0 if no such reply arrives within 20
					// polls (about 1 s).
					byte[] setData = new byte[] { 0x0C, 0xC4, 0x08 };
					if (ProfileDevice.SetFeature(setData, 50) == 0)
					{
						for (int i = 0; i < 20; i++)
						{
							byte[] firmwareData = ProfileDevice.GetFeature(0x0C);
							if (firmwareData[0] == 0x0C && firmwareData[1] == 0xB0 && firmwareData[2] == 0x55)
							{
								firmware = firmwareData[3];
								break;
							}

							Thread.Sleep(50);	//we try 20 times, 50ms apart
						}
					}
				}
			}
			catch
			{
				MessageBox.Show(string.Empty, Localize.FirmwareVersionNotRetrieveException);
			}

			return firmware;
		}

		// receive current selected profile number from M1
		// OK
		public override bool GetSelectedProfile(out byte profileSlot)
		{
			bool result = false;

			profileSlot = 0xFF;
			try
			{
				if (ProfileDevice != null)
				{
					Trace.WriteLine("GetSelectedProfile ");

					// Query for the active slot. The reply must echo 0xDF, 0x94 followed by two
					// zero bytes before byte 6 is trusted.
					byte[] setData = new byte[] { 0x0C, 0xDF, 0x94 };
					if (ProfileDevice.SetFeature(setData, 50) == 0)
					{
						for (int count = 0; count < 20 && !result; count++)
						{
							byte[] profileData = ProfileDevice.GetFeature(0x0C);
							// IMR doc says
							// "Byte 6: Selected profile number bit0-bit3"
							// profileData[6] lower 4 bits consists of the 'selected profile'
							if (profileData[0] == 0x0C && profileData[1] == 0xB0 && profileData[2] == 0xDF && profileData[3] == 0x94 && profileData[4] == 0x00 && profileData[5] == 0x00)
							{
								// Only the low nibble is the 0-based slot, and adding 1 gives the
								// API's numbering. For example, byte 0x12 gives 2, which becomes
								// slot 3.
								profileSlot = (byte)(profileData[6] & 0x0F); // w/o rotax control 0x01~0x05, w. rotax control 0x11~0x15
								profileSlot = (byte)(profileSlot + 1);	// 0~15 based vs 1~16 based

								m_selectedProfleSlot = profileSlot;
								Trace.WriteLine("GetSelectedProfile " + profileSlot.ToString());
								result = true;
							}
							else
							{
								Thread.Sleep(50);
							}
						}
					}
				}
			}
			catch
			{
				MessageBox.Show(string.Empty, Localize.SelectedProfileNotRetrieveException);
			}

			return result;
		}


		public override byte SelectedProfile
		{
			get
			{
				// The out parameter always overwrites this value. When the query fails the getter
				// returns 0xFF, not 1.
				byte slot = 1;
				
				GetSelectedProfile(out slot);
				return slot;
			}
		}


		// tell M1 to select new profile
		// OK
		public override bool SetSelectedProfile(byte profileSlot)
		{
			bool result = false;
			try
			{
				if (ProfileDevice != null)
				{
					// The slot is sent as 0x50 plus the 0-based slot, so slot 3 becomes 0x52.
					byte[] setData = new byte[] { 0x0C, 0xDE, 0x94, 0x00, 0x00, (byte)(0x50 + profileSlot - 1) };
					Trace.WriteLine("SetSelectedProfile " + profileSlot.ToString());

					for (int retry = 0; retry < IO_TIMES && !result; retry++)
					{
						if (ProfileDevice.SetFeature(setData, IO_TIMEOUT) == 0)
						{
							// Gives the device time to act before the first poll.
							Thread.Sleep(IO_TIMEOUT);

							for (int i = 0; i < GETFEATURE_TIMES && !result; i++)
							{
								byte[] profileData = ProfileDevice.GetFeature(0x0C);
								// A reply echoing 0xDE, 0x94 counts as success. Only then is
								// m_selectedProfleSlot changed.
								if (profileData[0] == 0x0C && profileData[1] == 0xB0 && profileData[2] == 0xDE && profileData[3] == 0x94)
								{
									m_selectedProfleSlot = profileSlot;
									result = true;
									break;
								}
								else
								{
									Thread.Sleep(GETFEATURE_TIMEOUT);
								}
							}
						}
					}
				}
			}
			catch
			{
				MessageBox.Show(string.Empty, Localize.SelectedProfileNotSetException);
			}

			return result;
		}

		// OK
		public bool SetProfileName(byte profileSlot, string profileName)
		{
			// Byte 0 is the length byte and the next 126 bytes hold up to 63 UTF-16 characters,
			// all inside one 128-byte block.
			int NAME_LENGTH = 1;	// name command takes 126(1 Byte data) + 2(9Byte data) characters

			bool result = true;
			try
			{
				if (ProfileDevice != null)
				{
					byte[] nameData = new byte[NAME_SIZE];

					// Length is clamped to 63 characters. "Work" has 4 characters, so byte 0
					// becomes 8.
					int length = Math.Min(126 / sizeof(UInt16), profileName.Length);
					// nameData[0] holds the length in bytes, two per UTF-16 character, with at
					// most 126 bytes counted.
					nameData[0] = (byte)(length * sizeof(UInt16));
					
					ProfileStrings.SetString(nameData, 1, profileName);
					Trace.WriteLine(string.Format("\tSetProfileName : {0} for {1}", profileName, profileSlot));
					PrintBuffers(nameData);

					for (byte block = 0; block < NAME_LENGTH && result; block++)
					{
						// Writes the name into block 2, the same block GetProfileName reads.
						result = WriteProfileBlock(profileSlot, (byte)(block + NAME_START_BLOCK), nameData.Skip(block * BLOCK_SIZE).Take(BLOCK_SIZE).ToArray());
					}

					if (result)
					{
						// The cache changes only after the device confirms the write, so a failed
						// write leaves the old cached name.
						m_profileNames[profileSlot] = profileName;
					}
				}
			}
			catch
			{
				result = false;
				MessageBox.Show(string.Empty, Localize.ProfileNameNotSetException);
			}

			return result;
		}

		public byte[] GetProfileData(byte profileSlot)
		{
			byte[] profileData = null;
			if (m_profileData[profileSlot] != null)
			{
				// Returns a copy of the cache, so callers can patch the array without changing the
				// cached image until SetProfileData stores it.
				profileData = m_profileData[profileSlot].ToArray();
			}
			else
			{
				Trace.WriteLine("\tReadProfileData from  " + profileSlot.ToString());

				// A failed read caches nothing, so the next call goes back to the device.
				if (ReadProfileData(profileSlot, out profileData))
				{
					m_profileData[profileSlot] = new List<byte>();
					m_profileData[profileSlot].AddRange(profileData);
				}
			}

			return profileData;
		}

	

		public void PrintBuffer(string header, byte[] buffer)
		{
			byte crc = 0;
			foreach (var b in buffer)
			{
				// The value logged as CRC is the XOR of all bytes. For example, 0x01 and 0x03 give
				// 0x02.
				crc ^= b;
			}

			var bufferHexString = string.Join(",", buffer.Select(b => string.Format("0x{0:X2}", b)).ToArray());

			Trace.WriteLine(string.Format("{0}:{1} CRC:{2}", header, bufferHexString, crc));
		}

		public void PrintButtonInfo(string header, byte[] buffer)
		{
			var bufferHexString = string.Join(",", buffer.Select(b => string.Format("0x{0:X2}", b)).ToArray());
			Trace.WriteLine(string.Format("{0}:{1}", header, bufferHexString));

			// Byte 0 is the function code. 0xFF is logged as a disabled button.
			if (buffer[0] < 19)
			{
				Trace.WriteLine("\tFunction : " + FunctionName[buffer[0]]);
			}
			else if (buffer[0] == 0xFF)
			{
				Trace.WriteLine("\tFunction : Disable Function");
			}
			else
			{
				Trace.WriteLine("\tFunction : unknown function " + buffer[0].ToString());
			}

			if (buffer[0] == 0x00)
			{
				// Wheel records hold a 0 or 1 selector in bytes 1 and 2.
				int index = (buffer[2] << 1) + buffer[1];
				
				if (index < WheelFunctionName.Length)
				{
					Trace.WriteLine("\tKey : " + WheelFunctionName[index]);
				}
				else
				{
					Trace.WriteLine("\tKey : unknown key " + index.ToString());
				}
			}
			else if (buffer[0] == 0x01)
			{
				byte value = buffer[1];

				switch (value)
				{
				case 0x01:
					Trace.WriteLine("\tMouse Button : " + MouseButtonName[0]);
					break;
				case 0x02:
					Trace.WriteLine("\tMouse Button : " + MouseButtonName[1]);
					break;
				case 0x04:
					Trace.WriteLine("\tMouse Button : " + MouseButtonName[2]);
					break;
				case 0x08:
					Trace.WriteLine("\tMouse Button : " + MouseButtonName[3]);
					break;
				case 0x10:
					Trace.WriteLine("\tMouse Button : " + MouseButtonName[4]);
					break;

				default:
					Trace.WriteLine("\tMouse Button : unknown mouse button " + value.ToString());
					break;
				}
			}
			else if (buffer[0] == 0x02)
			{
				// Each set bit in byte 1 names one modifier. Bytes 2 to 4 are up to three HID key
				// usages.
				for (int i = 0; i < 8; i++)
				{
					if ((buffer[1] & (1 << i)) > 0)
					{
						Trace.WriteLine("\tKeyboard Modifier : " + KeyboardModifierName[i]);
					}
				}

				PrintBuffer("\tHID Keyboard Code : ", buffer.Skip(2).Take(3).ToArray());
			}
			else if (buffer[0] == 0x03)
			{
				// Consumer usage is little-endian, so bytes 0xE9, 0x00 print as 0x00E9.
				Trace.WriteLine(string.Format("\tHID Consumer Code : 0x{0:X4}", buffer[2] * 256 + buffer[1]));
			}
			else if (buffer[0] == 0x04)
			{
				Trace.WriteLine(string.Format("\tShot Button Bitmap: 0x{0:X2}", buffer[1]));
				Trace.WriteLine(string.Format("\tShot Count: {0}", buffer[2]));
				Trace.WriteLine(string.Format("\tShot Press Time: {0}", buffer[3]));
				Trace.WriteLine(string.Format("\tShot Release Time: {0}", buffer[4]));
			}
			else if (buffer[0] == 0x05)
			{
				Trace.WriteLine(string.Format("\tHID Keyboard Code: 0x{0:X2}", buffer[1]));
				Trace.WriteLine(string.Format("\tShot Count: {0}", buffer[2]));
				Trace.WriteLine(string.Format("\tShot Press Time: {0}", buffer[3]));
				Trace.WriteLine(string.Format("\tShot Release Time: {0}", buffer[4]));
			}
			else if (buffer[0] == 0x06)
			{
				Trace.WriteLine(string.Format("\tMacro Number: {0}", buffer[1]));
			}
			else if (buffer[0] == 0x10)
			{
				// Precision-aim records keep two little-endian values after the code.
				Trace.WriteLine(string.Format("\tX CPi: {0}", buffer[2] * 256 + buffer[1]));
				Trace.WriteLine(string.Format("\ty Cpi: {0}", buffer[4] * 256 + buffer[3]));
			}
		}

		public void PrintProfileData(byte[] profileData)
		{
			byte crc = 0;
			foreach (var v in profileData)
				crc ^= v;
			Trace.WriteLine("--------- CRC : " + crc.ToString() + " ------------");

			PrintBuffers(profileData);

			// The low nibble of byte 0 divides 1000 Hz: 1 gives 1000, 2 gives 500, 4 gives 250 and
			// 8 gives 125. A nibble of 0 is reported as 2000.
			int menuIndex = profileData[0] & 0x0F;
			int pollRate = 2000;

			if (menuIndex == 0)	// IMR doc says 2Khz is estimated value
				pollRate = 2000;
			else
				pollRate = 1000 / Math.Max(1, profileData[0] & 0x0F);

			// 1KHz:1, 500Hz:2, 250Hz:4, 125Hz:8
			Trace.WriteLine("Report rate : " + pollRate.ToString());

			// Angle Snapping : OFF(0), On(1)
			Trace.WriteLine("AngleSnap : " + (profileData[5] > 0 ? "Enabled" : "Disabled"));

			// Byte 6 counts 500 us steps, so the 0x10 written by SendProfileDataToDevice reads as
			// 8000us.
			Trace.WriteLine("Button debounce time : " + (profileData[6] * 500).ToString() + "us");
			// Byte 19 packs two values: its high nibble is the number of allowed DPI levels and
			// its low nibble the current level.
			Trace.WriteLine("Allowed DPI Levels : " + (profileData[19] >> 4).ToString());		// new F/W
			Trace.WriteLine("Current DPI : " + (profileData[19] & 0x0F).ToString());

			// Four X/Y DPI pairs sit in bytes 21 to 36 as little-endian step counts. Bytes 0x10,
			// 0x00 print as 1600.
			Trace.WriteLine("DPI 0 X : " + ((profileData[22] * 256 + profileData[21]) * dpi_per_step).ToString());
			Trace.WriteLine("DPI 0 Y : " + ((profileData[24] * 256 + profileData[23]) * dpi_per_step).ToString());
			Trace.WriteLine("DPI 1 X : " + ((profileData[26] * 256 + profileData[25]) * dpi_per_step).ToString());
			Trace.WriteLine("DPI 1 Y : " + ((profileData[28] * 256 + profileData[27]) * dpi_per_step).ToString());
			Trace.WriteLine("DPI 2 X : " + ((profileData[30] * 256 + profileData[29]) * dpi_per_step).ToString());
			Trace.WriteLine("DPI 2 Y : " + ((profileData[32] * 256 + profileData[31]) * dpi_per_step).ToString());
			Trace.WriteLine("DPI 3 X : " + ((profileData[34] * 256 + profileData[33]) * dpi_per_step).ToString());
			Trace.WriteLine("DPI 3 Y : " + ((profileData[36] * 256 + profileData[35]) * dpi_per_step).ToString());

			//1. buttons
			for (int i = 0; i < 8; i++)
			{
				// Buttons 0 to 7 come from the first record area and buttons 8 and 9 from the
				// second, through getButtonAddr.
				var buttonData = profileData.Skip(getButtonAddr(i)).Take(BUTTON_LENGTH).ToArray();
				PrintButtonInfo("Button " + buttonName[i], buttonData);
			}

			for (int i = 0; i < 2; i++)
			{
				var buttonData = profileData.Skip(getButtonAddr(i + 8)).Take(BUTTON_LENGTH).ToArray();
				PrintButtonInfo("Button " + buttonName[i + 8], buttonData);
			}
		}

		public bool SetProfileData(byte profileSlot, byte[] profileData)
		{
			bool result = false;

			// The cache is replaced only after both blocks are confirmed, so a failed write leaves
			// the previous image cached.
			if (WriteProfileData(profileSlot, profileData))
			{
				if (m_profileData[profileSlot] == null)
				{
					m_profileData[profileSlot] = new List<byte>();
				}

				m_profileData[profileSlot].Clear();
				m_profileData[profileSlot].AddRange(profileData);

				result = true;
			}

			return result;
		}

		public byte[] GetCurrentProfileData()
		{
			// Depends on m_selectedProfleSlot already holding a 1-based slot, which one of the
			// selected-profile calls or a switch report sets.
			return GetProfileData(m_selectedProfleSlot);
		}

		// OK
		//SetFeature Set to M1 to immediately update a profile being used.
		public bool ReloadData()
		{
			bool result = false;

			try
			{
				Trace.WriteLine("ReloadData");
				// Tells the device to apply its stored data. Success means only that SetFeature
				// returned 0, because no reply is polled.
				byte[] setData = new byte[] { 0x0C, 0xC4, 0x00 };
				if (ProfileDevice != null)
				{
					if (ProfileDevice.SetFeature(setData) == 0)
					{
						result = true;
					}
				}
			}
			catch
			{
				MessageBox.Show(string.Empty, Localize.DataNotReloadException);
			}

			return result;
		}

		public void PrintBuffers(byte[] buffer)
		{
			if (debugCheckAndPrint == false)
				return;

			var bufferCount = buffer.Count();
			var index = 0;

			Trace.WriteLine("\r\nPrintBuffers\r\n" + "----------------------------------------------------------" + "\r\n");
			// Logs 16-byte rows headed by their hex offset, so a 256-byte image prints as 16 rows.
			while (bufferCount > 0)
			{
				var count = Math.Min(16, bufferCount);
				PrintBuffer(string.Format("\t{0:X2} ", index), buffer.Skip(index).Take(count).ToArray());

				index += count;
				bufferCount -= count;
			}
		}

		// OK
		public bool SetMacroData(byte macroNumber, byte[] macroData)
		{
			bool result = true;

			Trace.WriteLine("\r\nSetMacroData");
			PrintBuffers(macroData);

			// Data over 256 bytes is not sent.
			if (macroData.Length > MACRO_SIZE)
			{
				MessageBox.Show(string.Empty, string.Format(Localize.MacroDataNotSetException, macroNumber));
			}
			else
			{
				try
				{
					if (ProfileDevice != null)
					{
						// Data is split into two 128-byte chunks. Data shorter than 256 bytes
						// yields a short or empty second chunk, which is still sent after its
						// header.
						var blockCount = 2;		// macro is 256 byte.

						for (byte block = 0; block < blockCount && result; block++)
						{
							// Stops at the first block the device does not confirm.
							result = WriteMacroBlock(macroNumber, block, macroData.Skip(block * BLOCK_SIZE).Take(BLOCK_SIZE).ToArray());
						}
					}
				}
				catch
				{
					MessageBox.Show(string.Empty, string.Format(Localize.MacroDataNotSetException, macroNumber));
				}
			}

			return result;
		}

		// OK
		public bool StartCalibrate()
		{
			bool result = false;
			try
			{
				Trace.WriteLine("StartCalibrate");
				// Only starts calibration. Progress arrives later as 0x03, 0xAB input reports,
				// which Event_HidDataReceived turns into the three Calibrate events.
				byte[] setData = new byte[] {0x0C, 0xC4, 0x06, 0x07, 0x00, 0x00, 0x00, 0x00, 0x00};
				if (ProfileDevice != null)
				{
					if (ProfileDevice.SetFeature(setData) == 0)
					{
						result = true;
					}
				}
			}
			catch
			{
				MessageBox.Show(string.Empty, Localize.CalibrationNotStartException);
			}

			return result;
		}

		protected override void ClearProfile(ProfileDevice device, byte profileSlot, SupportedSensors sensor)
		{
			// Factory image for one slot. Its first 256 bytes go to blocks 0 and 1 through
			// WriteProfileData.
			byte[] defaultProfileData = new byte[] {
1, 1, 1, 0x75, 0, 0, 0x10, 0, 0x27, 0x09, 0x0A, 0x10, 0, 0x0A, 0x10,
0x0A, 0x10, 0x0A, 0x10, 0x41, 0xFF, 0x10, 0, 0x10, 0, 0x20, 0, 0x20, 0,
0x40, 0, 0x40, 0, 0x40, 1, 0x40, 1, 0x40, 1, 0x40, 1, 0x40, 1,
0x40, 1, 0x40, 1, 0x40, 1, 0x40, 1, 0x40, 1, 1, 1, 0, 0, 0, 1, 2,
0, 0, 0, 1, 4, 0, 0, 0, 1, 8, 0, 0, 0, 1, 0x10,
0, 0, 0, 0x0B, 0, 0, 0, 0, 1, 8, 0, 0, 0, 1, 0x10,
0, 0, 0, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF,
0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF,
0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF,
0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF,
0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF,
0xFF, 0xFF, 0xFF, 0, 0, 0, 0, 0, 0, 1, 0, 0, 0, 2,
4, 0, 4, 0, 4, 0, 1, 0xFF, 0xFF, 0, 0, 0xFF, 0xFF, 0xA5,
0, 0xFF, 0xFF, 0xFF, 0, 0xFF, 0, 0xFF, 0, 0xFF, 0, 0, 0xFF, 0xFF,
0x98, 0, 0xFF, 0xFF, 0xFF, 0, 0xFF, 0xFF, 0xFF, 0x80, 0, 0xFF, 0xFF, 0x3C, 0,
0xFF, 0xA5, 0x2A, 0x14, 0xFE, 0, 4, 0, 1, 0, 0x10, 0, 7, 0xFF, 0xFF,
0, 0, 0xFF, 0xFF, 0x32, 0, 0xFF, 0xFF, 0xFF, 0, 0xFF, 0, 0xFF, 0,
			};

			try
			{
				// Writes straight to the device, bypassing SetProfileData, so m_profileData for
				// the slot is left as it was. The later SetProfileName call also blanks the slot's
				// name on the device and in the cache.
				WriteProfileData(profileSlot, defaultProfileData);

				// clear profile name both for m1 device and here.
				// if m1's, M1 midifies profile index 0 as '1' and writes it.
				// so set the name directly not as SetProfileName(0)
				SetProfileName(profileSlot, "");

				if (profileSlot == 0x05)
				{
					// Syncing issue so keep an order.
					SetSelectedProfile(0x01);
				}
			}
			catch
			{
				MessageBox.Show(string.Empty, Localize.ProfileClearingException);
			}
		}

		private static byte GetCheckSum(byte[] report, int index, int length)
		{
			// Produces a two's-complement checksum so that the bytes plus the checksum sum to 0
			// mod 256. For 0x10 and 0x20 the sum is 0x30 and the result is 0xFF - 0x30 + 1 = 0xD0.
			byte checksum = 0;

			for (int i = index; i < index + length; i++)
				checksum += report[i];

			// A zero sum is kept as 0, because 0xFF - 0 + 1 = 256 would make Convert.ToByte throw.
			if (checksum != 0)
			{
				checksum = Convert.ToByte(0xFF - checksum + 0x01);
			}

			return checksum;
		}

		private bool ReadProfileBlock(byte profileSlot, byte block, out byte[] blockData)
		{
			// Converts to the device's 0-based slot, so slot 1 goes out as 0x00. The byte wraps if
			// the slot is 0.
			profileSlot--;
			bool result = false;
			blockData = null;

			try
			{
				if (ProfileDevice != null)
				{
					// Command bytes are 0xC7 (profile block), 0x00 (read), the 0-based slot and
					// the block index.
					byte[] setData = new byte[] { 0x0C, 0xC7, 0x00, profileSlot, block };

					for (int retry = 0; retry < IO_TIMES && !result; retry++)
					{
						if (ProfileDevice.SetFeature(setData, IO_TIMEOUT) == 0)
						{
							Thread.Sleep(IO_TIMEOUT);

							for (int i = 0; i < GETFEATURE_TIMES && !result; i++)
							{
								byte[] profileData = ProfileDevice.GetFeature(0x0C);

								// The match checks the command, the read flag and the slot. The
								// 128-byte payload starts at reply offset 5, so the reply must be
								// at least 133 bytes.
								if (profileData[0] == 0x0C && profileData[1] == 0xB0 && profileData[2] == 0xC7 && profileData[3] == 0x00 && profileData[4] == profileSlot)
								{
									blockData = new byte[BLOCK_SIZE];
									Array.Copy(profileData, 5, blockData, 0, BLOCK_SIZE);
									result = true;
									break;
								}
								else
								{
									Thread.Sleep(GETFEATURE_TIMEOUT);
								}
							}
						}
					}
				}
			}
			catch
			{
				MessageBox.Show(string.Empty, Localize.ProfileDataReadingException);
			}

			return result;
		}

		private bool ReadProfileData(byte profileSlot, out byte[] profileData)
		{
			// Two 128-byte blocks (0 and 1) make one 256-byte image. The name in block 2 is not
			// part of it.
			int PROFILE_LENGTH = 2;		// one profile composes of two blocks(128bytes 2 times)

			bool result = true;

			// The array exists even if a block read fails, with the unread part left zero. The
			// bool result, not a null check, is what marks failure.
			profileData = new byte[PROFILE_SIZE];
			for (byte block = 0; block < PROFILE_LENGTH && result; block++)
			{
				byte[] blockData = null;
				result = ReadProfileBlock(profileSlot, block, out blockData);
				if (result)
					Array.Copy(blockData, 0, profileData, block * BLOCK_SIZE, BLOCK_SIZE);
			}

			PrintProfileData(profileData);
			return result;
		}

		private bool WriteMacroBlock(byte macroNumber, byte block, byte[] blockData)
		{
			bool result = false;

			try
			{
				if (ProfileDevice != null)
				{
					List<byte> setDataList = new List<byte>();

					// Header bytes are 0xC6 (macro), 0x01 (write), the macro number and the block
					// index, followed by the payload.
					byte[] setData = new byte[] { 0x0C, 0xC6, 0x01, macroNumber, block };
					setDataList.AddRange(setData);
					setDataList.AddRange(blockData);

					for (int retry = 0; retry < IO_TIMES && !result; retry++)
					{
						if (ProfileDevice.SetFeature(setDataList.ToArray(), IO_TIMEOUT) == 0)
						{
							Thread.Sleep(IO_TIMEOUT);

							for (int i = 0; i < GETFEATURE_TIMES && !result; i++)
							{
								byte[] macroData = ProfileDevice.GetFeature(0x0C);

								// The reply must echo the macro number. The block index is not
								// compared.
								if (macroData[0] == 0x0C && macroData[1] == 0xB0 && macroData[2] == 0xC6 && macroData[3] == 0x01 && macroData[4] == macroNumber)
								{
									result = true;
									break;
								}
								else
								{
									Thread.Sleep(GETFEATURE_TIMEOUT);
								}
							}
						}
					}
				}
			}
			catch
			{
				MessageBox.Show(string.Empty, string.Format(Localize.ProfileDataSlotWritingException, macroNumber));
			}

			return result;
		}

		private bool WriteProfileBlock(byte profileSlot, byte block, byte[] blockData)
		{
			// Same 1-based to 0-based conversion as ReadProfileBlock.
			profileSlot--;
			bool result = false;

			try
			{
				if (ProfileDevice != null)
				{
					List<byte> setDataList = new List<byte>();

					// The 0x01 flag selects write. A read uses 0x00 with the same command byte.
					byte[] setData = new byte[] { 0x0C, 0xC7, 0x01, profileSlot, block };
					setDataList.AddRange(setData);
					setDataList.AddRange(blockData);

					for (int retry = 0; retry < IO_TIMES && !result; retry++)
					{
						if (ProfileDevice.SetFeature(setDataList.ToArray(), IO_TIMEOUT) == 0)
						{
							Thread.Sleep(IO_TIMEOUT);

							for (int i = 0; i < GETFEATURE_TIMES && !result; i++)
							{
								byte[] profileData = ProfileDevice.GetFeature(0x0C);

								if (profileData[0] == 0x0C && profileData[1] == 0xB0 && profileData[2] == 0xC7 && profileData[3] == 0x01 && profileData[4] == profileSlot)
								{
									result = true;
									break;
								}
								else
								{
									Thread.Sleep(GETFEATURE_TIMEOUT);
								}
							}
						}
					}
				}
			}
			catch
			{
				// The message shows the 0-based slot because profileSlot was already decremented.
				MessageBox.Show(string.Empty, string.Format(Localize.ProfileDataSlotWritingException, profileSlot));
			}

			return result;
		}

		private bool WriteProfileData(byte profileSlot, byte[] profileData)
		{
			int BLOCK_LENGTH = 2;

			bool result = true;

			// Logs the outgoing image before writing. The full hex dump only appears when
			// debugCheckAndPrint is set.
			PrintProfileData(profileData);

			// If block 0 fails, block 1 is not attempted, leaving the device with whatever it held
			// before.
			for (byte block = 0; block < BLOCK_LENGTH && result; block++)
			{
				result = WriteProfileBlock(profileSlot, block, profileData.Skip(block * BLOCK_SIZE).Take(BLOCK_SIZE).ToArray());
			}

			return result;
		}

		/// <summary>
		/// Raised from Event_HidDataReceived when a 0x03, 0xAB report carries status 0, 1 or 2
		/// after StartCalibrate.
		/// </summary>
		public event EventHandler CalibrateStarted;
		public event EventHandler CalibrateSucceeded;
		public event EventHandler CalibrateFailed;

		public MojoM1Interface() : base(NUMBER_OF_PROFILE_SLOTS, PROGRAMMABLE_SECTION_COUNT, MojoM1_ALIAS, MojoM1_BALIAS)
		{
			m_sensorSettings = new MojoM1.Pages.Programming.PMW3389.SensorSettings();

			Sensor = SupportedSensors.PMW3389;
			AddSupportedSensor(Sensor);

			// Keys 0 to 9 match ButtonId values. Entries 0 to 7 use HID Button page (0x0009)
			// usages 1 to 8. Entries 8 and 9 are the Generic Desktop wheel (0x0001/0x38) in two
			// directions. UpdateProgrammingPage looks them up by (byte)buttonId.
			ControlAssignments = new Dictionary<int, ControlAssignment> {
				{ 0, new ControlAssignment(0x00090001U, 1, PersistRole.EnumRoleType.Control) },
				{ 1, new ControlAssignment(0x00090002U, 1, PersistRole.EnumRoleType.Control) },
				{ 2, new ControlAssignment(0x00090003U, 1, PersistRole.EnumRoleType.Control) },
				{ 3, new ControlAssignment(0x00090004U, 1, PersistRole.EnumRoleType.Control) },
				{ 4, new ControlAssignment(0x00090005U, 1, PersistRole.EnumRoleType.Control) },
				{ 5, new ControlAssignment(0x00090006U, 1, PersistRole.EnumRoleType.Control) },
				{ 6, new ControlAssignment(0x00090007U, 1, PersistRole.EnumRoleType.Control) },
				{ 7, new ControlAssignment(0x00090008U, 1, PersistRole.EnumRoleType.Control) },
				{ 8, new ControlAssignment(0x00010038U, 1, PersistRole.EnumRoleType.Axis, Directional.AxisDirection.Right) },
				{ 9, new ControlAssignment(0x00010038U, 1, PersistRole.EnumRoleType.Axis, Directional.AxisDirection.Up) }
			};

			m_buttonIdMap = new ButtonId[] {
				ButtonId.LeftMouseButton,	ButtonId.RightMouseButton,	ButtonId.ScrollWheelClick,	ButtonId.Back,
				ButtonId.Forwards,			ButtonId.DPICycleButton,	ButtonId.RBack,				ButtonId.RForwards,
				ButtonId.ScrollWheelBack,	ButtonId.ScrollWheelForwards
			};

			// Per-slot arrays are sized to the slot count and indexed by the 1-based slot number.
			m_profileDataLoaded = new bool[NUMBER_OF_PROFILE_SLOTS];

			m_profileData = new List<byte>[NUMBER_OF_PROFILE_SLOTS];
			m_profileNames = new string[NUMBER_OF_PROFILE_SLOTS];
			
			// One 0xFF per slot marks the DPI level as unknown until a switch report arrives.
			m_selectedDpiLevel = new byte[] {0xFF,0xFF,0xFF,0xFF,0xFF, 0xFF};
		}

		public static MojoM1Interface Instance
		{
			get
			{
				// Created on first access. Every caller then shares the same caches and
				// selected-slot state.
				if (instance == null)
				{
					instance = new MojoM1Interface();
				}

				return instance;
			}
		}

		/// <summary>
		/// When set to 2 or 3, SendProfileDataToDevice applies feature mappings after button
		/// programming; otherwise the other way round.
		/// </summary>
		public int ButtonFor
		{
			get;
			set;
		}

		public override string XmlRootTag
		{
			get
			{
				return XML_ROOT_TAG;
			}
		}

		public override ISensorSettings GetSensorSettings(SupportedSensors sensor)
		{
			// The sensor argument is ignored because this device has a single sensor type.
			return GetSensorSettings();
		}

		public ISensorSettings GetSensorSettings()
		{
			return m_sensorSettings;
		}

		public LiftHeight.Distance GetCurrentLiftHeight()
		{
			LiftHeight.Distance liftHeight = LiftHeight.Distance.Unknown;

			// Byte 3 of the current slot's image holds the lift-off setting. If no data is
			// returned the result stays Unknown.
			byte[] profileData = GetCurrentProfileData();
			if (profileData != null)
				liftHeight = LiftHeight.Deserialize(profileData, 3);

			return liftHeight;
		}

		public void SetLiftHeight()
		{
			// Patches byte 3 of every programmable slot (1 to 5) from m_sensorSettings, writes
			// each image and reloads after each one. A failure on one slot is reported and the
			// loop moves on.
			for (byte slot = 1; slot < NUMBER_OF_PROFILE_SLOTS; slot++)
			{
				byte[] profileData = GetProfileData(slot);
				if (profileData != null)
				{
					UpdateProfileDataForLiftOffHeight(profileData, 3);
					if (SetProfileData(slot, profileData))
					{
						if (!ReloadData())
						{
							MessageBox.Show("SetLiftHeight", Localize.ProfileNotReloaded);
						}
					}
					else
					{
						MessageBox.Show("SetLiftHeight", Localize.ProfileNotApplied);
					}
				}
			}
		}
		
		public int GetCurrentRotax()
		{
		    int rotax_angle = 0;
		    byte[] profileData = GetCurrentProfileData();
		    if (profileData != null)
		        rotax_angle = (sbyte)profileData[7];
		    return rotax_angle;
		}
		
		public void SetRotax()
		        {
			        // Same per-slot patch, write and reload sequence as SetLiftHeight, applied to
			        // byte 7.
			        for (byte slot = 1; slot < NUMBER_OF_PROFILE_SLOTS; slot++)
			        {
				        byte[] profileData = GetProfileData(slot);
				        if (profileData != null)
				        {
					        UpdateProfileDataForRotax(profileData, 7);
					        if (SetProfileData(slot, profileData))
					        {
						        if (!ReloadData())
						        {
							        MessageBox.Show("SetRotax", Localize.ProfileNotReloaded);
						        }
					        }
					        else
					        {
						        MessageBox.Show("SetRotax", Localize.ProfileNotApplied);
					        }
				        }
			        }
		        }

		public override bool IsDeviceValid(Device value)
		{
		    // Accepts only the profile interface of the matching VID/PID. It also records the
		    // highest revision seen into rev.
		    if (value.Vid == 0x0738 && value.Pid == 0x0C13 && value.Interface == PROFILE_DEVICE_INTERFACE_NUMBER)
		    {
				if (value.Rev > rev)
					rev = value.Rev;

				return true;
			}
		
			return false;
		}

		public bool IsSecondDeviceValid(Device value)
		{
		    // Same device match on interface 0, which is used only as a second input listener.
		    if (value.Vid == 0x0738 && value.Pid == 0x0C13 && value.Interface == 0)
		    {
				if (value.Rev > rev)
					rev = value.Rev;

				return true;
			}
			
			return false;
		}

		public override void SendProfileToDevice(Saitek.ProfileEditorControl.ProfileDoc profile, ProfileDevice profileDevice, byte profileSlot)
		{
			// Saves first so m_sensorSettings holds the edited values before GetStoredProfile and
			// the byte patching read them.
			m_sensorSettings.SaveProfileSettings();
			Profile storedProfile = GetStoredProfile(profile, m_sensorSettings, profileSlot);

			// Nothing else is sent unless the name write succeeds.
			if (SetProfileName(profileSlot, profile.CurrentProfile.Name))
			{
				// Macros are sent first so the macro numbers written into button records refer to
				// data already on the device.
				SendCommandsToDevice(profileSlot, storedProfile);
				SendProfileDataToDevice(profileSlot, storedProfile);

				// Drops the cache that SetProfileData just filled, so the next GetProfileData
				// reads what the device actually stored.
				if (m_profileData[profileSlot] != null)
				{
					m_profileData[profileSlot].Clear();
					m_profileData[profileSlot] = null;
				}
				
				m_selectedDpiLevel[profileSlot] = 0xFF;
			}
			else
			{
				MessageBox.Show("SendProfileToDevice", Localize.ProfileNameNotSet);
			}
		}

		public override void ResetToFactoryDefaults()
		{
			m_sensorSettings.ResetToDefaults();
			
			FireFactoryReset();

			// ProfileSlotCount comes from the base class. With 6 slots, slots 1 to 5 are cleared
			// and slot 0 is left alone.
			for (byte profileIndex = 1; profileIndex < ProfileSlotCount; profileIndex++)
			{
				// Profile 0 is the System profile
				ClearProfile(profileIndex);
			}

			// Reselects the last recorded slot and reloads so the device applies the cleared data.
			SetSelectedProfile(m_selectedProfleSlot);
			ReloadData();

			MessageBox.Show(string.Empty, Localize.FactoryDefaultReset);
		}

		public override Guid GetProfileId(byte profileSlot)
		{
			// Return a new Guid if there is a profile name stored on the device.
			string profileName = this.GetProfileName(profileSlot);
			// A non-empty name without "error" counts as a stored profile. Each call creates a new
			// random Guid, so two calls for the same slot never return equal ids.
			if ((profileName != string.Empty) && (profileName.ToLower().Contains("error") == false))
			{
				return Guid.NewGuid();
			}
			return Guid.Empty;
		}

		public override void Dispose()
		{
			if (m_rawInputDevice != null)
			{
				m_rawInputDevice.Dispose();
				m_rawInputDevice = null;
			}
			if (m_rawInputDevice2 != null)
			{
				m_rawInputDevice2.Dispose();
				m_rawInputDevice2 = null;
			}
			
			base.Dispose();
		}

		protected override void Event_OnDeviceAdded(object sender, DeviceChangeEventArgs e)
		{
			base.Event_OnDeviceAdded(sender, e);
		
			// The profile interface gets a fresh listener, replacing any old one, and slots 1 to 5
			// are preloaded into the caches. Exceptions are swallowed so a failed attach does not
			// escape the device event.
			if (IsDeviceValid(e.Device))
			{
				try
				{
					if (m_rawInputDevice != null)
						m_rawInputDevice.Dispose();
					m_rawInputDevice = new RawInputDevice(e.Device.LinkName);
					m_rawInputDevice.HidDataReceived += Event_HidDataReceived;
					m_rawInputDevice.StartListenInput();

					// preload profile data if possible
					for (int i = 1; i < NUMBER_OF_PROFILE_SLOTS; i++)
						GetProfileData((byte)i);
				}
				catch
				{
				}
			}
			
			// Interface 0 only gets a listener, feeding the same handler.
			if (IsSecondDeviceValid(e.Device))
			{
				try
				{
					if (m_rawInputDevice2 != null)
						m_rawInputDevice2.Dispose();
					m_rawInputDevice2 = new RawInputDevice(e.Device.LinkName);
					m_rawInputDevice2.HidDataReceived += Event_HidDataReceived;
					m_rawInputDevice2.StartListenInput();
				}
				catch
				{
				}
			}
			
		}
		
		protected void Event_HidDataReceived(object sender, HidDataEventArgs e)
		{
			// Profile-switch report without a leading zero: byte 2 is the slot and byte 3 the DPI
			// level, each in its low nibble. A slot byte of 0x12 selects slot 3.
			if(e.Data[0]==0x03&&e.Data[1]==0xA0)//switch profile by ctrl_key in -fix profile mode- OR  in -dpi syncronous mode-
			{
				byte profileSlot = (byte) (e.Data[2] & 0x0F); // *** for factory reset 5 slots 0~0x05, for rotax control reset, includes 0x10~0x15)
				Trace.WriteLine("Profile Switch to " + profileSlot.ToString() + " +1");
				profileSlot ++;
				SelectProfile(profileSlot);
				
				//dpi change check sync mode
				byte dpiSelected =0;
				
				dpiSelected= (byte)(e.Data[3]&0x0F);
				// Stored under m_selectedProfleSlot as it stands after SelectProfile. That value
				// must stay below the slot count.
				m_selectedDpiLevel[m_selectedProfleSlot] = dpiSelected;
				Trace.WriteLine("DPI Switch to "+dpiSelected.ToString());
			}
			else if(e.Data[0]==0x00 && e.Data[1]==0x03 && e.Data[2]==0xA0)
			{
				// Same switch report shifted one byte right by a leading 0x00.
				byte profileSlot = (byte) (e.Data[3] & 0x0F); // w/o rotax control 0x01~0x05, w. rotax control 0x01~0x05, 0x11~0x15
				
				Trace.WriteLine("Profile Switch to " + profileSlot.ToString() + " +1");
				profileSlot ++;
				SelectProfile(profileSlot);
				byte dpiSelected =0;
				dpiSelected= (byte)(e.Data[4]&0x0F);
				m_selectedDpiLevel[m_selectedProfleSlot] = dpiSelected;
				Trace.WriteLine("DPI Switch to "+dpiSelected.ToString());
			}
			else if(e.Data[0]==0x03 && e.Data[1]==0xAB)
			{
				// Calibration status report: 0 is started, 1 succeeded, 2 failed. Other values are
				// ignored.
				switch(e.Data[2])
				{
				default:
					break;
				case 0:
					if (CalibrateStarted != null)
					CalibrateStarted(this, null);
					break;
				case 1:
					if (CalibrateSucceeded != null)
					CalibrateSucceeded(this, null);
					break;
				case 2:
					if (CalibrateFailed != null)
					CalibrateFailed(this, null);
					break;
				}
			}
		}

		protected override SupportedSensors GetInstalledSensor(ProfileDevice device)
		{
			// if m1 is connected, it's always m1's sensor
			return SupportedSensors.PMW3389;
		}
		
		protected override List<byte[]> BuildSettingResetPackets(SupportedSensors ignore)
		{
			// Builds reset packets from fresh default settings, so the user's current
			// m_sensorSettings is not touched.
			var settings = new MojoM1.Pages.Programming.PMW3389.SensorSettings();
			settings.ResetToDefaults();
			return settings.ToFeatureBlock();
		}
		
		// ***************************************************************************************************
		//          PRIVATE        PRIVATE        PRIVATE        PRIVATE        PRIVATE        PRIVATE        
		// ***************************************************************************************************
		private Saitek.ProfileControl.StoredProfiles.Profile GetStoredProfile(Saitek.ProfileEditorControl.ProfileDoc profile, ISensorSettings sensorSettings, byte profileSlot)
		{
			Saitek.ProfileControl.StoredProfiles.Profile storedProfile = null;
			
			// GetProfilePackets fills storedProfile through its out parameter, and the packets it
			// would also produce are not used here.
			GetProfilePackets(profile, sensorSettings, profileSlot, out storedProfile);

			return storedProfile;
		}

		// 1KHz:1, 500Hz:2, 250Hz:4, 125Hz:8
		private void UpdateProfileDataForPollRate(byte[] profileData, int index)
		{
			// The whole byte is rebuilt, so any upper-nibble bits read from the device are
			// cleared. A poll rate outside the four cases leaves 0, which PrintProfileData shows
			// as 2000.
			profileData[index] = 0x00;

			profileData[index] &= 0xF0;

			switch (m_sensorSettings.SensorData.PollRate.Value)
			{
			case Saitek.Devices.Sensors.PollRate.Hz.Hz1000:
				profileData[index] |= 0x01;
				break;
			case Saitek.Devices.Sensors.PollRate.Hz.Hz500:
				profileData[index] |= 0x02;
				break;
			case Saitek.Devices.Sensors.PollRate.Hz.Hz250:
				profileData[index] |= 0x04;
				break;
			case Saitek.Devices.Sensors.PollRate.Hz.Hz125:
				profileData[index] |= 0x08;
				break;
			}
		}

		private void SendProfileDataToDevice(byte profileSlot, Profile storedProfile)
		{
			// Works on a copy of the cached or freshly read image, so only the bytes patched below
			// change relative to the device.
			var profileData = GetProfileData(profileSlot);

			if (profileData != null)
			{
				// Byte 0 holds the poll rate, byte 5 angle snap and byte 6 debounce.
				// UpdateProfileDataForDpi at 19 keeps byte 19, sets byte 20 to 0xFF and fills the
				// DPI pairs from 21.
				UpdateProfileDataForPollRate(profileData, 0);
				UpdateProfileDataForAngleSnap(profileData, 5);

				// button debounce time
				profileData[6] = 0x10;

				// For full profile control, we must send all the DPI levels and the correct
				// levels to be visible in the dropdown
				UpdateProfileDataForDpi(profileData, 19);
				// All button records go back to their defaults first, so a button with no
				// programming or feature mapping ends up with its default function.
				ResetProfileDataForButton(profileData);


				// The later writer wins on a shared button. Here feature mappings overwrite the
				// function byte of programmed buttons, and UpdateProgrammingPage then removes
				// those commands from the editor. In the other branch, programming overwrites
				// feature mappings.
				if (ButtonFor == 2 || ButtonFor == 3)
				{
					List<ButtonId> assignedProgrammingButtonIds = UpdateProfileDataForButton(profileData, storedProfile, profileSlot);
					List<ButtonId> assignedFeatureMappingButtonIds = UpdateProfileDataForFeatureMapping(profileData);
					UpdateProgrammingPage(assignedProgrammingButtonIds, assignedFeatureMappingButtonIds);
				}
				else
				{
					List<ButtonId> assignedFeatureMappingButtonIds = UpdateProfileDataForFeatureMapping(profileData);
					List<ButtonId> assignedProgrammingButtonIds = UpdateProfileDataForButton(profileData, storedProfile, profileSlot);
					UpdateProfileSettingPage(assignedProgrammingButtonIds, assignedFeatureMappingButtonIds);
				}

				// LED data starts at 183, right after the last button record (173 + 2 x 5).
				UpdateProfileDataForLed(profileData, 183);

				// don't send when the left button is no longer the left button unless confirmed
				bool bLeftButtonAble = true;
				// The default left-button record starts 0x01, 0x01, so any other first two bytes
				// need confirmation. Answering No skips the profile write, although the name and
				// macros are already on the device.
				if (profileData[INDEX_BUTTON] != 0x01 || profileData[54] != 0x01)
				{
					bLeftButtonAble = System.Windows.MessageBox.Show(Localize.LeftButtonWarning, "", System.Windows.MessageBoxButton.YesNo, System.Windows.MessageBoxImage.Warning) == System.Windows.MessageBoxResult.Yes;
				}
				
				if (bLeftButtonAble)
				{
					// The order is select slot, write data, then reload. The reload only happens
					// after a confirmed write.
					SetSelectedProfile(profileSlot);	//set profile slot  first

					if (SetProfileData(profileSlot, profileData))	//set profile data before update profile
					{
						if (ReloadData())	//update new profile data
						{
							MessageBox.Show(string.Empty, Localize.ProfileApplied);
						}
						else
						{
							MessageBox.Show("SendProfileToDevice", Localize.ProfileNotReloaded);
						}
					}
					else
					{
						MessageBox.Show("SendProfileToDevice", Localize.ProfileNotApplied);
					}
				}

			}
			else
			{
				MessageBox.Show("SendProfileToDevice", Localize.ProfileDataNotGet);
			}
		}

		private void SendCommandsToDevice(byte profileSlot, Profile storedProfile)
		{
			// Block-type codes that start each macro block.
			var blockTypeMap = new Dictionary<ActionBlock.Type, byte> {
				{ ActionBlock.Type.Down, 0x05 },
				{ ActionBlock.Type.UpDown, 0x07 },
				{ ActionBlock.Type.Up, 0x01 }
			};

			// Only buttons that GetProgrammedButtonFunctionCode classifies as macros get macro
			// data.
			for (int i = 0; i < m_buttonIdMap.Length; i++)
			{
				ButtonId buttonId = m_buttonIdMap[i];

				if (buttonId == ButtonId.Undefined)
					continue;

				byte buttonFunctionCode = GetProgrammedButtonFunctionCode(buttonId, storedProfile);
				if (buttonFunctionCode != FUNCTIONCODE_MACRO)
					continue;

				ProgrammableSection section = storedProfile.ProgrammableSections[(byte)buttonId];

				if (section.IsAssigned == false)
					continue;

				foreach (Command command in storedProfile.Commands)
				{
					if (object.Equals(command.Id, section.Assignment))
					{
						ProfileStrings.SetString(new byte[50], 0, command.Name);
						
						List<byte> macroData = new List<byte>();

						foreach (ActionBlock.Type type in blockTypeMap.Keys)
						{
							ActionBlock actionBlock = command.GetActionBlock(type);
							if (actionBlock == null || actionBlock.Count == 0)
								continue;

							List<byte> blockData = new List<byte>();
							
							foreach (Action action in actionBlock.Children)
							{
								// time out has 3byte length.
								switch (action.EndPoint)
								{
								case Action.EndPointType.Keyboard:
									// A non-zero timeout is emitted first as 0x01 plus a
									// little-endian 16-bit delay. Modifiers 0xE0 to 0xE7 become
									// 0x70 + n on press and 0xF0 + n on release, so LShift (0xE1)
									// gives 0x71 and 0xF1. Keys 0x04 to 0x6E are sent as the
									// usage, with 0x80 set on release. Other usages are dropped.
									if (action.Timeout != 0)
									{
										blockData.Add(0x01);
										blockData.Add(Convert.ToByte(action.Timeout & 0xFF));
										blockData.Add(Convert.ToByte(action.Timeout >> 8));
									}

									if (action.Usage >= 0xE0 && action.Usage <= 0xE7)
									{
										blockData.Add(action.Value == 1 ? (byte)(0x70 + (action.Usage - 0xE0)) : (byte)(0xF0 + (action.Usage - 0xE0)));
									}
									else if (action.Usage >= 0x04 && action.Usage <= 0x6E)
									{
										blockData.Add(action.Value == 1 ? (byte)action.Usage : (byte)(action.Usage | 0x80));
									}

									break;
								case Action.EndPointType.Mouse:
									if (action.Timeout != 0)
									{
										blockData.Add(0x01);
										blockData.Add(Convert.ToByte(action.Timeout & 0xFF));
										blockData.Add(Convert.ToByte(action.Timeout >> 8));
									}

									// Wheel up is 0xFE and wheel down 0x7E. Other wheel values add
									// nothing.
									if (action.Page == (ushort)DevicePageId.GenericDesktop)
									{
										if (action.Usage == 0x38)
										{
											switch (action.Value)
											{
											case 0x01:
												blockData.Add(0xFE);	// Mouse wheel rotated up
												break;
											case 0xFF:
												blockData.Add(0x7E);	// Mouse wheel rotated down
												break;
											}
										}
									}
									else if (action.Page == (ushort)DevicePageId.Button)
									{
										// Button usage u becomes 0x78 + u - 1 on press and 0xF8 +
										// u - 1 on release, so button 2 gives 0x79 and 0xF9.
										blockData.Add(action.Value == 1 ? (byte)(0x78 + (action.Usage - 1)) : (byte)(0xF8 + (action.Usage - 1)));
									}

									break;
								case Action.EndPointType.Consumer:
									// Each consumer action becomes two 4-byte records: 0x03 with
									// the little-endian usage and a zero, then 0x03 with three
									// zeros.
									blockData.Add(0x03);
									blockData.Add((byte)(action.Usage & 0xFF));
									blockData.Add((byte)(action.Usage >> 8));
									blockData.Add(0x00);

									blockData.Add(0x03);
									blockData.Add(0x00);
									blockData.Add(0x00);
									blockData.Add(0x00);
									break;
								}
							}

							// With PlayBack set, the Down block is tagged with the UpDown code
							// 0x07 instead of 0x05.
							if (command.PlayBack && type == ActionBlock.Type.Down)
							{
								macroData.Add(blockTypeMap[ActionBlock.Type.UpDown]);
							}
							else
							{
								macroData.Add(blockTypeMap[type]);
							}

							// The block header is the type, 0x00, 0x01 and the little-endian
							// payload length. A Down block holding only a press of usage 0x04
							// becomes 05 00 01 01 00 04.
							macroData.Add(0x00);	// Repeat count
							macroData.Add(0x01);	// Repeat count
							macroData.Add(Convert.ToByte(blockData.Count & 0xFF));		// Command length
							macroData.Add(Convert.ToByte(blockData.Count >> 8));		// Command length

							macroData.AddRange(blockData);
						}

						if (macroData.Count > MACRO_SIZE)
						{
							MessageBox.Show(string.Empty, Localize.TooLongMacro);
						}
						else
						{
							// Macro number is the button position plus 10 per slot above slot 1.
							// Slot 2, button 3 gives 13, the same number
							// UpdateProfileDataForButton writes into that button's record.
							SetMacroData(Convert.ToByte(i + (profileSlot - 1) * m_buttonIdMap.Length), macroData.ToArray());
						}
					}
				}
			}
		}

		private void UpdateProfileDataForAngleSnap(byte[] profileData, int index)
		{
			// 0x80 means on. PrintProfileData treats any non-zero value as enabled.
			profileData[index] = m_sensorSettings.SensorData.AngleSnap.Value ? (byte)0x80 : (byte)0x00;
		}

		private void UpdateProfileDataForLiftOffHeight(byte[] profileData, int index)
		{
			// Low to VeryHigh map to 0 to 3. Any other value leaves the byte as read from the
			// device.
			switch (m_sensorSettings.SensorData.LiftHeight.Value)
			{
			case LiftHeight.Distance.Low:
				profileData[index] = 0x00;
				break;

			case LiftHeight.Distance.Medium:
				profileData[index] = 0x01;
				break;

			case LiftHeight.Distance.High:
				profileData[index] = 0x02;
				break;

			case LiftHeight.Distance.VeryHigh:
				profileData[index] = 0x03;
				break;
			}
		}

		private void UpdateProfileDataForDpi(byte[] profileData, int index)
		{
			// The byte at index (19, the level count and current level) is left unchanged. The
			// next byte is forced to 0xFF, and the pairs start after it.
			index++;
			profileData[index] = 0xFF;	// change to new F/W
			index++;

			foreach (DpiValue value in m_sensorSettings.SensorData.DpiValues.Values)
			{
				// Each level takes four bytes: X then Y, each a little-endian step count. 1600 DPI
				// becomes 0x10, 0x00.
				profileData[index++] = Convert.ToByte((value.XAxis / dpi_per_step) & 0xFF);
				profileData[index++] = Convert.ToByte((value.XAxis / dpi_per_step) >> 8);
				profileData[index++] = Convert.ToByte((value.YAxis / dpi_per_step) & 0xFF);
				profileData[index++] = Convert.ToByte((value.YAxis / dpi_per_step) >> 8);
			}
		}

		private void UpdateProfileDataForDpiAccelerate(byte[] profileData, int index)
		{
			foreach (DpiValue value in m_sensorSettings.SensorData.DpiValues.Values)
			{
				int accelerate = 11;
				if (value.XAxis > 16000)
				{
					accelerate += (value.XAxis - 16000) / dpi_per_step;
				}

				profileData[index++] = Convert.ToByte(accelerate & 0xFF);
				profileData[index++] = Convert.ToByte(accelerate >> 8);

				accelerate = 11;
				if (value.YAxis > 16000)
				{
					accelerate += (value.YAxis - 16000) / dpi_per_step;
				}

				profileData[index++] = Convert.ToByte(accelerate & 0xFF);
				profileData[index++] = Convert.ToByte(accelerate >> 8);
			}
		}

		private List<ButtonId> UpdateProfileDataForButton(byte[] profileData, Profile storedProfile, byte profileSlot)
		{
			List<ButtonId> assignedButtonIds = new List<ButtonId>();

			foreach (ButtonId buttonId in m_buttonIdMap)
			{
				if (buttonId == ButtonId.Undefined)
				{
					continue;
				}

				// Codes other than keyboard, consumer or macro leave the default record from
				// ResetProfileDataForButton.
				int buttonAddress = getButtonAddr((byte)buttonId);
				byte functionCode = GetProgrammedButtonFunctionCode(buttonId, storedProfile);
				switch (functionCode)
				{
				case FUNCTIONCODE_KEYBOARD:
					UpdateProfileDataForButtonKeyboard(profileData, buttonAddress, buttonId, storedProfile);
					assignedButtonIds.Add(buttonId);
					break;
				case FUNCTIONCODE_CONSUMER:
					UpdateProfileDataForButtonConsumer(profileData, buttonAddress, buttonId, storedProfile);
					assignedButtonIds.Add(buttonId);
					break;
				case FUNCTIONCODE_MACRO:
					profileData[buttonAddress++] = functionCode;
					// The macro number follows the same formula as SendCommandsToDevice, so the
					// record refers to the macro just uploaded.
					profileData[buttonAddress] = Convert.ToByte((byte)buttonId + (profileSlot - 1) * m_buttonIdMap.Length);
					assignedButtonIds.Add(buttonId);
					break;
				}
			}

			return assignedButtonIds;
		}

		private void UpdateProfileDataForButtonKeyboard(byte[] profileData, int index, ButtonId buttonId, Profile storedProfile)
		{
			byte value = 0x00;
			byte[] keys = new byte[3];

			ProgrammableSection section = storedProfile.ProgrammableSections[(byte)buttonId];

			if (section.IsAssigned)
			{
				foreach (Command command in storedProfile.Commands)
				{
					if (object.Equals(command.Id, section.Assignment))
					{
						ActionBlock actionBlockDown = command.GetActionBlock(ActionBlock.Type.Down);

						if (actionBlockDown != null && actionBlockDown.Count > 0 && actionBlockDown.Children.Count > 0)
						{
							// Keeps the first action per usage, so each key's press and release
							// count once.
							List<Action> actions = actionBlockDown.Children.GroupBy(a => a.Usage).Select(g => g.First()).ToList();

							int i = 0;
							foreach (Action action in actions)
							{
								if (action.Usage >= 0xE0 && action.Usage <= 0xE7)	// It is modifer key (LCtrl, LShift, LAlt, LWin, RCtrl, RShift, RAlt, RWin)
								{
									// Modifiers are packed as bits. Ctrl+Shift+C gives 0x03 with
									// keys {0x06, 0, 0}. The classifier has already limited keys
									// to three, so keys[] cannot overflow.
									value = Convert.ToByte(value | (1 << (action.Usage - 0xE0)));
								}
								else if (action.Usage >= 0x04 && action.Usage <= 0x6E)	// It is key
								{
									keys[i++] = (byte)action.Usage;
								}
							}
						}
					}
				}
			}
			
			// An unassigned section still produces a keyboard record, with all data bytes zero.
			profileData[index++] = FUNCTIONCODE_KEYBOARD;
			profileData[index++] = value;
			profileData[index++] = keys[0];
			profileData[index++] = keys[1];
			profileData[index++] = keys[2];
		}

		private void UpdateProfileDataForButtonConsumer(byte[] profileData, int index, ButtonId buttonId, Profile storedProfile)
		{
			byte lsb = 0x00;
			byte msb = 0x00;

			ProgrammableSection section = storedProfile.ProgrammableSections[(byte)buttonId];

			if (section.IsAssigned)
			{
				foreach (Command command in storedProfile.Commands)
				{
					if (object.Equals(command.Id, section.Assignment))
					{
						ActionBlock actionBlockDown = command.GetActionBlock(ActionBlock.Type.Down);

						if (actionBlockDown != null && actionBlockDown.Count > 0 && actionBlockDown.Children.Count > 0)
						{
							List<Action> actions = actionBlockDown.Children.GroupBy(a => a.Usage).Select(g => g.First()).ToList();

							// If several distinct usages exist, the last one wins. Its 16-bit
							// usage is stored little-endian.
							foreach (Action action in actions)
							{
								lsb = (byte)(action.Usage & 0xFF);
								msb = (byte)(action.Usage >> 8 & 0xFF);
							}
						}
					}
				}
			}
			
			profileData[index++] = FUNCTIONCODE_CONSUMER;
			profileData[index++] = lsb;
			profileData[index++] = msb;
			profileData[index++] = 0x00;
			profileData[index++] = 0x00;
		}

		private void UpdateProfileDataForLed(byte[] profileData, int index)
		{
			int zone = 0;

			// Layout depends on the effect type. Off and unknown effects write only a 0x00 type
			// byte and leave the remaining LED bytes as read.
			switch (m_sensorSettings.LedEffect.CurrentEffectType)
			{
			case LedEffect.EffectType.Off:
				profileData[index++] = 0x00;
				return;

			case LedEffect.EffectType.Static:
				// Static writes 0x01, skips 7 bytes, then writes 0xFF and colour zone 0 as R, G,
				// B. The skipped bytes keep their previous values.
				profileData[index++] = 0x01;
				index += 7;
				profileData[index++] = 0xFF;
				profileData[index++] = m_sensorSettings.ColourZones[zone].R;
				profileData[index++] = m_sensorSettings.ColourZones[zone].G;
				profileData[index++] = m_sensorSettings.ColourZones[zone].B;
				index += 186;
				break;

			case LedEffect.EffectType.ColourShift:
				profileData[index++] = 0x02;
				// Speed is sent in thousandths as a little-endian 16-bit value, so 3000 becomes 3,
				// 0.
				profileData[index++] = (byte)(m_sensorSettings.LedEffect.Speed / 1000 & 0xFF);
				profileData[index++] = (byte)(m_sensorSettings.LedEffect.Speed / 1000 >> 8);
				index += 4;
				profileData[index++] = 0x01;
				profileData[index++] = 0xFF;
				profileData[index++] = m_sensorSettings.ColourZones[zone].R;
				profileData[index++] = m_sensorSettings.ColourZones[zone].G;
				profileData[index++] = m_sensorSettings.ColourZones[zone].B;
				index += 175;
				break;

			case LedEffect.EffectType.BreathingWhole:
				// Breathing writes the speed three times and then 0x07. Seven groups follow, each
				// a brightness byte and three fixed bytes, for 36 bytes in all (183 to 218).
				profileData[index++] = 0x04;
				profileData[index++] = (byte)(m_sensorSettings.LedEffect.Speed / 1000 & 0xFF);
				profileData[index++] = (byte)(m_sensorSettings.LedEffect.Speed / 1000 >> 8);
				profileData[index++] = (byte)(m_sensorSettings.LedEffect.Speed / 1000 & 0xFF);
				profileData[index++] = (byte)(m_sensorSettings.LedEffect.Speed / 1000 >> 8);
				profileData[index++] = (byte)(m_sensorSettings.LedEffect.Speed / 1000 & 0xFF);
				profileData[index++] = (byte)(m_sensorSettings.LedEffect.Speed / 1000 >> 8);
				profileData[index++] = 0x07;
				profileData[index++] = (byte)m_sensorSettings.LedEffect.Brightness;
				profileData[index++] = 0xFF;
				profileData[index++] = 0x00;
				profileData[index++] = 0x00;
				profileData[index++] = (byte)m_sensorSettings.LedEffect.Brightness;
				profileData[index++] = 0xFF;
				profileData[index++] = 0xA5;
				profileData[index++] = 0x00;
				profileData[index++] = (byte)m_sensorSettings.LedEffect.Brightness;
				profileData[index++] = 0xFF;
				profileData[index++] = 0xFF;
				profileData[index++] = 0x00;
				profileData[index++] = (byte)m_sensorSettings.LedEffect.Brightness;
				profileData[index++] = 0x00;
				profileData[index++] = 0xFF;
				profileData[index++] = 0x00;
				profileData[index++] = (byte)m_sensorSettings.LedEffect.Brightness;
				profileData[index++] = 0x00;
				profileData[index++] = 0x00;
				profileData[index++] = 0xFF;
				profileData[index++] = (byte)m_sensorSettings.LedEffect.Brightness;
				profileData[index++] = 0x98;
				profileData[index++] = 0x00;
				profileData[index++] = 0xFF;
				profileData[index++] = (byte)m_sensorSettings.LedEffect.Brightness;
				profileData[index++] = 0xFF;
				profileData[index++] = 0x00;
				profileData[index++] = 0xFF;
				index += 96;
				break;
			default:
				profileData[index++] = 0x00;
				return;
			}
		}
		
		private void UpdateProfileDataForRotax(byte[] profileData, int index)
		{
		        // The cast wraps negative angles, so -10 is stored as 0xF6, which GetCurrentRotax
		        // reads back as -10.
		        byte rotax_angle = (byte)m_sensorSettings.SensorData.Rotax.Angle;
		        profileData[index] = rotax_angle;
		}
		
		private List<ButtonId> UpdateProfileDataForFeatureMapping(byte[] profileData)
		{

			// buttonIndexes lists ButtonId values in id order, so the feature map's button index
			// converts directly to a ButtonId.
			List<ButtonId> assignedButtonIds = new List<ButtonId>();

			// A list of our supported mappings and the firmware represenations
			ButtonId[] buttonIndexes = new ButtonId[] {
					ButtonId.LeftMouseButton, ButtonId.RightMouseButton, ButtonId.ScrollWheelClick, ButtonId.Back,
					ButtonId.Forwards, ButtonId.DPICycleButton, ButtonId.RBack, ButtonId.RForwards,
					ButtonId.ScrollWheelBack, ButtonId.ScrollWheelForwards
				};

			// Function codes written for each feature. 0x0B is also the DPI button's default code.
			Dictionary<FeatureMapping.Id, byte> featureMappingDictionary = new Dictionary<FeatureMapping.Id, byte> {
					{ FeatureMapping.Id.DpiCycle, 0x0B },
					{ FeatureMapping.Id.ReportRateCycle, 0x0A },
					{ FeatureMapping.Id.LedEffectOff, 0x09 },
					{ FeatureMapping.Id.PrecisionAim, 0x10 }
				};

			foreach (FeatureMapping.Id id in featureMappingDictionary.Keys)
			{
				// 0xFF means the feature has no button.
				byte buttonIndex = m_sensorSettings.FeatureMap.GetFeatureAssignment(id);

				if (buttonIndex != 0xFF)
				{
					foreach (var buttonId in m_buttonIdMap)
					{

						int buttonAddress = getButtonAddr((byte)buttonId);

						// Update a button is aleady mapped
						if (buttonId == buttonIndexes[buttonIndex])
						{
							// Only the function byte changes, except for precision aim, which also
							// fills bytes 1 and 2.
							profileData[buttonAddress] = featureMappingDictionary[id];

							if (id == FeatureMapping.Id.PrecisionAim)
							{
								// PRECISION AIM X BECAME Y AND Y BECAME X
								ushort v = m_sensorSettings.PrecisionAim.Value.YAxis;
								// Y goes to byte 1 and X to byte 2, in 100-DPI steps, so 400
								// becomes 4.
								profileData[buttonAddress + 1] = Convert.ToByte(v / dpi_per_step);

								v = m_sensorSettings.PrecisionAim.Value.XAxis;
								profileData[buttonAddress + 2] = Convert.ToByte(v / dpi_per_step);
							}

							assignedButtonIds.Add(buttonId);
						}
					}
				}
				else
				{
					// An unmapped DPI cycle disables the DPI button with code 0xFF. The other
					// features leave the defaults untouched.
					Dictionary<FeatureMapping.Id, ButtonId> buttonUnavailableDictionary = new Dictionary<FeatureMapping.Id, ButtonId> {
					{ FeatureMapping.Id.DpiCycle, ButtonId.DPICycleButton },
					{ FeatureMapping.Id.ReportRateCycle, ButtonId.UnSelected },
					{ FeatureMapping.Id.LedEffectOff, ButtonId.UnSelected },
					{ FeatureMapping.Id.PrecisionAim, ButtonId.UnSelected },

					};
					if (buttonUnavailableDictionary[id] != ButtonId.UnSelected)
					{
						int buttonAddress = getButtonAddr((byte)(buttonUnavailableDictionary[id]));
						profileData[buttonAddress] = 0xFF;
					}
				}
			}

			return assignedButtonIds;
		}
		private int getButtonAddr(int buttonId)
		{
			// Button 9 is at 173 + 5 = 178 and button 7 at 53 + 35 = 88.
			if (buttonId >= 8)
			{
				return INDEX_BUTTON2 + (buttonId - 8) * BUTTON_LENGTH;
			}
			return INDEX_BUTTON + buttonId * BUTTON_LENGTH;
		}
		private void ResetProfileDataForButton(byte[] profileData)
		{
			// Set each button to its default.
			Dictionary<ButtonId, byte[]> m_singleToDefaults = new Dictionary<ButtonId, byte[]>
			{
			    {ButtonId.LeftMouseButton,  new byte[] { 0x01, 0x01, 0x00, 0x00, 0x00 }},
				{ButtonId.RightMouseButton, new byte[] { 0x01, 0x02, 0x00, 0x00, 0x00 }},
				{ButtonId.ScrollWheelClick, new byte[] { 0x01, 0x04, 0x00, 0x00, 0x00 }},
				{ButtonId.Back,             new byte[] { 0x01, 0x08, 0x00, 0x00, 0x00 }},

				{ButtonId.Forwards,         new byte[] { 0x01, 0x10, 0x00, 0x00, 0x00 }},
				{ButtonId.DPICycleButton,   new byte[] { 0x0B, 0x00, 0x00, 0x00, 0x00 }},
				{ButtonId.RBack,            new byte[] { 0x01, 0x08, 0x00, 0x00, 0x00 }},
				{ButtonId.RForwards,        new byte[] { 0x01, 0x10, 0x00, 0x00, 0x00 }},

				{ButtonId.ScrollWheelBack,  new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00 }},
				{ButtonId.ScrollWheelForwards,new byte[]{ 0x00, 0x01, 0x00, 0x00, 0x00 }},
			};			

			// Defaults use code 0x01 with one mouse-button bit, 0x0B for DPI cycle, and code 0x00
			// with selector 0 or 1 for the wheel. The R buttons share the Back and Forwards bits.
			foreach (ButtonId buttonId in m_buttonIdMap)
			{
				if (buttonId != ButtonId.Undefined)
				{
					Array.Copy(m_singleToDefaults[buttonId], 0, profileData, getButtonAddr((byte)buttonId), BUTTON_LENGTH);
				}
			}

		}

		private void UpdateProgrammingPage(List<ButtonId> assignedProgrammingButtonIds, List<ButtonId> assignedFeatureMappingButtonIds)
		{
			// A button that is both programmed and feature-mapped now carries the feature code in
			// its record. Its command is therefore removed from the editor's control assignment.
			var buttonIdOverlaps = assignedProgrammingButtonIds.AsQueryable().Intersect(assignedFeatureMappingButtonIds);
			foreach (ButtonId buttonId in buttonIdOverlaps)
			{
				// Un-assign button assignment
				ProfileOperations.RemoveCommandFromControl(ControlAssignments[(byte)buttonId].Id, ControlAssignments[(byte)buttonId].Band);
			}
		}
		private void UpdateProfileSettingPage(List<ButtonId> assignedProgrammingButtonIds, List<ButtonId> assignedFeatureMappingButtonIds)
		{
			// currently nothing depends by buttons at setting page
			var buttonIdOverlaps = assignedProgrammingButtonIds.AsQueryable().Intersect(assignedFeatureMappingButtonIds);
			foreach (ButtonId buttonId in buttonIdOverlaps)
			{
			}
		}
		
		private byte GetProgrammedButtonFunctionCode(ButtonId buttonId, Profile storedProfile)
		{
			// Returns FUNCTIONCODE_INVALID when the section is unassigned, when no command
			// matches, or when the matching command has an empty Down block.
			byte value = FUNCTIONCODE_INVALID;

			ProgrammableSection section = storedProfile.ProgrammableSections[(byte)buttonId];

			if (section.IsAssigned)
			{
				foreach (Command command in storedProfile.Commands)
				{
					if (object.Equals(command.Id, section.Assignment))
					{
						ActionBlock actionBlock = command.GetActionBlock(ActionBlock.Type.Down);
						if (actionBlock == null || actionBlock.Count == 0 || actionBlock.Children.Count == 0)
							break;

						// Counts run on distinct usages, so a press and a release of one key count
						// once.
						List<Action> distinctActionList = actionBlock.Children.GroupBy(a => a.Usage).Select(g => g.First()).ToList();

						int keyboardCount = distinctActionList.Count(a => a.EndPoint == Action.EndPointType.Keyboard);
						int consumerCount = distinctActionList.Count(a => a.EndPoint == Action.EndPointType.Consumer);
						int timeoutCount = actionBlock.Children.Count(a => a.Timeout != 0);

						if (keyboardCount == distinctActionList.Count)
						{
							int keyboardModifierCount = distinctActionList.Count(a => a.Usage >= 0xE0 && a.Usage <= 0xE7);
							int keyCount = distinctActionList.Count(a => a.Usage >= 0x04 && a.Usage <= 0x6E);

							// A simple combo needs at most 4 modifiers, at most 3 keys, no
							// timeouts, and at most two actions per usage. Ctrl+C pressed and
							// released is 4 actions against 2 x 2 = 4, so it is KEYBOARD. A key
							// pressed twice is 4 actions against 2, so it is MACRO.
							if (keyboardModifierCount <= 4 && keyCount <= 3 && timeoutCount == 0 && (keyboardModifierCount + keyCount) * 2 >= actionBlock.Children.Count)
							{
								value = FUNCTIONCODE_KEYBOARD;
								break;
							}
							
							value = FUNCTIONCODE_MACRO;
							break;
						}
						else if (consumerCount == distinctActionList.Count)
						{
							// All-consumer actions become one consumer record. Any other mix is
							// sent as a macro.
							value = FUNCTIONCODE_CONSUMER;
							break;
						}
						else
						{
							value = FUNCTIONCODE_MACRO;
							break;
						}
					}
				}
			}

			return value;
		}
	}
}
