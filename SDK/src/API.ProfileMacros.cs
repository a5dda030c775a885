/*
 * Maps macro slots 3 through 21 of the currently selected profile onto the byte image
 * FullData[ProfileNum], so every getter and setter here depends on ProfileNum naming the intended
 * profile before it is called. Name properties keep a UTF-16 name in a 30-byte field at the slot's
 * NameAdd offset and raise PropertyChanged on write. Data properties copy MacroSize bytes at the
 * slot's DataAddress offset. Their setters update FullData, then hand the same bytes to
 * SetMacroData and call WriteButtonFunction with the flat index ProfileNum * UseMacro + slot − 1.
 * The write-only DataFile setters load a macro file from MacroFolder, run it through
 * Loadmacrofile, and assign first the Data and then the Name property of the same slot.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Xml.Serialization;
namespace SDK;

// ReSharper disable RedundantCatchClause
// ReSharper disable CheckNamespace

public partial class API {

    #region 類別
    public partial class ProfileStData : INotifyPropertyChanged {

        /// <summary>
        /// Macro 3 的 Macro Data
        /// </summary>
        /// <value>
        /// Macro Data
        /// </value>
        public byte[] Macro3Data {
            // Builds a fresh MacroSize-byte array on every read, so a caller that changes the
            // returned bytes does not alter FullData. To write back, the caller must assign the
            // whole array to this property.
            get {
                Byte[] Newdata = new byte[MacroSize];
                // Reads the contiguous block that starts at Macro3DataAddress in the current
                // profile's row and is MacroSize bytes long. IndexOutOfRangeException is thrown if
                // that block runs past the end of the row.
                for (int i = 0; i < Newdata.Length; i++)
                {
                    Newdata[i] = FullData[ProfileNum][Macro3DataAddress + i];
                }
                return Newdata;
            }
            // Assigning runs three steps in order: the profile bytes are overwritten, the padded
            // copy goes to SetMacroData, and the slot is passed to WriteButtonFunction. Because
            // FullData changes first, a failure in either later call still leaves the new bytes in
            // the profile image.
            set {
                #region WriteSetting
                // Newdata is always MacroSize long, so a shorter value is sent with zeros after
                // its last byte. For example, a 10-byte value with MacroSize 20 gives ten copied
                // bytes followed by ten zeros.
                byte[] Newdata = new byte[MacroSize];

                // The loop is bounded by value.Length, not MacroSize. A value longer than
                // MacroSize throws IndexOutOfRangeException on Newdata once i reaches MacroSize,
                // after the first MacroSize bytes have already gone into FullData. A null value
                // throws NullReferenceException before anything is written.
                for (int i = 0; i < value.Length; i++) {
                    Newdata[i] = value[i];
                    FullData[ProfileNum][Macro3DataAddress + i] = value[i];
                }

                // The flat index counts slots across profiles, and slot 3 is offset 2 inside
                // profile ProfileNum. With ProfileNum 1 and UseMacro 20 the index is 1 * 20 + 2 =
                // 22. The byte cast keeps only the low 8 bits, so a sum of 258 would reach
                // SetMacroData as 2.
                SetMacroData((byte)(ProfileNum * UseMacro + 2), Newdata);
                // WriteButtonFunction gets the slot number 3, the text "Macro", the same flat
                // index without the byte cast, and 0. With the numbers above it receives 22; for
                // sums above 255 it sees the full value while SetMacroData sees the wrapped one.
                WriteButtonFunction(3, "Macro", ProfileNum * UseMacro + 2, 0);
                #endregion
            }
        }

        /// <summary>
        /// Macro 3 的檔名
        /// </summary>
        public string Macro3DataFile {
            // Write-only. The value is a file name without folder or extension, joined to
            // MacroFolder and MacroExt by plain concatenation, so the folder string must end with
            // a separator for the file to be found inside it. If no such file exists, the setter
            // returns without changing anything and raises no event.
            set {
                if (File.Exists(MacroFolder + value + MacroExt)) {
                    // File.ReadAllLines reads the whole file as text lines, and Loadmacrofile
                    // turns those lines into the byte array. A file removed between the existence
                    // check and this read makes ReadAllLines throw.
                    var vMdata = Loadmacrofile(File.ReadAllLines(MacroFolder + value + MacroExt));
                    // Data is assigned before the name, so the bytes are pushed through
                    // SetMacroData and WriteButtonFunction first. If that assignment throws, for
                    // instance because the loaded array is longer than MacroSize, Macro3Name keeps
                    // its old value.
                    Macro3Data = vMdata;
                    // The stored name is the file name passed in, subject to the 30-byte limit of
                    // the name field.
                    Macro3Name = value;
                }

            }
        }


        /// <summary>
        /// Macro 4 的名稱
        /// </summary>
        public string Macro4Name {
            // Reads the 30-byte name field that starts at Macro4NameAdd in the current profile and
            // hands the padded buffer to GettheNameString, whose result is returned.
            get {
                // b is 46 bytes long, but only the first 30 are filled from the profile
                // and the rest stay zero.
                byte[] b = new byte[46];
                // 名稱
                for (int i = 0; i < 30; i++)
                {
                    // When the field was written by the setter below, these 30 bytes hold up to 15
                    // UTF-16 code units of two bytes each.
                    b[i] = FullData[ProfileNum][Macro4NameAdd + i];
                }

                return GettheNameString(b); //把名稱讀出來                            
            }
            // Encodes the name with Encoding.Unicode, which is UTF-16 little-endian with no
            // byte-order mark, two bytes per character. It then rewrites all 30 bytes of the
            // field, so a shorter new name clears the tail of a longer old one.
            set {
                byte[] b = new byte[46];
                // A null value makes Encoding.Unicode.GetBytes throw ArgumentNullException before
                // the profile is touched. An empty string gives an empty array and leaves the
                // field all zeros.
                byte[] d = Encoding.Unicode.GetBytes(value);
                // A name whose encoded length exceeds 46 bytes is cut to that length here.
                for (int i = 0; i < d.Length && i < b.Length; i++) {//名稱目前只能用英文
                    b[i] = d[i];
                }
                // Only the first 30 of the 46 buffer bytes reach FullData, which caps the stored
                // name at 15 UTF-16 code units. "Jump" becomes 8 bytes followed by 22 zeros, while
                // a 20-character name fills b with 40 bytes and keeps only its first 15
                // characters. A character outside the Basic Multilingual Plane takes 4 bytes, so
                // the cut at byte 30 can split such a pair.
                for (int i = 0; i < 30; i++)//最多30位
                {
                    FullData[ProfileNum][Macro4NameAdd + i] = b[i];
                }
                // PropertyChanged is raised after every assignment, including one that stores the
                // same bytes, and only once the whole field has been written.
                OnPropertyChanged("Macro4Name");
            }
        }

        /// <summary>
        /// Macro 4 的 Macro Data
        /// </summary>
        /// <value>
        /// Macro Data
        /// </value>
        public byte[] Macro4Data {
            // Same copy-out as the Macro3Data getter, taken from Macro4DataAddress; the returned
            // array does not share storage with FullData.
            get {
                Byte[] Newdata = new byte[MacroSize];
                for (int i = 0; i < Newdata.Length; i++)
                {
                    Newdata[i] = FullData[ProfileNum][Macro4DataAddress + i];
                }
                return Newdata;
            }
            set {
                #region WriteSetting
                byte[] Newdata = new byte[MacroSize];

                // value must be at most MacroSize bytes; a longer array throws after FullData has
                // already been partly updated.
                for (int i = 0; i < value.Length; i++) {
                    Newdata[i] = value[i];
                    FullData[ProfileNum][Macro4DataAddress + i] = value[i];
                }

                // Slot 4 sits at offset 3 within the profile. ProfileNum 0 gives index 3, and
                // ProfileNum 2 with UseMacro 20 gives 2 * 20 + 3 = 43.
                SetMacroData((byte)(ProfileNum * UseMacro + 3), Newdata);
                // Receives slot number 4 and the uncast index, after FullData and SetMacroData
                // have already been updated.
                WriteButtonFunction(4, "Macro", ProfileNum * UseMacro + 3, 0);
                #endregion
            }
        }

        /// <summary>
        /// Macro 4 的檔名
        /// </summary>
        public string Macro4DataFile {
            // Loads MacroFolder + value + MacroExt only if it exists, and otherwise does nothing.
            // The data goes in first and the name second, so a rejected array leaves Macro4Name
            // unchanged.
            set {
                if (File.Exists(MacroFolder + value + MacroExt)) {
                    var vMdata = Loadmacrofile(File.ReadAllLines(MacroFolder + value + MacroExt));
                    Macro4Data = vMdata;
                    Macro4Name = value;
                }
            }
        }
        
        /// <summary>
        /// Macro 5 的名稱
        /// </summary>
        public string Macro5Name {
            // Copies 30 bytes from Macro5NameAdd into a zeroed 46-byte buffer and decodes it
            // through GettheNameString, in the same way as the Macro4Name getter.
            get {
                byte[] b = new byte[46];
                // 名稱
                for (int i = 0; i < 30; i++)
                {
                    b[i] = FullData[ProfileNum][Macro5NameAdd + i];
                }

                return GettheNameString(b); //把名稱讀出來                            
            }
            // Stores the UTF-16 bytes of the name truncated to 30 bytes and zero-filled after a
            // shorter name, then raises PropertyChanged for Macro5Name.
            set {
                byte[] b = new byte[46];
                byte[] d = Encoding.Unicode.GetBytes(value);
                for (int i = 0; i < d.Length && i < b.Length; i++) {//名稱目前只能用英文
                    b[i] = d[i];
                }
                for (int i = 0; i < 30; i++)//最多30位
                {
                    FullData[ProfileNum][Macro5NameAdd + i] = b[i];
                }
                OnPropertyChanged("Macro5Name");
            }
        }

        /// <summary>
        /// Macro 5 的 Macro Data
        /// </summary>
        /// <value>
        /// Macro Data
        /// </value>
        public byte[] Macro5Data {
            get {
                Byte[] Newdata = new byte[MacroSize];
                for (int i = 0; i < Newdata.Length; i++)
                {
                    Newdata[i] = FullData[ProfileNum][Macro5DataAddress + i];
                }
                return Newdata;
            }
            set {
                #region WriteSetting
                byte[] Newdata = new byte[MacroSize];

                // Copies value byte by byte into both Newdata and the slot at Macro5DataAddress,
                // so the profile image and the array sent on agree for the first value.Length
                // bytes.
                for (int i = 0; i < value.Length; i++) {
                    Newdata[i] = value[i];
                    FullData[ProfileNum][Macro5DataAddress + i] = value[i];
                }

                // Offset 4 within the profile, so ProfileNum 1 with UseMacro 20 gives index 24.
                // The byte cast wraps any sum above 255.
                SetMacroData((byte)(ProfileNum * UseMacro + 4), Newdata);
                WriteButtonFunction(5, "Macro", ProfileNum * UseMacro + 4, 0);
                #endregion
            }
        }

        /// <summary>
        /// Macro 5 的檔名
        /// </summary>
        public string Macro5DataFile {
            // Acts only when MacroFolder + value + MacroExt exists. The loaded bytes go through
            // Macro5Data, which updates FullData and calls SetMacroData, before Macro5Name is set.
            set {
                if (File.Exists(MacroFolder + value + MacroExt)) {
                    var vMdata = Loadmacrofile(File.ReadAllLines(MacroFolder + value + MacroExt));
                    Macro5Data = vMdata;
                    Macro5Name = value;
                }
            }
        }
        
        /// <summary>
        /// Macro 6 的名稱
        /// </summary>
        public string Macro6Name {
            // Reads the name field at Macro6NameAdd; all 46 buffer bytes are passed on, the last
            // 16 of them always zero.
            get {
                byte[] b = new byte[46];
                // 名稱
                for (int i = 0; i < 30; i++)
                {
                    b[i] = FullData[ProfileNum][Macro6NameAdd + i];
                }

                return GettheNameString(b); //把名稱讀出來                            
            }
            set {
                byte[] b = new byte[46];
                // A null name throws here before any byte of the field changes, and no
                // PropertyChanged is raised.
                byte[] d = Encoding.Unicode.GetBytes(value);
                for (int i = 0; i < d.Length && i < b.Length; i++) {//名稱目前只能用英文
                    b[i] = d[i];
                }
                for (int i = 0; i < 30; i++)//最多30位
                {
                    // All 30 bytes are rewritten, so leftovers of an older, longer name do not
                    // survive.
                    FullData[ProfileNum][Macro6NameAdd + i] = b[i];
                }
                OnPropertyChanged("Macro6Name");
            }
        }

        /// <summary>
        /// Macro 6 的 Macro Data
        /// </summary>
        /// <value>
        /// Macro Data
        /// </value>
        public byte[] Macro6Data {
            get {
                Byte[] Newdata = new byte[MacroSize];
                for (int i = 0; i < Newdata.Length; i++)
                {
                    Newdata[i] = FullData[ProfileNum][Macro6DataAddress + i];
                }
                return Newdata;
            }
            set {
                #region WriteSetting
                byte[] Newdata = new byte[MacroSize];

                // A value shorter than MacroSize is accepted, and the array sent to SetMacroData
                // is padded with zeros up to MacroSize.
                for (int i = 0; i < value.Length; i++) {
                    Newdata[i] = value[i];
                    FullData[ProfileNum][Macro6DataAddress + i] = value[i];
                }

                // Offset 5, so ProfileNum 3 with UseMacro 20 gives 3 * 20 + 5 = 65.
                SetMacroData((byte)(ProfileNum * UseMacro + 5), Newdata);
                WriteButtonFunction(6, "Macro", ProfileNum * UseMacro + 5, 0);
                #endregion
            }
        }

        /// <summary>
        /// Macro 6 的檔名
        /// </summary>
        public string Macro6DataFile {
            // A missing file is ignored silently. Otherwise the file's lines become bytes through
            // Loadmacrofile, are stored in Macro6Data, and only then is the name updated.
            set {
                if (File.Exists(MacroFolder + value + MacroExt)) {
                    var vMdata = Loadmacrofile(File.ReadAllLines(MacroFolder + value + MacroExt));
                    Macro6Data = vMdata;
                    Macro6Name = value;
                }
            }
        }
        
        /// <summary>
        /// Macro 7 的名稱
        /// </summary>
        public string Macro7Name {
            // Reads the field at Macro7NameAdd for the profile selected by ProfileNum, so
            // switching ProfileNum changes which name this property returns.
            get {
                byte[] b = new byte[46];
                // 名稱
                for (int i = 0; i < 30; i++)
                {
                    b[i] = FullData[ProfileNum][Macro7NameAdd + i];
                }

                return GettheNameString(b); //把名稱讀出來                            
            }
            set {
                byte[] b = new byte[46];
                // Each character of the name takes two bytes here, so a 12-character name yields
                // 24 bytes and fits the 30-byte field with 6 zero bytes after it.
                byte[] d = Encoding.Unicode.GetBytes(value);
                for (int i = 0; i < d.Length && i < b.Length; i++) {//名稱目前只能用英文
                    b[i] = d[i];
                }
                // Writes exactly 30 bytes starting at Macro7NameAdd, whatever the length of the
                // name.
                for (int i = 0; i < 30; i++)//最多30位
                {
                    FullData[ProfileNum][Macro7NameAdd + i] = b[i];
                }
                OnPropertyChanged("Macro7Name");
            }
        }

        /// <summary>
        /// Macro 7 的 Macro Data
        /// </summary>
        /// <value>
        /// Macro Data
        /// </value>
        public byte[] Macro7Data {
            get {
                Byte[] Newdata = new byte[MacroSize];
                for (int i = 0; i < Newdata.Length; i++)
                {
                    Newdata[i] = FullData[ProfileNum][Macro7DataAddress + i];
                }
                return Newdata;
            }
            set {
                #region WriteSetting
                byte[] Newdata = new byte[MacroSize];

                // Writes into FullData at Macro7DataAddress as it copies, so a failure partway
                // leaves the earlier bytes already changed.
                for (int i = 0; i < value.Length; i++) {
                    Newdata[i] = value[i];
                    FullData[ProfileNum][Macro7DataAddress + i] = value[i];
                }

                // Offset 6 within the profile, so ProfileNum 0 gives index 6 regardless of
                // UseMacro.
                SetMacroData((byte)(ProfileNum * UseMacro + 6), Newdata);
                WriteButtonFunction(7, "Macro", ProfileNum * UseMacro + 6, 0);
                #endregion
            }
        }

        /// <summary>
        /// Macro 7 的檔名
        /// </summary>
        public string Macro7DataFile {
            // Assigns Macro7Data and then Macro7Name from the same file name, so PropertyChanged
            // for the name fires only after the data has been sent.
            set {
                if (File.Exists(MacroFolder + value + MacroExt)) {
                    var vMdata = Loadmacrofile(File.ReadAllLines(MacroFolder + value + MacroExt));
                    Macro7Data = vMdata;
                    Macro7Name = value;
                }
            }
        }
        
        /// <summary>
        /// Macro 8 的名稱
        /// </summary>
        public string Macro8Name {
            // Decodes the Macro8 name from 30 bytes at Macro8NameAdd via GettheNameString; the
            // buffer's last 16 bytes are zero.
            get {
                byte[] b = new byte[46];
                // 名稱
                for (int i = 0; i < 30; i++)
                {
                    b[i] = FullData[ProfileNum][Macro8NameAdd + i];
                }

                return GettheNameString(b); //把名稱讀出來                            
            }
            set {
                byte[] b = new byte[46];
                // The encoding gives two bytes per character, so a 16-character name produces 32
                // bytes. All 32 fit in b, but only the first 30 reach the profile, keeping 15
                // characters.
                byte[] d = Encoding.Unicode.GetBytes(value);
                for (int i = 0; i < d.Length && i < b.Length; i++) {//名稱目前只能用英文
                    b[i] = d[i];
                }
                for (int i = 0; i < 30; i++)//最多30位
                {
                    FullData[ProfileNum][Macro8NameAdd + i] = b[i];
                }
                OnPropertyChanged("Macro8Name");
            }
        }

        /// <summary>
        /// Macro 8 的 Macro Data
        /// </summary>
        /// <value>
        /// Macro Data
        /// </value>
        public byte[] Macro8Data {
            get {
                Byte[] Newdata = new byte[MacroSize];
                for (int i = 0; i < Newdata.Length; i++)
                {
                    Newdata[i] = FullData[ProfileNum][Macro8DataAddress + i];
                }
                return Newdata;
            }
            set {
                // Newdata is zero-padded to MacroSize before SetMacroData receives it. value must
                // not be longer than MacroSize, or the loop throws after partly updating FullData.
                byte[] Newdata = new byte[MacroSize];

                for (int i = 0; i < value.Length; i++) {
                    Newdata[i] = value[i];
                    FullData[ProfileNum][Macro8DataAddress + i] = value[i];
                }

                // Offset 7: ProfileNum 2 with UseMacro 20 gives 47, and ProfileNum 0 gives 7.
                SetMacroData((byte)(ProfileNum * UseMacro + 7), Newdata);
                WriteButtonFunction(8, "Macro", ProfileNum * UseMacro + 7, 0);
            }
        }

        /// <summary>
        /// Macro 8 的檔名
        /// </summary>
        public string Macro8DataFile {
            // Write-only. It does nothing when the file is absent, and otherwise updates
            // Macro8Data and Macro8Name in that order.
            set {
                if (File.Exists(MacroFolder + value + MacroExt)) {
                    var vMdata = Loadmacrofile(File.ReadAllLines(MacroFolder + value + MacroExt));
                    Macro8Data = vMdata;
                    Macro8Name = value;
                }
            }
        }
        
        /// <summary>
        /// Macro 9 的名稱
        /// </summary>
        public string Macro9Name {
            // Same name read as the other slots, taken from Macro9NameAdd in the current profile
            // row.
            get {
                byte[] b = new byte[46];
                // 名稱
                for (int i = 0; i < 30; i++)
                {
                    b[i] = FullData[ProfileNum][Macro9NameAdd + i];
                }

                return GettheNameString(b); //把名稱讀出來                            
            }
            set {
                byte[] b = new byte[46];
                byte[] d = Encoding.Unicode.GetBytes(value);
                for (int i = 0; i < d.Length && i < b.Length; i++) {//名稱目前只能用英文
                    b[i] = d[i];
                }
                // Copies b[0] through b[29] into the profile; bytes 30 to 45 of b, filled only
                // when the encoded name is longer than 30 bytes, are never stored.
                for (int i = 0; i < 30; i++)//最多30位
                {
                    FullData[ProfileNum][Macro9NameAdd + i] = b[i];
                }
                // The event name is the literal "Macro9Name", which must match the property name
                // for bound listeners to refresh.
                OnPropertyChanged("Macro9Name");
            }
        }

        /// <summary>
        /// Macro 9 的 Macro Data
        /// </summary>
        /// <value>
        /// Macro Data
        /// </value>
        public byte[] Macro9Data {
            get {
                Byte[] Newdata = new byte[MacroSize];
                for (int i = 0; i < Newdata.Length; i++)
                {
                    Newdata[i] = FullData[ProfileNum][Macro9DataAddress + i];
                }
                return Newdata;
            }
            set {
                byte[] Newdata = new byte[MacroSize];

                // Both destinations are filled from value in one pass, so the profile slot at
                // Macro9DataAddress and Newdata hold the same leading bytes.
                for (int i = 0; i < value.Length; i++) {
                    Newdata[i] = value[i];
                    FullData[ProfileNum][Macro9DataAddress + i] = value[i];
                }

                // Offset 8: ProfileNum 1 with UseMacro 20 gives 28. SetMacroData gets the
                // byte-cast value and WriteButtonFunction the plain int.
                SetMacroData((byte)(ProfileNum * UseMacro + 8), Newdata);
                WriteButtonFunction(9, "Macro", ProfileNum * UseMacro + 8, 0);
            }
        }

        /// <summary>
        /// Macro 9 的檔名
        /// </summary>
        public string Macro9DataFile {
            // The path is MacroFolder + value + MacroExt. Loadmacrofile's result is stored through
            // Macro9Data before Macro9Name is set.
            set {
                if (File.Exists(MacroFolder + value + MacroExt)) {
                    var vMdata = Loadmacrofile(File.ReadAllLines(MacroFolder + value + MacroExt));
                    Macro9Data = vMdata;
                    Macro9Name = value;
                }
            }
        }
        
        /// <summary>
        /// Macro 10 的名稱
        /// </summary>
        public string Macro10Name {
            // Reads the Macro10 name field of 30 bytes at Macro10NameAdd and decodes it with
            // GettheNameString.
            get {
                byte[] b = new byte[46];
                // 名稱
                for (int i = 0; i < 30; i++)
                {
                    b[i] = FullData[ProfileNum][Macro10NameAdd + i];
                }

                return GettheNameString(b); //把名稱讀出來                            
            }
            set {
                byte[] b = new byte[46];
                // Converts the name to UTF-16 bytes; a null name throws ArgumentNullException
                // here, and an empty name leaves all 30 bytes zero after the write below.
                byte[] d = Encoding.Unicode.GetBytes(value);
                for (int i = 0; i < d.Length && i < b.Length; i++) {//名稱目前只能用英文
                    b[i] = d[i];
                }
                for (int i = 0; i < 30; i++)//最多30位
                {
                    FullData[ProfileNum][Macro10NameAdd + i] = b[i];
                }
                // Raised only after all 30 bytes of the Macro10 field have been replaced.
                OnPropertyChanged("Macro10Name");
            }
        }

        /// <summary>
        /// Macro 10 的 Macro Data
        /// </summary>
        /// <value>
        /// Macro Data
        /// </value>
        public byte[] Macro10Data {
            // Returns a copy of MacroSize bytes from Macro10DataAddress; changing it has no effect
            // until it is assigned back.
            get {
                Byte[] Newdata = new byte[MacroSize];
                for (int i = 0; i < Newdata.Length; i++)
                {
                    Newdata[i] = FullData[ProfileNum][Macro10DataAddress + i];
                }
                return Newdata;
            }
            set {
                byte[] Newdata = new byte[MacroSize];

                for (int i = 0; i < value.Length; i++) {
                    Newdata[i] = value[i];
                    FullData[ProfileNum][Macro10DataAddress + i] = value[i];
                }

                // Offset 9, so ProfileNum 0 gives 9 and ProfileNum 4 with UseMacro 20 gives 89.
                SetMacroData((byte)(ProfileNum * UseMacro + 9), Newdata);
                WriteButtonFunction(10, "Macro", ProfileNum * UseMacro + 9, 0);
            }
        }

        /// <summary>
        /// Macro 10 的檔名
        /// </summary>
        public string Macro10DataFile {
            // Only an existing file is loaded; the data is assigned first, so Macro10Name is left
            // unchanged if the Macro10Data setter throws.
            set {
                if (File.Exists(MacroFolder + value + MacroExt)) {
                    var vMdata = Loadmacrofile(File.ReadAllLines(MacroFolder + value + MacroExt));
                    Macro10Data = vMdata;
                    Macro10Name = value;
                }
            }
        }
        
        /// <summary>
        /// Macro 11 的名稱
        /// </summary>
        public string Macro11Name {
            // Same read pattern for the Macro11 name at Macro11NameAdd.
            get {
                byte[] b = new byte[46];
                // 名稱
                for (int i = 0; i < 30; i++)
                {
                    b[i] = FullData[ProfileNum][Macro11NameAdd + i];
                }

                return GettheNameString(b); //把名稱讀出來                            
            }
            set {
                byte[] b = new byte[46];
                byte[] d = Encoding.Unicode.GetBytes(value);
                for (int i = 0; i < d.Length && i < b.Length; i++) {//名稱目前只能用英文
                    b[i] = d[i];
                }
                // The 30-byte write keeps at most 15 UTF-16 characters; "Fire" stores 8 bytes and
                // 22 zeros.
                for (int i = 0; i < 30; i++)//最多30位
                {
                    FullData[ProfileNum][Macro11NameAdd + i] = b[i];
                }
                OnPropertyChanged("Macro11Name");
            }
        }

        /// <summary>
        /// Macro 11 的 Macro Data
        /// </summary>
        /// <value>
        /// Macro Data
        /// </value>
        public byte[] Macro11Data {
            get {
                Byte[] Newdata = new byte[MacroSize];
                for (int i = 0; i < Newdata.Length; i++)
                {
                    Newdata[i] = FullData[ProfileNum][Macro11DataAddress + i];
                }
                return Newdata;
            }
            set {
                byte[] Newdata = new byte[MacroSize];

                // A longer-than-MacroSize value throws IndexOutOfRangeException on Newdata after
                // FullData has taken MacroSize bytes.
                for (int i = 0; i < value.Length; i++) {
                    Newdata[i] = value[i];
                    FullData[ProfileNum][Macro11DataAddress + i] = value[i];
                }

                // Offset 10: ProfileNum 1 with UseMacro 20 gives 30.
                SetMacroData((byte)(ProfileNum * UseMacro + 10), Newdata);
                WriteButtonFunction(11, "Macro", ProfileNum * UseMacro + 10, 0);
            }
        }

        /// <summary>
        /// Macro 11 的檔名
        /// </summary>
        public string Macro11DataFile {
            // Loads the named macro file, if present, into Macro11Data, then stores the same name
            // in Macro11Name.
            set {
                if (File.Exists(MacroFolder + value + MacroExt)) {
                    var vMdata = Loadmacrofile(File.ReadAllLines(MacroFolder + value + MacroExt));
                    Macro11Data = vMdata;
                    Macro11Name = value;
                }
            }
        }
        
        /// <summary>
        /// Macro 12 的名稱
        /// </summary>
        public string Macro12Name {
            // Reads the Macro12 name from Macro12NameAdd; the result depends on ProfileNum at the
            // time of the call.
            get {
                byte[] b = new byte[46];
                // 名稱
                for (int i = 0; i < 30; i++)
                {
                    b[i] = FullData[ProfileNum][Macro12NameAdd + i];
                }

                return GettheNameString(b); //把名稱讀出來                            
            }
            set {
                byte[] b = new byte[46];
                byte[] d = Encoding.Unicode.GetBytes(value);
                for (int i = 0; i < d.Length && i < b.Length; i++) {//名稱目前只能用英文
                    b[i] = d[i];
                }
                // Overwrites the whole 30-byte field, so setting a short name after a long one
                // clears the old characters.
                for (int i = 0; i < 30; i++)//最多30位
                {
                    FullData[ProfileNum][Macro12NameAdd + i] = b[i];
                }
                OnPropertyChanged("Macro12Name");
            }
        }

        /// <summary>
        /// Macro 12 的 Macro Data
        /// </summary>
        /// <value>
        /// Macro Data
        /// </value>
        public byte[] Macro12Data {
            get {
                Byte[] Newdata = new byte[MacroSize];
                for (int i = 0; i < Newdata.Length; i++)
                {
                    Newdata[i] = FullData[ProfileNum][Macro12DataAddress + i];
                }
                return Newdata;
            }
            set {
                // Newdata is sized MacroSize, and its bytes after value.Length stay zero when sent
                // on.
                byte[] Newdata = new byte[MacroSize];

                for (int i = 0; i < value.Length; i++) {
                    Newdata[i] = value[i];
                    FullData[ProfileNum][Macro12DataAddress + i] = value[i];
                }

                // Offset 11: ProfileNum 5 with UseMacro 20 gives 111, still below the 255 limit of
                // the byte cast.
                SetMacroData((byte)(ProfileNum * UseMacro + 11), Newdata);
                WriteButtonFunction(12, "Macro", ProfileNum * UseMacro + 11, 0);
            }
        }

        /// <summary>
        /// Macro 12 的檔名
        /// </summary>
        public string Macro12DataFile {
            // Missing files are skipped without error or event; found files update Macro12Data
            // first and then Macro12Name.
            set {
                if (File.Exists(MacroFolder + value + MacroExt)) {
                    var vMdata = Loadmacrofile(File.ReadAllLines(MacroFolder + value + MacroExt));
                    Macro12Data = vMdata;
                    Macro12Name = value;
                }
            }
        }
        
        /// <summary>
        /// Macro 13 的名稱
        /// </summary>
        public string Macro13Name {
            // Decodes the 30-byte Macro13 name field through GettheNameString.
            get {
                byte[] b = new byte[46];
                // 名稱
                for (int i = 0; i < 30; i++)
                {
                    b[i] = FullData[ProfileNum][Macro13NameAdd + i];
                }

                return GettheNameString(b); //把名稱讀出來                            
            }
            set {
                byte[] b = new byte[46];
                // Two bytes per character, so a 15-character name is exactly 30 bytes and fills
                // the field with no zero terminator.
                byte[] d = Encoding.Unicode.GetBytes(value);
                for (int i = 0; i < d.Length && i < b.Length; i++) {//名稱目前只能用英文
                    b[i] = d[i];
                }
                for (int i = 0; i < 30; i++)//最多30位
                {
                    FullData[ProfileNum][Macro13NameAdd + i] = b[i];
                }
                OnPropertyChanged("Macro13Name");
            }
        }

        /// <summary>
        /// Macro 13 的 Macro Data
        /// </summary>
        /// <value>
        /// Macro Data
        /// </value>
        public byte[] Macro13Data {
            get {
                Byte[] Newdata = new byte[MacroSize];
                for (int i = 0; i < Newdata.Length; i++)
                {
                    Newdata[i] = FullData[ProfileNum][Macro13DataAddress + i];
                }
                return Newdata;
            }
            set {
                byte[] Newdata = new byte[MacroSize];

                // Copies value into the Macro13 slot and into Newdata in the same loop.
                for (int i = 0; i < value.Length; i++) {
                    Newdata[i] = value[i];
                    FullData[ProfileNum][Macro13DataAddress + i] = value[i];
                }

                // Offset 12: ProfileNum 1 with UseMacro 20 gives 32.
                SetMacroData((byte)(ProfileNum * UseMacro + 12), Newdata);
                WriteButtonFunction(13, "Macro", ProfileNum * UseMacro + 12, 0);
            }
        }

        /// <summary>
        /// Macro 13 的檔名
        /// </summary>
        public string Macro13DataFile {
            // Reads the macro file's lines, converts them with Loadmacrofile and assigns
            // Macro13Data, then Macro13Name.
            set {
                if (File.Exists(MacroFolder + value + MacroExt)) {
                    var vMdata = Loadmacrofile(File.ReadAllLines(MacroFolder + value + MacroExt));
                    Macro13Data = vMdata;
                    Macro13Name = value;
                }
            }
        }

        /// <summary>
        /// Macro 14 的名稱
        /// </summary>
        public string Macro14Name {
            // Reads the Macro14 name field at Macro14NameAdd into the padded buffer.
            get {
                byte[] b = new byte[46];
                // 名稱
                for (int i = 0; i < 30; i++)
                {
                    b[i] = FullData[ProfileNum][Macro14NameAdd + i];
                }

                return GettheNameString(b); //把名稱讀出來                            
            }
            set {
                byte[] b = new byte[46];
                byte[] d = Encoding.Unicode.GetBytes(value);
                for (int i = 0; i < d.Length && i < b.Length; i++) {//名稱目前只能用英文
                    b[i] = d[i];
                }
                // Only 30 bytes are written, so an encoded name longer than that is cut at byte
                // 30.
                for (int i = 0; i < 30; i++)//最多30位
                {
                    FullData[ProfileNum][Macro14NameAdd + i] = b[i];
                }
                OnPropertyChanged("Macro14Name");
            }
        }

        /// <summary>
        /// Macro 14 的 Macro Data
        /// </summary>
        /// <value>
        /// Macro Data
        /// </value>
        public byte[] Macro14Data {
            get {
                Byte[] Newdata = new byte[MacroSize];
                for (int i = 0; i < Newdata.Length; i++)
                {
                    Newdata[i] = FullData[ProfileNum][Macro14DataAddress + i];
                }
                return Newdata;
            }
            set {
                byte[] Newdata = new byte[MacroSize];

                // The profile slot at Macro14DataAddress is overwritten before SetMacroData runs.
                for (int i = 0; i < value.Length; i++) {
                    Newdata[i] = value[i];
                    FullData[ProfileNum][Macro14DataAddress + i] = value[i];
                }

                // Offset 13: ProfileNum 3 with UseMacro 20 gives 73.
                SetMacroData((byte)(ProfileNum * UseMacro + 13), Newdata);
                WriteButtonFunction(14, "Macro", ProfileNum * UseMacro + 13, 0);
            }
        }

        /// <summary>
        /// Macro 14 的檔名
        /// </summary>
        public string Macro14DataFile {
            // Loads the file only if it exists, then sets Macro14Data and Macro14Name in that
            // order.
            set {
                if (File.Exists(MacroFolder + value + MacroExt)) {
                    var vMdata = Loadmacrofile(File.ReadAllLines(MacroFolder + value + MacroExt));
                    Macro14Data = vMdata;
                    Macro14Name = value;
                }
            }
        }

        /// <summary>
        /// Macro 15 的名稱
        /// </summary>
        public string Macro15Name {
            // Same name read for Macro15 at Macro15NameAdd.
            get {
                byte[] b = new byte[46];
                // 名稱
                for (int i = 0; i < 30; i++)
                {
                    b[i] = FullData[ProfileNum][Macro15NameAdd + i];
                }

                return GettheNameString(b); //把名稱讀出來                            
            }
            set {
                byte[] b = new byte[46];
                byte[] d = Encoding.Unicode.GetBytes(value);
                for (int i = 0; i < d.Length && i < b.Length; i++) {//名稱目前只能用英文
                    b[i] = d[i];
                }
                for (int i = 0; i < 30; i++)//最多30位
                {
                    FullData[ProfileNum][Macro15NameAdd + i] = b[i];
                }
                // PropertyChanged for "Macro15Name" is raised after the new bytes are in FullData,
                // so a listener that reads the getter sees the new name.
                OnPropertyChanged("Macro15Name");
            }
        }

        /// <summary>
        /// Macro 15 的 Macro Data
        /// </summary>
        /// <value>
        /// Macro Data
        /// </value>
        public byte[] Macro15Data {
            get {
                Byte[] Newdata = new byte[MacroSize];
                for (int i = 0; i < Newdata.Length; i++)
                {
                    Newdata[i] = FullData[ProfileNum][Macro15DataAddress + i];
                }
                return Newdata;
            }
            set {
                // The buffer sent on is always MacroSize bytes, whatever the length of value.
                byte[] Newdata = new byte[MacroSize];

                for (int i = 0; i < value.Length; i++) {
                    Newdata[i] = value[i];
                    FullData[ProfileNum][Macro15DataAddress + i] = value[i];
                }

                // Offset 14: ProfileNum 0 gives 14, and ProfileNum 10 with UseMacro 20 gives 214.
                SetMacroData((byte)(ProfileNum * UseMacro + 14), Newdata);
                WriteButtonFunction(15, "Macro", ProfileNum * UseMacro + 14, 0);
            }
        }

        /// <summary>
        /// Macro 15 的檔名
        /// </summary>
        public string Macro15DataFile {
            // Write-only loader for slot 15: a missing file is ignored, and a found file sets the
            // data and then the name.
            set {
                if (File.Exists(MacroFolder + value + MacroExt)) {
                    var vMdata = Loadmacrofile(File.ReadAllLines(MacroFolder + value + MacroExt));
                    Macro15Data = vMdata;
                    Macro15Name = value;
                }
            }
        }

        /// <summary>
        /// Macro 16 的名稱
        /// </summary>
        public string Macro16Name {
            // Reads the Macro16 name field from Macro16NameAdd.
            get {
                byte[] b = new byte[46];
                // 名稱
                for (int i = 0; i < 30; i++)
                {
                    b[i] = FullData[ProfileNum][Macro16NameAdd + i];
                }

                return GettheNameString(b); //把名稱讀出來                            
            }
            set {
                byte[] b = new byte[46];
                byte[] d = Encoding.Unicode.GetBytes(value);
                for (int i = 0; i < d.Length && i < b.Length; i++) {//名稱目前只能用英文
                    b[i] = d[i];
                }
                // Stores 30 bytes; an 8-character name occupies 16 of them, followed by 14 zeros.
                for (int i = 0; i < 30; i++)//最多30位
                {
                    FullData[ProfileNum][Macro16NameAdd + i] = b[i];
                }
                OnPropertyChanged("Macro16Name");
            }
        }

        /// <summary>
        /// Macro 16 的 Macro Data
        /// </summary>
        /// <value>
        /// Macro Data
        /// </value>
        public byte[] Macro16Data {
            get {
                Byte[] Newdata = new byte[MacroSize];
                for (int i = 0; i < Newdata.Length; i++)
                {
                    Newdata[i] = FullData[ProfileNum][Macro16DataAddress + i];
                }
                return Newdata;
            }
            set {
                // A shorter value is padded with zeros in Newdata only; the copy loop runs
                // value.Length times.
                byte[] Newdata = new byte[MacroSize];

                for (int i = 0; i < value.Length; i++) {
                    Newdata[i] = value[i];
                    FullData[ProfileNum][Macro16DataAddress + i] = value[i];
                }

                // Offset 15: ProfileNum 12 with UseMacro 20 gives 255, the largest value the byte
                // cast keeps unchanged.
                SetMacroData((byte)(ProfileNum * UseMacro + 15), Newdata);
                WriteButtonFunction(16, "Macro", ProfileNum * UseMacro + 15, 0);
            }
        }

        /// <summary>
        /// Macro 16 的檔名
        /// </summary>
        public string Macro16DataFile {
            // Loads MacroFolder + value + MacroExt if present into Macro16Data, then sets
            // Macro16Name.
            set {
                if (File.Exists(MacroFolder + value + MacroExt)) {
                    var vMdata = Loadmacrofile(File.ReadAllLines(MacroFolder + value + MacroExt));
                    Macro16Data = vMdata;
                    Macro16Name = value;
                }
            }
        }

        /// <summary>
        /// Macro 17 的名稱
        /// </summary>
        public string Macro17Name {
            // Same name read for Macro17 at Macro17NameAdd.
            get {
                byte[] b = new byte[46];
                // 名稱
                for (int i = 0; i < 30; i++)
                {
                    b[i] = FullData[ProfileNum][Macro17NameAdd + i];
                }

                return GettheNameString(b); //把名稱讀出來                            
            }
            set {
                byte[] b = new byte[46];
                byte[] d = Encoding.Unicode.GetBytes(value);
                for (int i = 0; i < d.Length && i < b.Length; i++) {//名稱目前只能用英文
                    b[i] = d[i];
                }
                // The fixed 30-byte write clears the rest of the field after a short name.
                for (int i = 0; i < 30; i++)//最多30位
                {
                    FullData[ProfileNum][Macro17NameAdd + i] = b[i];
                }
                OnPropertyChanged("Macro17Name");
            }
        }

        /// <summary>
        /// Macro 17 的 Macro Data
        /// </summary>
        /// <value>
        /// Macro Data
        /// </value>
        public byte[] Macro17Data {
            get {
                Byte[] Newdata = new byte[MacroSize];
                for (int i = 0; i < Newdata.Length; i++)
                {
                    Newdata[i] = FullData[ProfileNum][Macro17DataAddress + i];
                }
                return Newdata;
            }
            set {
                byte[] Newdata = new byte[MacroSize];

                // Copies value into the Macro17 slot and into Newdata; value must fit within
                // MacroSize.
                for (int i = 0; i < value.Length; i++) {
                    Newdata[i] = value[i];
                    FullData[ProfileNum][Macro17DataAddress + i] = value[i];
                }

                // Offset 16: with ProfileNum 12 and UseMacro 20 the sum is 256, which the byte
                // cast turns into 0, while WriteButtonFunction still receives 256.
                SetMacroData((byte)(ProfileNum * UseMacro + 16), Newdata);
                WriteButtonFunction(17, "Macro", ProfileNum * UseMacro + 16, 0);
            }
        }

        /// <summary>
        /// Macro 17 的檔名
        /// </summary>
        public string Macro17DataFile {
            // Loads the named file into Macro17Data and then Macro17Name; a missing file changes
            // nothing.
            set {
                if (File.Exists(MacroFolder + value + MacroExt)) {
                    var vMdata = Loadmacrofile(File.ReadAllLines(MacroFolder + value + MacroExt));
                    Macro17Data = vMdata;
                    Macro17Name = value;
                }
            }
        }

        /// <summary>
        /// Macro 18 的名稱
        /// </summary>
        public string Macro18Name {
            // Reads the Macro18 name field from Macro18NameAdd.
            get {
                byte[] b = new byte[46];
                // 名稱
                for (int i = 0; i < 30; i++)
                {
                    b[i] = FullData[ProfileNum][Macro18NameAdd + i];
                }

                return GettheNameString(b); //把名稱讀出來                            
            }
            set {
                byte[] b = new byte[46];
                byte[] d = Encoding.Unicode.GetBytes(value);
                for (int i = 0; i < d.Length && i < b.Length; i++) {//名稱目前只能用英文
                    b[i] = d[i];
                }
                // Writes the first 30 bytes of the encoded, zero-padded name.
                for (int i = 0; i < 30; i++)//最多30位
                {
                    FullData[ProfileNum][Macro18NameAdd + i] = b[i];
                }
                OnPropertyChanged("Macro18Name");
            }
        }

        /// <summary>
        /// Macro 18 的 Macro Data
        /// </summary>
        /// <value>
        /// Macro Data
        /// </value>
        public byte[] Macro18Data {
            get {
                Byte[] Newdata = new byte[MacroSize];
                for (int i = 0; i < Newdata.Length; i++)
                {
                    Newdata[i] = FullData[ProfileNum][Macro18DataAddress + i];
                }
                return Newdata;
            }
            set {
                byte[] Newdata = new byte[MacroSize];

                for (int i = 0; i < value.Length; i++) {
                    Newdata[i] = value[i];
                    FullData[ProfileNum][Macro18DataAddress + i] = value[i];
                }

                // Offset 17: ProfileNum 1 with UseMacro 20 gives 37.
                SetMacroData((byte)(ProfileNum * UseMacro + 17), Newdata);
                WriteButtonFunction(18, "Macro", ProfileNum * UseMacro + 17, 0);
            }
        }

        /// <summary>
        /// Macro 18 的檔名
        /// </summary>
        public string Macro18DataFile {
            // Loads and assigns slot 18 data before its name, only when the file exists.
            set {
                if (File.Exists(MacroFolder + value + MacroExt)) {
                    var vMdata = Loadmacrofile(File.ReadAllLines(MacroFolder + value + MacroExt));
                    Macro18Data = vMdata;
                    Macro18Name = value;
                }
            }
        }

        /// <summary>
        /// Macro 19 的名稱
        /// </summary>
        public string Macro19Name {
            // Reads the Macro19 name field from Macro19NameAdd.
            get {
                byte[] b = new byte[46];
                // 名稱
                for (int i = 0; i < 30; i++)
                {
                    b[i] = FullData[ProfileNum][Macro19NameAdd + i];
                }

                return GettheNameString(b); //把名稱讀出來                            
            }
            set {
                byte[] b = new byte[46];
                byte[] d = Encoding.Unicode.GetBytes(value);
                for (int i = 0; i < d.Length && i < b.Length; i++) {//名稱目前只能用英文
                    b[i] = d[i];
                }
                // All 30 bytes are replaced on each assignment.
                for (int i = 0; i < 30; i++)//最多30位
                {
                    FullData[ProfileNum][Macro19NameAdd + i] = b[i];
                }
                OnPropertyChanged("Macro19Name");
            }
        }

        /// <summary>
        /// Macro 19 的 Macro Data
        /// </summary>
        /// <value>
        /// Macro Data
        /// </value>
        public byte[] Macro19Data {
            get {
                Byte[] Newdata = new byte[MacroSize];
                for (int i = 0; i < Newdata.Length; i++)
                {
                    Newdata[i] = FullData[ProfileNum][Macro19DataAddress + i];
                }
                return Newdata;
            }
            set {
                byte[] Newdata = new byte[MacroSize];

                for (int i = 0; i < value.Length; i++) {
                    Newdata[i] = value[i];
                    FullData[ProfileNum][Macro19DataAddress + i] = value[i];
                }

                // Offset 18: ProfileNum 2 with UseMacro 20 gives 58.
                SetMacroData((byte)(ProfileNum * UseMacro + 18), Newdata);
                WriteButtonFunction(19, "Macro", ProfileNum * UseMacro + 18, 0);
            }
        }

        /// <summary>
        /// Macro 19 的檔名
        /// </summary>
        public string Macro19DataFile {
            // Loads the named macro file into Macro19Data, then stores the name in Macro19Name.
            set {
                if (File.Exists(MacroFolder + value + MacroExt)) {
                    var vMdata = Loadmacrofile(File.ReadAllLines(MacroFolder + value + MacroExt));
                    Macro19Data = vMdata;
                    Macro19Name = value;
                }
            }
        }

        /// <summary>
        /// Macro 20 的名稱
        /// </summary>
        public string Macro20Name {
            // Reads the Macro20 name field from Macro20NameAdd.
            get {
                byte[] b = new byte[46];
                // 名稱
                for (int i = 0; i < 30; i++)
                {
                    b[i] = FullData[ProfileNum][Macro20NameAdd + i];
                }

                return GettheNameString(b); //把名稱讀出來                            
            }
            set {
                byte[] b = new byte[46];
                byte[] d = Encoding.Unicode.GetBytes(value);
                for (int i = 0; i < d.Length && i < b.Length; i++) {//名稱目前只能用英文
                    b[i] = d[i];
                }
                // Stores at most 15 UTF-16 characters in the 30-byte field.
                for (int i = 0; i < 30; i++)//最多30位
                {
                    FullData[ProfileNum][Macro20NameAdd + i] = b[i];
                }
                OnPropertyChanged("Macro20Name");
            }
        }

        /// <summary>
        /// Macro 20 的 Macro Data
        /// </summary>
        /// <value>
        /// Macro Data
        /// </value>
        public byte[] Macro20Data {
            get {
                Byte[] Newdata = new byte[MacroSize];
                for (int i = 0; i < Newdata.Length; i++)
                {
                    Newdata[i] = FullData[ProfileNum][Macro20DataAddress + i];
                }
                return Newdata;
            }
            set {
                byte[] Newdata = new byte[MacroSize];

                for (int i = 0; i < value.Length; i++) {
                    Newdata[i] = value[i];
                    FullData[ProfileNum][Macro20DataAddress + i] = value[i];
                }

                // Offset 19: ProfileNum 0 gives 19, and ProfileNum 1 with UseMacro 20 gives 39.
                SetMacroData((byte)(ProfileNum * UseMacro + 19), Newdata);
                WriteButtonFunction(20, "Macro", ProfileNum * UseMacro + 19, 0);
            }
        }

        /// <summary>
        /// Macro 20 的檔名
        /// </summary>
        public string Macro20DataFile {
            // Loads the named file into Macro20Data and then Macro20Name; absent files are
            // ignored.
            set {
                if (File.Exists(MacroFolder + value + MacroExt)) {
                    var vMdata = Loadmacrofile(File.ReadAllLines(MacroFolder + value + MacroExt));
                    Macro20Data = vMdata;
                    Macro20Name = value;
                }
            }
        }

        /// <summary>
        /// Macro 21 的名稱
        /// </summary>
        public string Macro21Name {
            // Reads the Macro21 name field from Macro21NameAdd and decodes it with
            // GettheNameString.
            get {
                byte[] b = new byte[46];
                // 名稱
                for (int i = 0; i < 30; i++)
                {
                    b[i] = FullData[ProfileNum][Macro21NameAdd + i];
                }

                return GettheNameString(b); //把名稱讀出來                            
            }
            set {
                byte[] b = new byte[46];
                byte[] d = Encoding.Unicode.GetBytes(value);
                for (int i = 0; i < d.Length && i < b.Length; i++) {//名稱目前只能用英文
                    b[i] = d[i];
                }
                // Rewrites all 30 bytes of the Macro21 field, then raises PropertyChanged.
                for (int i = 0; i < 30; i++)//最多30位
                {
                    FullData[ProfileNum][Macro21NameAdd + i] = b[i];
                }
                OnPropertyChanged("Macro21Name");
            }
        }

        /// <summary>
        /// Macro 21 的 Macro Data
        /// </summary>
        /// <value>
        /// Macro Data
        /// </value>
        public byte[] Macro21Data {
            get {
                Byte[] Newdata = new byte[MacroSize];
                for (int i = 0; i < Newdata.Length; i++)
                {
                    Newdata[i] = FullData[ProfileNum][Macro21DataAddress + i];
                }
                return Newdata;
            }
            set {
                byte[] Newdata = new byte[MacroSize];

                // Copies value into the slot at Macro21DataAddress and into Newdata; a value
                // longer than MacroSize throws partway.
                for (int i = 0; i < value.Length; i++) {
                    Newdata[i] = value[i];
                    FullData[ProfileNum][Macro21DataAddress + i] = value[i];
                }

                // Offset 20: ProfileNum 1 with UseMacro 20 gives 40. WriteButtonFunction below
                // receives slot number 21 with the uncast index.
                SetMacroData((byte)(ProfileNum * UseMacro + 20), Newdata);
                WriteButtonFunction(21, "Macro", ProfileNum * UseMacro + 20, 0);
            }
        }
    }
    #endregion

}
