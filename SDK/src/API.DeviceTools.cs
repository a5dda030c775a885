/*
 * Builds vendor command packets for LED tests, firmware queries and battery readings and passes
 * them to SendCommand, GetFeature or SendInterrupt_Out; every device method first checks UseDevice
 * and returns false when it is empty. Link settings for profiles 0 to 5 live as values under a
 * per-model key in the current user's registry. writeLinkProgramRegister writes them, while
 * GetLinkProfileData and IsLinkProgramEnabled read them back. Enable_API_LinkProgram starts a
 * background worker that polls the foreground process and uses those values to switch
 * ProfileData.ProfileNum. The last three methods convert DPI values between sensor and UI scales
 * according to SensorID, updating the shared DPIStep as they go.
 */
namespace SDK;
public
partial class API
{
	/// <summary>
	/// For RGB 0, 1 or 2 it sends an all-zero packet with fourth byte 3, then selector RGB, and 400
	/// ms later selector RGB + 3. Only the last send decides the result. For example, RGB 1 sends
	/// selectors 1 and then 4. Any RGB of 3 or more sends a single packet whose fifth byte is 1
	/// instead.
	/// </summary>
	public static bool SetQuasatia_MP389_LEDTestMode(byte RGB)
	{
		// An empty UseDevice ends every device method in this file with false before anything is
		// sent.
		if (UseDevice == "")
		{
			return false;
		}
		if (RGB < 3)
		{
			SendCommand(new byte[]
			{
				0x0C,
				0xC4,
				3,
				3,
				0,
				0,
				0,
				0,
				0
			}, 10, 0u);
			SendCommand(new byte[]
			{
				0x0C,
				0xC4,
				3,
				1,
				RGB,
				0,
				0,
				0
			}, 10, 0u);
			System.Threading.Thread.Sleep(400);
			return SendCommand(new byte[]
			{
				0x0C,
				0xC4,
				3,
				1,
				(byte)(RGB + 3),
				0,
				0,
				0
			}, 10, 0u);
		}
		return SendCommand(new byte[]
		{
			0x0C,
			0xC4,
			3,
			3,
			1,
			0,
			0,
			0,
			0
		}, 10, 0u);
	}
	/// <summary>
	/// Sends one packet with the three colour bytes at positions 5 to 7. Color needs at least three
	/// entries, or indexing throws IndexOutOfRangeException.
	/// </summary>
	public static bool SetQuasatia_M390_LEDTestMode(byte[] Color)
	{
		if (UseDevice == "")
		{
			return false;
		}
		return SendCommand(new byte[]
		{
			0x0C,
			0xC4,
			3,
			3,
			1,
			Color[0],
			Color[1],
			Color[2],
			0
		}, 10, 0u);
	}
	/// <summary>
	/// Channels 0 to 2 are first zeroed, then each nonzero colour component turns its channel on at
	/// 255, and finally the exact triple is sent. Only that last send's result is returned. For
	/// example, Color {0, 128, 0} sends only channel 1 at 255, followed by the triple 0, 128, 0.
	/// </summary>
	public static bool SetQuasatia_M481_LEDTestMode(byte[] Color)
	{
		if (UseDevice == "")
		{
			return false;
		}
		// The byte counter runs i = 0, 1, 2, so each channel gets exactly one zeroing packet.
		for (byte i = 0; 3 > i; i += 1)
		{
			SendCommand(new byte[]
			{
				0x0C,
				0xC4,
				3,
				0,
				i,
				0
			}, 10, 0u);
		}
		if (Color[0] > 0)
		{
			SendCommand(new byte[]
			{
				0x0C,
				0xC4,
				3,
				1,
				0,
				255
			}, 10, 0u);
		}
		if (Color[1] > 0)
		{
			SendCommand(new byte[]
			{
				0x0C,
				0xC4,
				3,
				1,
				1,
				255
			}, 10, 0u);
		}
		if (Color[2] > 0)
		{
			SendCommand(new byte[]
			{
				0x0C,
				0xC4,
				3,
				1,
				2,
				255
			}, 10, 0u);
		}
		return SendCommand(new byte[]
		{
			0x0C,
			0xC4,
			3,
			4,
			2,
			1,
			Color[0],
			Color[1],
			Color[2]
		}, 10, 0u);
	}
	/// <summary>
	/// The method sends a cleared ten-byte packet, then a selector sequence picked by LEDRepeat,
	/// then four packets with fourth byte 4. The first of those four is all zeros, and the next
	/// three carry Color for sub-indices 0, 1 and 2. Color needs three entries.
	/// </summary>
	public static bool SetQuasatia_GM70_LEDTestMode(byte[] Color, byte LEDRepeat)
	{
		if (UseDevice == "")
		{
			return false;
		}
		byte[] value = new byte[]
		{
			0x0C,
			0xC4,
			3,
			3,
			0,
			0,
			0,
			0,
			0,
			0
		};
		SendCommand(value, 10, 0u);
		// 0 sends selectors 4 then 0, 1 sends 5 then 1, and 2 sends only 2. 3 or any other value
		// sends 4, 5 and 3, so LEDRepeat 7 behaves like 3.
		switch (LEDRepeat)
		{
		case 0:
			value = new byte[]
			{
				0x0C,
				0xC4,
				3,
				1,
				4,
				0,
				0,
				0,
				0,
				0
			};
			SendCommand(value, 10, 0u);
			value = new byte[]
			{
				0x0C,
				0xC4,
				3,
				1,
				0,
				0,
				0,
				0,
				0,
				0
			};
			SendCommand(value, 10, 0u);
			break;
		case 1:
			value = new byte[]
			{
				0x0C,
				0xC4,
				3,
				1,
				5,
				0,
				0,
				0,
				0,
				0
			};
			SendCommand(value, 10, 0u);
			value = new byte[]
			{
				0x0C,
				0xC4,
				3,
				1,
				1,
				0,
				0,
				0,
				0,
				0
			};
			SendCommand(value, 10, 0u);
			break;
		case 2:
			value = new byte[]
			{
				0x0C,
				0xC4,
				3,
				1,
				2,
				0,
				0,
				0,
				0,
				0
			};
			SendCommand(value, 10, 0u);
			break;
		case 3:
		default:
		{
			value = new byte[]
			{
				0x0C,
				0xC4,
				3,
				1,
				4,
				0,
				0,
				0,
				0,
				0
			};
			SendCommand(value, 10, 0u);
			value = new byte[]
			{
				0x0C,
				0xC4,
				3,
				1,
				5,
				0,
				0,
				0,
				0,
				0
			};
			SendCommand(value, 10, 0u);
			value = new byte[]
			{
				0x0C,
				0xC4,
				3,
				1,
				3,
				0,
				0,
				0,
				0,
				0
			};
			SendCommand(value, 10, 0u);
			break;
		}
		}
		// The same colour packets follow whichever branch ran.
		value = new byte[]
		{
			0x0C,
			0xC4,
			3,
			4,
			0,
			0,
			0,
			0,
			0,
			0
		};
		SendCommand(value, 10, 0u);
		value = new byte[]
		{
			0x0C,
			0xC4,
			3,
			4,
			1,
			0,
			Color[0],
			Color[1],
			Color[2],
			0
		};
		SendCommand(value, 10, 0u);
		value = new byte[]
		{
			0x0C,
			0xC4,
			3,
			4,
			1,
			1,
			Color[0],
			Color[1],
			Color[2],
			0
		};
		SendCommand(value, 10, 0u);
		value = new byte[]
		{
			0x0C,
			0xC4,
			3,
			4,
			1,
			2,
			Color[0],
			Color[1],
			Color[2],
			0
		};
		return SendCommand(value, 10, 0u);
	}
	/// <summary>
	/// The 58-byte frame holds 54 LED slots in bytes 4 to 57. A LEDCount below 54 puts 255 into
	/// that single slot and leaves the rest zero. 54 or more fills every slot with the colour
	/// components in turn.
	/// </summary>
	public static bool SetQuasatia_GM77V2_LEDTestMode(byte[] Color, byte LEDCount)
	{
		if (UseDevice == "")
		{
			return false;
		}
		byte[] array = new byte[58];
		byte b = 0;
		if (LEDCount < 54)
		{
			// Example: LEDCount 0 sets array[4], so the slot sum is 255 and the checksum becomes
			// (byte)(255 - 255 + 1) = 1.
			array[4 + LEDCount] = 255;
			for (int i = 4; 58 > i; i++)
			{
				b = (byte)(b + array[i]);
			}
		}
		else
		{
			for (int i = 4; 58 > i; i++)
			{
				// Slot k takes Color[k % 3], so slots 0, 3, 6 and so on get Color[0]. Color needs
				// three entries.
				array[i] = Color[(i - 4) % 3];
				b = (byte)(b + array[i]);
			}
		}
		// A zero sum keeps a zero checksum. Any other sum becomes 255 minus the sum plus
		// one, again wrapped to a byte. For example, a sum of 3 gives 253.
		if (b != 0)
		{
			b = (byte)(255 - b + 1);
		}
		// The header bytes are set after summing, so they stay out of the sum. With byte 3 holding
		// the checksum, bytes 3 to 57 add up to a multiple of 256.
		array[0] = 0x0F;
		array[1] = 0;
		array[2] = 0;
		array[3] = b;
		return SendCommand(array, 10, 0u);
	}
	/// <summary>
	/// Uses the same layout and checksum as the 58-byte frame above, but 85 bytes long with 81
	/// slots in bytes 4 to 84. A LEDCount of 81 or more fills every slot.
	/// </summary>
	public static bool SetQuasatia_GM77V2_LEDTestMode_85(byte[] Color, byte LEDCount)
	{
		if (UseDevice == "")
		{
			return false;
		}
		byte[] array = new byte[85];
		byte b = 0;
		if (LEDCount < 81)
		{
			array[4 + LEDCount] = 255;
			for (int i = 4; 85 > i; i++)
			{
				b = (byte)(b + array[i]);
			}
		}
		else
		{
			for (int i = 4; 85 > i; i++)
			{
				array[i] = Color[(i - 4) % 3];
				b = (byte)(b + array[i]);
			}
		}
		// As with the 58-byte frame, a single lit slot sums to 255 and gives a checksum of 1, and
		// an all-zero colour gives 0.
		if (b != 0)
		{
			b = (byte)(255 - b + 1);
		}
		array[0] = 0x0F;
		array[1] = 0;
		array[2] = 0;
		array[3] = b;
		return SendCommand(array, 10, 0u) ;
	}
	/// <summary>
	/// Copies Color into four three-byte groups at offsets 10, 13, 16 and 19 of a 23-byte frame
	/// whose byte 0 is 9. A six-byte packet with fourth byte 4 goes out first, and the frame's send
	/// result is returned.
	/// </summary>
	public static bool SetQuasatia_RENVAVAN_MOUSEPAD_LEDTestMode(byte[] Color, byte LEDCount)
	{
		if (UseDevice == "")
		{
			return false;
		}
		byte[] array = new byte[23];
		// With i = 3 the loop writes bytes 19 to 21, so byte 22 stays zero.
		for (int i = 0; 4 > i; i++)
		{
			array[10 + i * 3] = Color[0];
			array[11 + i * 3] = Color[1];
			array[12 + i * 3] = Color[2];
		}
		array[0] = 9;
		array[1] = 0;
		array[2] = 0;
		array[3] = 0;
		byte[] value = new byte[]
		{
			0x0C,
			0xC4,
			3,
			4,
			1,
			0
		};
		SendCommand(value, 10, 0u);
		return SendCommand(array, 10, 0u);
	}
	/// <summary>
	/// Sends a single packet with the colour at bytes 5 to 7 and 129 in the last byte. Byte 4
	/// becomes 9 through the assignment after the initialiser. The method returns true whenever a
	/// device is selected, whatever SendCommand reports.
	/// </summary>
	public static bool SetQuasatia_GM75V5_LEDTestMode(byte[] Color, byte LEDRepeat)
	{
		if (UseDevice == "")
		{
			return false;
		}
		byte[] array = new byte[]
		{
			0x0C,
			0xC4,
			3,
			5,
			0,
			Color[0],
			Color[1],
			Color[2],
			129
		};
		array[4] = 9;
		SendCommand(array, 10, 0u);
		return true;
	}
	/// <summary>
	/// Makes up to five tries. Each try sends the query, waits 100 ms, reads a 12 report, waits 10
	/// ms and stops once byte 0 or byte 1 equals 0xB0. The version byte sits three places after
	/// that marker, at index 3 or 4.
	/// </summary>
	public static bool Quasatia_Get_FW_Ver(ref byte FW)
	{
		if (UseDevice == "")
		{
			return false;
		}
		byte[] array = new byte[9];
		for (int i = 0; 5 > i; i++)
		{
			byte[] value = new byte[]
			{
				0x0C,
				0xC4,
				8,
				0,
				0
			};
			SendCommand(value, 10, 0u);
			System.Threading.Thread.Sleep(100);
			// The out argument replaces the nine-byte array allocated above, so the checks below
			// see only the latest reply.
			GetFeature(out array, 12);
			System.Threading.Thread.Sleep(10);
			if (array[0] == 0xB0 || array[1] == 0xB0)
			{
				break;
			}
		}
		// Byte 0 is tested first, so when both bytes are 0xB0 the version comes from index 3.
		if (array[0] == 0xB0)
		{
			FW = array[3];
		}
		else if (array[1] == 0xB0)
		{
			FW = array[4];
		}
		// False when no try matched, and FW is then left untouched.
		return array[0] == 0xB0 || array[1] == 0xB0;
	}
	/// <summary>
	/// Follows the same retry and 0xB0 marker rules as the firmware query above; only the first
	/// byte of the query is 0 instead of 0x0C.
	/// </summary>
	public static bool Quasatia_Get_Dongle_FW_Ver(ref byte FW)
	{
		if (UseDevice == "")
		{
			return false;
		}
		byte[] array = new byte[9];
		for (int i = 0; 5 > i; i++)
		{
			byte[] value = new byte[]
			{
				0,
				0xC4,
				8,
				0,
				0
			};
			SendCommand(value, 10, 0u);
			System.Threading.Thread.Sleep(100);
			GetFeature(out array, 12);
			System.Threading.Thread.Sleep(10);
			if (array[0] == 0xB0 || array[1] == 0xB0)
			{
				break;
			}
		}
		if (array[0] == 0xB0)
		{
			FW = array[3];
		}
		else if (array[1] == 0xB0)
		{
			FW = array[4];
		}
		return array[0] == 0xB0 || array[1] == 0xB0;
	}
	/// <summary>
	/// Follows the same retry and 0xB0 marker rules as the firmware query above; the query differs
	/// only by a 2 in its fourth byte.
	/// </summary>
	public static bool Quasatia_Get_RF_FW_Ver(ref byte FW)
	{
		if (UseDevice == "")
		{
			return false;
		}
		byte[] array = new byte[9];
		for (int i = 0; 5 > i; i++)
		{
			byte[] value = new byte[]
			{
				0x0C,
				0xC4,
				8,
				2,
				0
			};
			SendCommand(value, 10, 0u);
			System.Threading.Thread.Sleep(100);
			GetFeature(out array, 12);
			System.Threading.Thread.Sleep(10);
			if (array[0] == 0xB0 || array[1] == 0xB0)
			{
				break;
			}
		}
		if (array[0] == 0xB0)
		{
			FW = array[3];
		}
		else if (array[1] == 0xB0)
		{
			FW = array[4];
		}
		return array[0] == 0xB0 || array[1] == 0xB0;
	}
	/// <summary>
	/// Runs five passes of query, a 30 ms wait and a read. If byte 1 of any reply is 0xA0, the
	/// method returns false at once and FW is left unchanged. Otherwise FW comes from the last
	/// reply, so array[8] = 1 and array[9] = 2 give 258.
	/// </summary>
	public static bool GalsaFen_Get_FW_Ver(ref int FW)
	{
		if (UseDevice == "")
		{
			return false;
		}
		byte[] array = new byte[16];
		for (int i = 0; 5 > i; i++)
		{
			byte[] value = new byte[]
			{
				0,
				0,
				0,
				0,
				3,
				0,
				0x81,
				0
			};
			SendCommand(value, 10, 0u);
			System.Threading.Thread.Sleep(30);
			GetFeature(out array, 12);
			if (array[1] == 0xA0)
			{
				return false;
			}
		}
		// The version is built from two bytes, high byte first: array[8] times 256,
		// plus array[9].
		FW = array[8] * 256 + array[9];
		return true;
	}
	/// <summary>
	/// The request goes through SendInterrupt_Out by ref, and the reading comes back in bytes 6 and
	/// 7, low byte first. Those indexes exist only if the call replaces the six-byte array;
	/// otherwise IndexOutOfRangeException is thrown. The reading is ranked against the
	/// comma-separated thresholds in P707_Bat, and that rank is sent back with fourth byte 2.
	/// </summary>
	public static bool BRIVERIA_Set_Get_BatteryCap(ref string Cap)
	{
		if (UseDevice == "")
		{
			return false;
		}
		byte[] array = new byte[]
		{
			0,
			0xFA,
			0x30,
			1,
			0,
			0
		};
		SendInterrupt_Out(ref array);
		// Example: byte 6 = 104 and byte 7 = 16 give 104 + 4096 = 4200, which Cap shows as 4.2V.
		// The decimal separator follows the current culture.
		int num = array[6] + array[7] * 256;
		byte b = 0;
		BatS = SDK.Properties.Resources.P707_Bat.Split(',');
		// The rank b is the index of the first threshold above the reading, or 90 if no threshold
		// is above it. For example, thresholds 3500,3700 with a reading of 3600 give 1.
		// Convert.ToInt32 throws FormatException on a non-numeric entry.
		for (byte b2 = 0; b2 < BatS.Length; b2 += 1)
		{
			if (num < System.Convert.ToInt32(BatS[b2]))
			{
				b = b2;
				break;
			}
			if (b2 == BatS.Length - 1)
			{
				b = 90;
				break;
			}
		}
		array = new byte[]
		{
			0,
			0xFA,
			0x30,
			2,
			0,
			b
		};
		SendInterrupt_Out(ref array);
		Cap = num / 1000.0 + "V";
		return true;
	}
	/// <summary>
	/// Reads the same value as the method above but neither ranks it nor sends anything back.
	/// </summary>
	public static bool BRIVERIA_Get_BatteryCap(ref string Cap)
	{
		if (UseDevice == "")
		{
			return false;
		}
		byte[] array = new byte[]
		{
			0,
			0xFA,
			0x30,
			1,
			0,
			0
		};
		SendInterrupt_Out(ref array);
		int num = array[6] + array[7] * 256;
		Cap = num / 1000.0 + "V";
		return true;
	}
	/// <summary>
	/// Uses the same five-pass query and 0xA0 check as the version read above, with different
	/// command bytes. Both Cap entries get array[8], so Cap needs at least two slots.
	/// </summary>
	public static bool GalsaFen_Get_BatteryCap(ref int[] Cap)
	{
		if (UseDevice == "")
		{
			return false;
		}
		byte[] array = new byte[16];
		for (int i = 0; 5 > i; i++)
		{
			byte[] value = new byte[]
			{
				0,
				0,
				0,
				0,
				2,
				0,
				0x83,
				0
			};
			SendCommand(value, 10, 0u);
			System.Threading.Thread.Sleep(30);
			GetFeature(out array, 12);
			if (array[1] == 0xA0)
			{
				return false;
			}
		}
		Cap[0] = array[8];
		Cap[1] = array[8];
		return true;
	}
	/// <summary>
	/// Always runs all five passes with no reply check, then copies byte 2 of the last reply into
	/// both Cap entries. It returns true whenever a device is selected.
	/// </summary>
	public static bool Quasatia_Wired_Get_BatteryCap(ref int[] Cap)
	{
		if (UseDevice == "")
		{
			return false;
		}
		byte[] array = new byte[16];
		for (int i = 0; 5 > i; i++)
		{
			byte[] value = new byte[]
			{
				0x0C,
				0xC4,
				17,
				0,
				0,
				0
			};
			SendCommand(value, 10, 0u);
			System.Threading.Thread.Sleep(30);
			GetFeature(out array, 12);
		}
		Cap[0] = array[2];
		Cap[1] = array[2];
		return true;
	}
	/// <summary>
	/// Creates Software, then GAMING MOUSE, then ModelName under the current user as needed, and
	/// returns the innermost key opened for writing. CreateSubKey opens an existing key instead of
	/// failing, so repeated calls keep earlier values. A null ModelName makes CreateSubKey throw
	/// ArgumentNullException.
	/// </summary>
	internal static Microsoft.Win32.RegistryKey openModelRegistry()
	{
		Microsoft.Win32.RegistryKey registryKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software", true);
		string name = "GAMING MOUSE";
		registryKey.CreateSubKey(name);
		Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software", true).OpenSubKey("GAMING MOUSE", true);
		Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software", true).OpenSubKey("GAMING MOUSE", true).CreateSubKey(ModelName);
		return Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software", true).OpenSubKey("GAMING MOUSE", true).OpenSubKey(ModelName, true);
	}
	/// <summary>
	/// For example, profile 2 and button 5 write Profile2Button5App and Profile2Button5AppName.
	/// ProgramInfo needs at least two entries.
	/// </summary>
	public static bool writeLaunchAPRegister(int nProfile, int Button, string[] ProgramInfo)
	{
		Microsoft.Win32.RegistryKey registryKey = API.openModelRegistry();
		string text = "Profile" 
			+ nProfile.ToString() + "Button" + Button.ToString();
		registryKey.SetValue(text + "App", ProgramInfo[0]);
		registryKey.SetValue(text + "AppName", ProgramInfo[1]);
		return true;
	}
	/// <summary>
	/// Disabling writes Name, Path and LinkON FALSE without any check. Enabling scans profiles 0 to
	/// 5 and returns false, writing nothing, if another profile already has the same LinkName. The
	/// values are written only when the pass with i = 5 is reached. For example, Name already on
	/// Profile1 with nProfile 3 gives false.
	/// </summary>
	internal static bool writeLinkProgramRegister(int nProfile, bool bEnable, string Path = "", string Name = "")
	{
		Microsoft.Win32.RegistryKey registryKey = API.openModelRegistry();
		string value = bEnable ? "TRUE" : "FALSE";
		if (!bEnable)
		{
			registryKey.SetValue("Profile" + nProfile.ToString() + "LinkName", Name);
			registryKey.SetValue("Profile" + nProfile.ToString() + "LinkPath", Path);
			registryKey.SetValue("Profile" + nProfile.ToString() + "LinkON", value);
			return true;
		}
		for (int i = 0; 6 > i; i++)
		{
			if (i != nProfile && registryKey.GetValue("Profile" 
				+ i.ToString() + "LinkName") != null && registryKey.GetValue("Profile" 
				+ i.ToString() + "LinkName").ToString() == Name)
			{
				return false;
			}
			if (i + 1 == 6)
			{
				registryKey.SetValue("Profile" + nProfile.ToString() + "LinkName", Name);
				registryKey.SetValue("Profile" + nProfile.ToString() + "LinkPath", Path);
				registryKey.SetValue("Profile" + nProfile.ToString() + "LinkON", value);
			}
		}
		return true;
	}
	/// <summary>
	/// A missing LinkON value counts as disabled; only the exact text TRUE enables the link.
	/// </summary>
	internal static bool IsLinkProgramEnabled(int nProfile)
	{
		string keyName = "Profile" + nProfile.ToString() + "LinkON";
		Microsoft.Win32.RegistryKey registryKey = API.openModelRegistry();
		object value = registryKey.GetValue(keyName);
		return value != null && value.ToString() == "TRUE";
	}
	/// <summary>
	/// Shows a picker for .exe or .com files and returns the full path, the file name without
	/// extension, and a third name. Cancel, an empty file name, or any SystemException give three
	/// empty strings. An example of such an exception is a ThreadStateException when called off an
	/// STA thread.
	/// </summary>
	internal static string[] SelectLinkFile(bool DereferenceLinks)
	{
		string[] result;
		try
		{
			System.Windows.Forms.OpenFileDialog openFileDialog = new System.Windows.Forms.OpenFileDialog();
			openFileDialog.DereferenceLinks = DereferenceLinks;
			openFileDialog.Filter = "EXE File (*.exe)|*.exe|COM File (*.com)|*.com";
			openFileDialog.ValidateNames = true;
			System.Windows.Forms.DialogResult dialogResult = openFileDialog.ShowDialog();
			string text = "";
			if (dialogResult == System.Windows.Forms.DialogResult.OK || dialogResult == System.Windows.Forms.DialogResult.Yes)
			{
				if (openFileDialog.FileName == "")
				{
					result = new string[]
					{
						"",
						"",
						""
					};
					return result;
				}
				// The third entry is filled only when links are followed. Inside a directory whose
				// path contains both Windows and Installer, a listed icon-file name maps to a
				// fixed name, and unlisted names leave the entry empty. Elsewhere it is the file
				// name without extension.
				if (DereferenceLinks)
				{
					if (System.IO.Path.GetDirectoryName(openFileDialog.FileName).Contains("Windows") 
						&& System.IO.Path.GetDirectoryName(openFileDialog.FileName).Contains("Installer"))
					{
						if (System.IO.Path.GetFileNameWithoutExtension(openFileDialog.FileName) == "_E0F0F46487D781D752E746")
						{
							text = "bushound";
						}
						else if (System.IO.Path.GetFileNameWithoutExtension(openFileDialog.FileName) == "accicons")
						{
							text = "MSACCESS";
						}
						else if (System.IO.Path.GetFileNameWithoutExtension(openFileDialog.FileName) == "xlicons")
						{
							text = "EXCEL";
						}
						else if (System.IO.Path.GetFileNameWithoutExtension(openFileDialog.FileName) == "inficon")
						{
							text = "INFOPATH";
						}
						else if (System.IO.Path.GetFileNameWithoutExtension(openFileDialog.FileName) == "joticon")
						{
							text = "ONENOTE";
						}
						else if (System.IO.Path.GetFileNameWithoutExtension(openFileDialog.FileName) == "outicon")
						{
							text = "OUTLOOK";
						}
						else if (System.IO.Path.GetFileNameWithoutExtension(openFileDialog.FileName) == "pptico")
						{
							text = "POWERPNT";
						}
						else if (System.IO.Path.GetFileNameWithoutExtension(openFileDialog.FileName) == "pubs")
						{
							text = "MSPUB";
						}
						else if (System.IO.Path.GetFileNameWithoutExtension(openFileDialog.FileName) == "grvicons")
						{
							text = "GROOVE";
						}
						else if (System.IO.Path.GetFileNameWithoutExtension(openFileDialog.FileName) == "wordicon")
						{
							text = "WINWORD";
						}
					}
					else
					{
						text = System.IO.Path.GetFileNameWithoutExtension(openFileDialog.FileName);
					}
				}
				return new string[]
				{
					openFileDialog.FileName,
					System.IO.Path.GetFileNameWithoutExtension(openFileDialog.FileName),
					text
				};
			}
			result = new string[]
			{
				"",
				"",
				""
			};
		}
		catch (System.SystemException)
		{
			result = new string[]
			{
				"",
				"",
				""
			};
		}
		return result;
	}
	/// <summary>
	/// Walks profiles 0 to 5 and returns LinkName, LinkON and the index for the first profile whose
	/// LinkName equals AppName. If no profile matches, it returns three empty strings.
	/// </summary>
	internal static string[] GetLinkProfileData(string AppName)
	{
		Microsoft.Win32.RegistryKey registryKey = API.openModelRegistry();
		string[] array = new string[]
		{
			"",
			"",
			""
		};
		for (int i = 0; 6 > i; i++)
		{
			try
			{
				// A missing value makes GetValue return null, so ToString throws
				// NullReferenceException, which is a SystemException caught below.
				array[0] = registryKey.GetValue("Profile" + i.ToString() + "LinkName").ToString();
				array[1] = registryKey.GetValue("Profile" + i.ToString() + "LinkON").ToString();
				array[2] = i.ToString();
				if (array[0] == AppName)
				{
					return array;
				}
				array = new string[]
				{
					"",
					"",
					""
				};
			}
			catch (System.SystemException)
			{
				// Writing an empty, disabled entry fills in the missing values, so the next scan
				// of this profile reads an empty name and FALSE instead of throwing.
				API.writeLinkProgramRegister(i, false, "", "");
			}
		}
		array = new string[]
		{
			"",
			"",
			""
		};
		return array;
	}
	/// <summary>
	/// Each poll stores the foreground process name in NowApp and, while Device[0] has entries,
	/// looks it up. With LinkON TRUE, ProfileNum is set only when NowApp differs from CurrentApp.
	/// Otherwise CurrentApp takes the looked-up name, which is empty when nothing matched. For
	/// example, switching to an app linked to profile 3 sets ProfileNum to 3 once. Moving to an
	/// unlinked app clears CurrentApp, so returning sets it again.
	/// </summary>
	private static void LinkProgram_Thread_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
	{
		// The loop polls the foreground window every 2 seconds. It stops when cancellation of this
		// worker is requested or the device is deselected.
		for (; ; )
		{
			if (((System.ComponentModel.BackgroundWorker)sender).CancellationPending || UseDevice == "")
			{
				// This break is the only way out of the loop, so false is the only result the
				// worker ever reports.
				e.Result = false;
				break;
			}
			try
			{
				uint num;
				NativeMethods.GetWindowThreadProcessId(NativeMethods.GetForegroundWindow(), out num);
				System.Diagnostics.Process processById = System.Diagnostics.Process.GetProcessById((int)num);
				API.NowApp = processById.ProcessName;
				if (processById != null && API.Device[0].Count > 0)
				{
					string[] linkProfileData = API.GetLinkProfileData(API.NowApp);
					if (linkProfileData[1] == "TRUE")
					{
						if (API.CurrentApp != API.NowApp)
						{
							ProfileData.ProfileNum = System.Convert.ToByte(linkProfileData[2]);
							API.CurrentApp = API.NowApp;
						}
					}
					else
					{
						API.CurrentApp = linkProfileData[0];
					}
				}
				System.Threading.Thread.Sleep(2000);
			}
			catch (System.SystemException)
			{
				// For example, the foreground process has already exited: the next poll also
				// comes after 2 seconds.
				System.Threading.Thread.Sleep(2000);
			}
		}
	}
	/// <summary>
	/// Any running worker is asked to cancel and the reference is dropped before a new one may
	/// start. The old loop notices the cancellation at its next poll, up to 2 seconds later. Enable
	/// false only stops the worker, and the method always returns true.
	/// </summary>
	public static bool Enable_API_LinkProgram(bool Enable)
	{
		if (API.LinkProgram != null)
		{
			if (API.LinkProgram.IsBusy)
			{
				API.LinkProgram.CancelAsync();
			}
			API.LinkProgram = null;
		}
		if (Enable)
		{
			API.LinkProgram = new System.ComponentModel.BackgroundWorker();
			API.LinkProgram.WorkerReportsProgress = true;
			API.LinkProgram.WorkerSupportsCancellation = true;
			API.LinkProgram.DoWork += API.LinkProgram_Thread_DoWork;
			API.LinkProgram.RunWorkerAsync();
		}
		return true;
	}
	/// <summary>
	/// Sets DPIStep to 100 for sensors 66 and 76 and to 50 for 71. Other IDs leave DPIStep as it
	/// was.
	/// </summary>
	private static void UpdateDPIStep()
	{
		byte sensorID = SensorID;
		switch (sensorID)
		{
		case 66:
			 DPIStep = 100;
			return;
		case 71:
			 DPIStep = 50;
			return;
		default:
			if (sensorID != 76)
			{
				return;
			}
			 DPIStep = 100;
			return;
		}
	}
	/// <summary>
	/// Sets DPIStep the same way UpdateDPIStep does. Sensor 66 adds 1, while sensor 71 and unknown
	/// sensors return Data unchanged. For sensor 76, values 4 to 140 map to steps 2 to 62, two or
	/// three apart, and unlisted values return as they are.
	/// </summary>
	private static int UpdateSensorDatatoUI(int Data)
	{
		byte sensorID = SensorID;
		switch (sensorID)
		{
		case 66:
			 DPIStep = 100;
			return Data + 1;
		case 71:
			 DPIStep = 50;
			return Data;
		default:
		{
			if (sensorID != 76)
			{
				return Data;
			}
			 DPIStep = 100;
			switch (Data)
			{
			case 4:
				return 2;
			case 6:
				return 3;
			case 9:
				return 4;
			case 11:
				return 5;
			case 13:
				return 6;
			case 15:
				return 7;
			case 18:
				return 8;
			case 20:
				return 9;
			case 22:
				return 10;
			case 24:
				return 11;
			case 27:
				return 12;
			case 29:
				return 13;
			case 31:
				return 14;
			case 33:
				return 15;
			case 36:
				return 16;
			case 38:
				return 17;
			case 40:
				return 18;
			case 43:
				return 19;
			case 45:
				return 20;
			case 47:
				return 21;
			case 49:
				return 22;
			case 52:
				return 23;
			case 54:
				return 24;
			case 56:
				return 25;
			case 58:
				return 26;
			case 61:
				return 27;
			case 63:
				return 28;
			case 65:
				return 29;
			case 67:
				return 30;
			case 70:
				return 31;
			case 72:
				return 32;
			case 74:
				return 33;
			case 77:
				return 34;
			case 79:
				return 35;
			case 81:
				return 36;
			case 83:
				return 37;
			case 86:
				return 38;
			case 88:
				return 39;
			case 90:
				return 40;
			case 92:
				return 41;
			case 95:
				return 42;
			case 97:
				return 43;
			case 99:
				return 44;
			case 102:
				return 45;
			case 104:
				return 46;
			case 106:
				return 47;
			case 108:
				return 48;
			case 111:
				return 49;
			case 113:
				return 50;
			case 115:
				return 51;
			case 117:
				return 52;
			case 120:
				return 53;
			case 122:
				return 54;
			case 124:
				return 55;
			case 127:
				return 56;
			case 129:
				return 57;
			case 131:
				return 58;
			case 133:
				return 59;
			case 135:
				return 60;
			case 138:
				return 61;
			case 140:
				return 62;
			// From here each sensor value is 256 times a multiplier plus 135, 138 or 140. For
			// example, 394 = 138 + 256 gives 63, and 906 = 138 + 768 gives 66.
			case 394:
				return 63;
			case 647:
				return 64;
			case 652:
				return 65;
			case 906:
				return 66;
			case 1159:
				return 67;
			case 1164:
				return 68;
			case 1418:
				return 69;
			case 1420:
				return 70;
			case 1676:
				return 71;
			case 1930:
				return 72;
			case 1932:
				return 73;
			case 2188:
				return 74;
			case 2442:
				return 75;
			case 2444:
				return 76;
			case 2698:
				return 77;
			case 2954:
				return 78;
			case 2956:
				return 79;
			case 3210:
				return 80;
			case 3466:
				return 81;
			case 3468:
				return 82;
			case 3722:
				return 83;
			case 3978:
				return 84;
			case 3980:
				return 85;
			case 4234:
				return 86;
			case 4490:
				return 87;
			case 4492:
				return 88;
			case 4746:
				return 89;
			case 4748:
				return 90;
			case 5004:
				return 91;
			case 5258:
				return 92;
			case 5260:
				return 93;
			default:
				return Data;
			}
		}
		}
	}
	/// <summary>
	/// This is the inverse of UpdateSensorDatatoUI. Sensor 66 subtracts 1. For high UI steps, the
	/// third sensor returns a base value plus 256 times an entry of SensorAcc.
	/// </summary>
	private static int UpdateUIDatatoSensor(int Data)
	{
		byte sensorID = SensorID;
		switch (sensorID)
		{
		case 66:
			 DPIStep = 100;
			return Data - 1;
		case 71:
			 DPIStep = 50;
			return Data;
		default:
		{
			if (sensorID != 76)
			{
				return Data;
			}
			 DPIStep = 100;
			// Steps 2 to 62 reverse the sensor-76 table of UpdateSensorDatatoUI; step 12 gives 27,
			// and 27 maps back to 12. Steps 0 and 1 fall to the default and return unchanged.
			switch (Data)
			{
			case 2:
				return 4;
			case 3:
				return 6;
			case 4:
				return 9;
			case 5:
				return 11;
			case 6:
				return 13;
			case 7:
				return 15;
			case 8:
				return 18;
			case 9:
				return 20;
			case 10:
				return 22;
			case 11:
				return 24;
			case 12:
				return 27;
			case 13:
				return 29;
			case 14:
				return 31;
			case 15:
				return 33;
			case 16:
				return 36;
			case 17:
				return 38;
			case 18:
				return 40;
			case 19:
				return 43;
			case 20:
				return 45;
			case 21:
				return 47;
			case 22:
				return 49;
			case 23:
				return 52;
			case 24:
				return 54;
			case 25:
				return 56;
			case 26:
				return 58;
			case 27:
				return 61;
			case 28:
				return 63;
			case 29:
				return 65;
			case 30:
				return 67;
			case 31:
				return 70;
			case 32:
				return 72;
			case 33:
				return 74;
			case 34:
				return 77;
			case 35:
				return 79;
			case 36:
				return 81;
			case 37:
				return 83;
			case 38:
				return 86;
			case 39:
				return 88;
			case 40:
				return 90;
			case 41:
				return 92;
			case 42:
				return 95;
			case 43:
				return 97;
			case 44:
				return 99;
			case 45:
				return 102;
			case 46:
				return 104;
			case 47:
				return 106;
			case 48:
				return 108;
			case 49:
				return 111;
			case 50:
				return 113;
			case 51:
				return 115;
			case 52:
				return 117;
			case 53:
				return 120;
			case 54:
				return 122;
			case 55:
				return 124;
			case 56:
				return 127;
			case 57:
				return 129;
			case 58:
				return 131;
			case 59:
				return 133;
			case 60:
				return 135;
			case 61:
				return 138;
			case 62:
				return 140;
			case 63:
				// Steps 63 to 93 read SensorAcc indexes 1 to 20, so SensorAcc needs at least 21
				// entries here. Example: step 64 with SensorAcc[2] = 2 gives 135 + 512 = 647,
				// which UpdateSensorDatatoUI maps back to 64.
				return 138 + 256 * API.SensorAcc[1];
			case 64:
				return 135 + 256 * API.SensorAcc[2];
			case 65:
				return 140 + 256 * API.SensorAcc[2];
			case 66:
				return 138 + 256 * API.SensorAcc[3];
			case 67:
				return 135 + 256 * API.SensorAcc[4];
			case 68:
				return 140 + 256 * API.SensorAcc[4];
			case 69:
				return 138 + 256 * API.SensorAcc[5];
			case 70:
				return 140 + 256 * API.SensorAcc[5];
			case 71:
				return 140 + 256 * API.SensorAcc[6];
			case 72:
				return 138 + 256 * API.SensorAcc[7];
			case 73:
				return 140 + 256 * API.SensorAcc[7];
			case 74:
				return 140 + 256 * API.SensorAcc[8];
			case 75:
				return 138 + 256 * API.SensorAcc[9];
			case 76:
				return 140 + 256 * API.SensorAcc[9];
			case 77:
				return 138 + 256 * API.SensorAcc[10];
			case 78:
				return 138 + 256 * API.SensorAcc[11];
			case 79:
				return 140 + 256 * API.SensorAcc[11];
			case 80:
				return 138 + 256 * API.SensorAcc[12];
			case 81:
				return 138 + 256 * API.SensorAcc[13];
			case 82:
				return 140 + 256 * API.SensorAcc[13];
			case 83:
				return 138 + 256 * API.SensorAcc[14];
			case 84:
				return 138 + 256 * API.SensorAcc[15];
			case 85:
				return 140 + 256 * API.SensorAcc[15];
			case 86:
				return 138 + 256 * API.SensorAcc[16];
			case 87:
				return 138 + 256 * API.SensorAcc[17];
			case 88:
				return 140 + 256 * API.SensorAcc[17];
			case 89:
				return 138 + 256 * API.SensorAcc[18];
			case 90:
				return 140 + 256 * API.SensorAcc[18];
			case 91:
				return 140 + 256 * API.SensorAcc[19];
			case 92:
				return 138 + 256 * API.SensorAcc[20];
			case 93:
				return 140 + 256 * API.SensorAcc[20];
			default:
				return Data;
			}
		}
		}
	}
}
