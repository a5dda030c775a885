/*
 * Each macro slot's name and data live as bytes inside the active profile's buffer,
 * FullData[ProfileNum]. The name properties convert between strings and a 30-byte UTF-16 field.
 * The data properties copy MacroSize bytes in and out; their setters also pass the bytes to
 * API.SetMacroData and bind the matching button through API.WriteButtonFunction. The *DataFile
 * setters load a macro from the macro folder and then set both data and name. getMacroName and
 * setMacroName give index-based access to the 26 name properties, and the profile save and load
 * methods move the whole buffer to and from disk.
 */
using System;
using System.IO;
using System.Resources;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using System.Windows;
using System.Windows.Controls;
using System.Timers;
using System.Windows.Interop;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Microsoft.Win32;
using System.Xml.Serialization;
using System.IO.Ports;
namespace SDK;


public partial class API
{
    public partial class ProfileStData : INotifyPropertyChanged
    {
        /// <summary>
        /// Write-only: the file path is plain concatenation of MacroFolder, the value and MacroExt,
        /// so MacroFolder must already end with a path separator. A missing file is ignored without
        /// error.
        /// </summary>
        public string Macro21DataFile
        {
            set
            {
                if (File.Exists(API.MacroFolder + value + API.MacroExt))
                {
                    // Data is assigned before the name, so the macro bytes are handed to the API
                    // before the name bytes change; if Loadmacrofile throws, neither property
                    // changes.
                    byte[] Data = API.Loadmacrofile(File.ReadAllLines(API.MacroFolder + value + API.MacroExt));
                           Macro21Data = Data;
                           Macro21Name = value;
                }
            }
        }

        /// <summary>
        /// The getter copies into a fresh buffer on each call, and bytes 30 to 45 of that buffer
        /// are always zero before GettheNameString sees it.
        /// </summary>
        public string Macro22Name {
            get
            {
                // The buffer is 46 bytes long, but only the first 30 bytes of the name
                // area are read into it.
                byte[] data = new byte[46];
                for (int i = 0; i < 30; i++)
                {
                    data[i] = FullData[ProfileNum][Macro22NameAdd + i];
                }
                return API.GettheNameString(data);
            }
            set
            {
                // The setter requires a non-null value, because Encoding.GetBytes throws
                // ArgumentNullException on a null string; setMacroName replaces null with an empty
                // string for this reason.
                byte[] data = new byte[46];
                // UTF-16 uses two bytes per character, so the 30 stored bytes hold at most 15
                // characters. For example, "Fire" takes 8 bytes and the remaining 22 stay zero. A
                // string longer than the buffer is cut to it in the loop below.
                byte[] buf = System.Text.Encoding.Unicode.GetBytes(value);// 유니코드 변환
                // The loop bound is 46, but only the first 30 bytes of data are stored below, so
                // anything copied into bytes 30 to 45 is dropped. A 20-character name gives 40
                // bytes, and 30 of them (15 characters) are kept.
                for (int i = 0; i < buf.Length && i < data.Length; i++)
                {
                    data[i] = buf[i];
                }
                // All 30 bytes are written, including zeros, so a shorter new name fully
                // overwrites the tail of a longer old one. An empty name stores 30 zero bytes.
                for (int i = 0; i < 30; i++)
                {
                    FullData[ProfileNum][Macro22NameAdd + i] = data[i];
                }

                // Only the name setters raise PropertyChanged; the data setters raise nothing.
                OnPropertyChanged("Macro22Name");
            }
        }

        /// <summary>
        /// The getter returns a new array, so a caller that edits the returned bytes does not
        /// change FullData until it assigns the array back.
        /// </summary>
        public byte[] Macro22Data
        {
            get
            {
                int size = API.MacroSize;
                byte[] data = new byte[size];
                for (int i = 0; i < data.Length; i++)
                {
                    data[i] = FullData[ProfileNum][API.Macro22DataAddress + i];
                }
                return data;
            }
            // value must be no longer than MacroSize, or writing data[i] throws. A shorter value
            // fills the start of data, leaves the rest of data as zeros, and leaves FullData past
            // value.Length as it was.
            set
            {
                int size = API.MacroSize;
                byte[] data = new byte[size];
                for (int i = 0; i < value.Length; i++)
                {
                    data[i] = value[i];
                    FullData[ProfileNum][API.Macro22DataAddress + i] = value[i];
                }
                // Pushes the padded buffer, not value, so the device always receives exactly
                // MacroSize bytes. The slot index is ProfileNum * UseMacro + 21, so each
                // profile owns a contiguous block of UseMacro macro slots.
                API.SetMacroData((byte)(ProfileNum * API.UseMacro + 21), data);
                // Button 22 is bound to the slot one below its own number, the same index passed
                // to SetMacroData. With ProfileNum 0 both calls get 21. The byte cast affects only
                // SetMacroData: an index of 277 reaches it as 21, while WriteButtonFunction still
                // receives 277.
                API.WriteButtonFunction(22, "Macro", ProfileNum * API.UseMacro + 21, 0);

            }
        }
        /// <summary>
        /// Same load path as Macro21DataFile, but for slot 22: the data is set first, which calls
        /// SetMacroData and WriteButtonFunction, and then the name is stored.
        /// </summary>
        public string Macro22DataFile
        {
            set
            {
                if (File.Exists(API.MacroFolder + value + API.MacroExt))
                {
                    byte[] Data = API.Loadmacrofile(File.ReadAllLines(API.MacroFolder + value + API.MacroExt));
                    Macro22Data = Data;
                    Macro22Name = value;
                }
            }
        }


        /// <summary>
        /// Same 30-byte UTF-16 name layout as Macro22Name, read from Macro23NameAdd.
        /// </summary>
        public string Macro23Name {
            get
            {
                byte[] data = new byte[46];
                for (int i = 0; i < 30; i++)
                {
                    data[i] = FullData[ProfileNum][Macro23NameAdd + i];
                }
                return API.GettheNameString(data);
            }
            set
            {
                // As in the other name setters, only 15 characters fit in the 30 stored bytes, and
                // a null value throws.
                byte[] data = new byte[46];
                byte[] buf = System.Text.Encoding.Unicode.GetBytes(value);// 유니코드 변환
                for (int i = 0; i < buf.Length && i < data.Length; i++)
                {
                    data[i] = buf[i];
                }
                for (int i = 0; i < 30; i++)
                {
                    FullData[ProfileNum][Macro23NameAdd + i] = data[i];
                }

                OnPropertyChanged("Macro23Name");
            }
        }

        /// <summary>
        /// Returns a copy of MacroSize bytes starting at Macro23DataAddress.
        /// </summary>
        public byte[] Macro23Data
        {
            get
            {
                int size = API.MacroSize;
                byte[] data = new byte[size];
                for (int i = 0; i < data.Length; i++)
                {
                    data[i] = FullData[ProfileNum][API.Macro23DataAddress + i];
                }
                return data;
            }
            set
            {
                int size = API.MacroSize;
                byte[] data = new byte[size];
                // The loop is bounded by value.Length, so the same rule holds: at most MacroSize
                // bytes.
                for (int i = 0; i < value.Length; i++)
                {
                    data[i] = value[i];
                    FullData[ProfileNum][API.Macro23DataAddress + i] = value[i];
                }
                // The same slot pattern again: SetMacroData and the binding call use the same
                // index, ProfileNum * UseMacro + 22.
                API.SetMacroData((byte)(ProfileNum * API.UseMacro + 22), data);
                API.WriteButtonFunction(23, "Macro", ProfileNum * API.UseMacro + 22, 0);

            }
        }
        /// <summary>
        /// This setter has no getter, so it can only be used to trigger a load; reading the file
        /// name back is done through Macro23Name.
        /// </summary>
        public string Macro23DataFile
        {
            set
            {
                if (File.Exists(API.MacroFolder + value + API.MacroExt))
                {
                    byte[] Data = API.Loadmacrofile(File.ReadAllLines(API.MacroFolder + value + API.MacroExt));
                    Macro23Data = Data;
                    Macro23Name = value;
                }
            }
        }


        /// <summary>
        /// Name field for slot 24, read from Macro24NameAdd, with the same 30-byte truncation.
        /// </summary>
        public string Macro24Name {
            get
            {
                byte[] data = new byte[46];
                for (int i = 0; i < 30; i++)
                {
                    data[i] = FullData[ProfileNum][Macro24NameAdd + i];
                }
                return API.GettheNameString(data);
            }
            set
            {
                byte[] data = new byte[46];
                byte[] buf = System.Text.Encoding.Unicode.GetBytes(value);// 유니코드 변환
                for (int i = 0; i < buf.Length && i < data.Length; i++)
                {
                    data[i] = buf[i];
                }
                for (int i = 0; i < 30; i++)
                {
                    FullData[ProfileNum][Macro24NameAdd + i] = data[i];
                }

                OnPropertyChanged("Macro24Name");
            }
        }

        /// <summary>
        /// Data for slot 24, copied from Macro24DataAddress.
        /// </summary>
        public byte[] Macro24Data
        {
            get
            {
                int size = API.MacroSize;
                byte[] data = new byte[size];
                for (int i = 0; i < data.Length; i++)
                {
                    data[i] = FullData[ProfileNum][API.Macro24DataAddress + i];
                }
                return data;
            }
            set
            {
                int size = API.MacroSize;
                byte[] data = new byte[size];
                for (int i = 0; i < value.Length; i++)
                {
                    data[i] = value[i];
                    FullData[ProfileNum][API.Macro24DataAddress + i] = value[i];
                }
                // Slot index ProfileNum * UseMacro + 23 pairs with button 24, keeping the rule
                // that button N uses offset N - 1.
                API.SetMacroData((byte)(ProfileNum * API.UseMacro + 23), data);
                API.WriteButtonFunction(24, "Macro", ProfileNum * API.UseMacro + 23, 0);

            }
        }
        /// <summary>
        /// A missing file leaves both Macro24Data and Macro24Name unchanged.
        /// </summary>
        public string Macro24DataFile
        {
            set
            {
                if (File.Exists(API.MacroFolder + value + API.MacroExt))
                {
                    byte[] Data = API.Loadmacrofile(File.ReadAllLines(API.MacroFolder + value + API.MacroExt));
                    Macro24Data = Data;
                    Macro24Name = value;
                }
            }
        }


        /// <summary>
        /// Name field for slot 25. LoadProfileToMouse ties this slot to WheelUp.
        /// </summary>
        public string Macro25Name
        {
            get
            {
                byte[] data = new byte[46];
                for (int i = 0; i < 30; i++)
                {
                    data[i] = FullData[ProfileNum][Macro25NameAdd + i];
                }
                return API.GettheNameString(data);
            }
            set
            {
                byte[] data = new byte[46];
                byte[] buf = System.Text.Encoding.Unicode.GetBytes(value);// 유니코드 변환
                for (int i = 0; i < buf.Length && i < data.Length; i++)
                {
                    data[i] = buf[i];
                }
                for (int i = 0; i < 30; i++)
                {
                    FullData[ProfileNum][Macro25NameAdd + i] = data[i];
                }

                OnPropertyChanged("Macro25Name");
            }
        }

        /// <summary>
        /// Data for slot 25, copied from Macro25DataAddress.
        /// </summary>
        public byte[] Macro25Data
        {
            get
            {
                int size = API.MacroSize;
                byte[] data = new byte[size];
                for (int i = 0; i < data.Length; i++)
                {
                    data[i] = FullData[ProfileNum][API.Macro25DataAddress + i];
                }
                return data;
            }
            set
            {
                int size = API.MacroSize;
                byte[] data = new byte[size];
                for (int i = 0; i < value.Length; i++)
                {
                    data[i] = value[i];
                    FullData[ProfileNum][API.Macro25DataAddress + i] = value[i];
                }
                API.SetMacroData((byte)(ProfileNum * API.UseMacro + 24), data);
                // Button number 25 is the one LoadProfileToMouse pairs with WheelUp, at slot
                // offset 24.
                API.WriteButtonFunction(25, "Macro", ProfileNum * API.UseMacro + 24, 0);

            }
        }
        /// <summary>
        /// Loads a macro file into slot 25, setting the data first and the name second.
        /// </summary>
        public string Macro25DataFile
        {
            set
            {
                if (File.Exists(API.MacroFolder + value + API.MacroExt))
                {
                    byte[] Data = API.Loadmacrofile(File.ReadAllLines(API.MacroFolder + value + API.MacroExt));
                    Macro25Data = Data;
                    Macro25Name = value;
                }
            }
        }


        /// <summary>
        /// Name field for slot 26, the last slot, which LoadProfileToMouse ties to WheelDown.
        /// </summary>
        public string Macro26Name
        {
            get
            {
                byte[] data = new byte[46];
                for (int i = 0; i < 30; i++)
                {
                    data[i] = FullData[ProfileNum][Macro26NameAdd + i];
                }
                return API.GettheNameString(data);
            }
            set
            {
                byte[] data = new byte[46];
                byte[] buf = System.Text.Encoding.Unicode.GetBytes(value);// 유니코드 변환
                for (int i = 0; i < buf.Length && i < data.Length; i++)
                {
                    data[i] = buf[i];
                }
                for (int i = 0; i < 30; i++)
                {
                    FullData[ProfileNum][Macro26NameAdd + i] = data[i];
                }

                OnPropertyChanged("Macro26Name");
            }
        }

        /// <summary>
        /// Data for slot 26, copied from Macro26DataAddress.
        /// </summary>
        public byte[] Macro26Data
        {
            get
            {
                int size = API.MacroSize;
                byte[] data = new byte[size];
                for (int i = 0; i < data.Length; i++)
                {
                    data[i] = FullData[ProfileNum][API.Macro26DataAddress + i];
                }
                return data;
            }
            set
            {
                int size = API.MacroSize;
                byte[] data = new byte[size];
                for (int i = 0; i < value.Length; i++)
                {
                    data[i] = value[i];
                    FullData[ProfileNum][API.Macro26DataAddress + i] = value[i];
                }
                API.SetMacroData((byte)(ProfileNum * API.UseMacro + 25), data);
                // Button number 26 is the one paired with WheelDown, at slot offset 25, the
                // highest offset used in this file.
                API.WriteButtonFunction(26, "Macro", ProfileNum * API.UseMacro + 25, 0);

            }
        }
        /// <summary>
        /// Loads a macro file into slot 26 through the same load path as the other slots.
        /// </summary>
        public string Macro26DataFile
        {
            set
            {
                if (File.Exists(API.MacroFolder + value + API.MacroExt))
                {
                    byte[] Data = API.Loadmacrofile(File.ReadAllLines(API.MacroFolder + value + API.MacroExt));
                    Macro26Data = Data;
                    Macro26Name = value;
                }
            }
        }





        /// <summary>
        /// The index is zero-based: idx 0 returns Macro1Name and idx 25 returns Macro26Name. Any
        /// other value, such as -1 or 26, falls through the switch and returns an empty string.
        /// </summary>
        public string getMacroName(int idx)
        {
            switch (idx)
            {
                case 0: return Macro1Name;
                case 1: return Macro2Name;
                case 2: return Macro3Name;
                case 3: return Macro4Name;
                case 4: return Macro5Name;
                case 5: return Macro6Name;
                case 6: return Macro7Name;
                case 7: return Macro8Name;
                case 8: return Macro9Name;
                case 9: return Macro10Name;
                case 10: return Macro11Name;
                case 11: return Macro12Name;
                case 12: return Macro13Name;
                case 13: return Macro14Name;
                case 14: return Macro15Name;
                case 15: return Macro16Name;
                case 16: return Macro17Name;
                case 17: return Macro18Name;
                case 18: return Macro19Name;
                case 19: return Macro20Name;
                case 20: return Macro21Name;
                case 21: return Macro22Name;
                case 22: return Macro23Name;
                case 23: return Macro24Name;
                case 24: return Macro25Name;
                case 25: return Macro26Name;
            }
            return string.Empty;
        }

        /// <summary>
        /// An idx outside 0 to 25 matches no case and changes nothing, without raising an error.
        /// </summary>
        public void setMacroName(int idx, string name)
        {
            // This guard keeps null away from the name setters, which would otherwise throw inside
            // Encoding.GetBytes. The empty string stores an all-zero name field.
            if (name == null) name = string.Empty;
            switch (idx)
            {
                case 0: Macro1Name = name; break;
                case 1: Macro2Name = name; break;
                case 2: Macro3Name = name; break;
                case 3: Macro4Name = name; break;
                case 4: Macro5Name = name; break;
                case 5: Macro6Name = name; break;
                case 6: Macro7Name = name; break;
                case 7: Macro8Name = name; break;
                case 8: Macro9Name = name; break;
                case 9: Macro10Name = name; break;
                case 10: Macro11Name = name; break;
                case 11: Macro12Name = name; break;
                case 12: Macro13Name = name; break;
                case 13: Macro14Name = name; break;
                case 14: Macro15Name = name; break;
                case 15: Macro16Name = name; break;
                case 16: Macro17Name = name; break;
                case 17: Macro18Name = name; break;
                case 18: Macro19Name = name; break;
                case 19: Macro20Name = name; break;
                case 20: Macro21Name = name; break;
                case 21: Macro22Name = name; break;
                case 22: Macro23Name = name; break;
                case 23: Macro24Name = name; break;
                case 24: Macro25Name = name; break;
                case 25: Macro26Name = name; break;
            }
        }

        /// <summary>
        /// Saves the active profile of API.ProfileData, not necessarily this instance, to
        /// ProfileFolder + ProfileName + ProfileExt. The path is built by plain concatenation, so
        /// the folder must end with a separator.
        /// </summary>
        public bool SaveProfileToFile()
        {
            try
            {
                // An empty ProfileFolder skips the write and returns false.
                if (API.ProfileFolder != "")
                {
                    if (!Directory.Exists(API.ProfileFolder))
                    {
                        Directory.CreateDirectory(API.ProfileFolder);
                    }
                    // WriteAllBytes replaces any existing file with the same name.
                    File.WriteAllBytes(API.ProfileFolder + API.ProfileData.ProfileName + API.ProfileExt, API.ProfileData.FullData[API.ProfileData.ProfileNum]);
                    return true;
                }
            }
            catch (Exception)
            {
            }
            // Reached when the folder is empty or when any exception was caught, for example an
            // I/O error or an invalid name. The caller learns only true or false.
            return false;
        }

        /// <summary>
        /// FileName is given without the extension, which is appended here. Write is passed on
        /// unchanged to UpdateAllStatus.
        /// </summary>
        public bool LoadProfileToMouse(string FileName, bool Write = false)
        {
            try
            {
                if (File.Exists(FileName + API.ProfileExt))
                {
                    byte[] newdata = File.ReadAllBytes(FileName + API.ProfileExt);
                    // Bytes are copied into the existing buffer one by one. A shorter file leaves
                    // the rest of the buffer unchanged. A longer file throws once the buffer end
                    // is reached; the catch returns false, but the bytes already copied stay in
                    // FullData.
                    for (int i = 0; i < newdata.Length; i++)
                    {
                        FullData[ProfileNum][i] = newdata[i];
                    }
                    // The self-assignment is used for its side effect: the getter copies the newly
                    // loaded bytes out of FullData, and the setter writes them back and calls
                    // SetMacroData and WriteButtonFunction. It runs only for buttons whose first
                    // byte is 6. This step must follow the copy loop, or the old profile's macros
                    // would be pushed.
                    if (B1[0] == 6) Macro1Data = Macro1Data;
                    if (B2[0] == 6) Macro2Data = Macro2Data;
                    if (B3[0] == 6) Macro3Data = Macro3Data;
                    if (B4[0] == 6) Macro4Data = Macro4Data;
                    if (B5[0] == 6) Macro5Data = Macro5Data;
                    if (B6[0] == 6) Macro6Data = Macro6Data;
                    if (B7[0] == 6) Macro7Data = Macro7Data;
                    if (B8[0] == 6) Macro8Data = Macro8Data;
                    if (B9[0] == 6) Macro9Data = Macro9Data;
                    if (B10[0] == 6) Macro10Data = Macro10Data;
                    if (B11[0] == 6) Macro11Data = Macro11Data;
                    if (B12[0] == 6) Macro12Data = Macro12Data;
                    if (B13[0] == 6) Macro13Data = Macro13Data;
                    if (B14[0] == 6) Macro14Data = Macro14Data;
                    if (B15[0] == 6) Macro15Data = Macro15Data;
                    if (B16[0] == 6) Macro16Data = Macro16Data;
                    if (B17[0] == 6) Macro17Data = Macro17Data;
                    if (B18[0] == 6) Macro18Data = Macro18Data;
                    if (B19[0] == 6) Macro19Data = Macro19Data;
                    if (B20[0] == 6) Macro20Data = Macro20Data;
                    if (B21[0] == 6) Macro21Data = Macro21Data;
                    if (B22[0] == 6) Macro22Data = Macro22Data;
                    if (B23[0] == 6) Macro23Data = Macro23Data;
                    if (B24[0] == 6) Macro24Data = Macro24Data;
                    // Slots 25 and 26 are checked against WheelUp and WheelDown instead of B25 and
                    // B26, matching the button numbers used in their data setters.
                    if (WheelUp[0] == 6) Macro25Data = Macro25Data;
                    if (WheelDown[0] == 6) Macro26Data = Macro26Data;
                    // Names are not re-pushed here; they live only in FullData and are already
                    // updated by the copy loop.
                    UpdateAllStatus(Write);
                    return true;
                }
            }
            catch (Exception)
            {
            }
            // Reached when the file does not exist or an exception was caught, including the
            // partial-copy case above.
            return false;
        }

    }

}
