/*
 * Holds the application's shared static state for a mouse configuration tool: folders and file
 * extensions for profile and macro files, keyboard modifier flags, macro editor rows, command byte
 * arrays, background workers, a key-name-to-report table, LED effect names and the byte offsets of
 * macro blocks. The nested ProfileStData turns one profile's raw byte buffer into typed, bindable
 * properties. Most of its properties read or write a fixed offset of FullData[ProfileNum], and
 * ProfileNum is the low nibble of Profilelevels, so changing ProfileNum points every other
 * property at a different buffer. Setters call OnPropertyChanged with the property name. The
 * ProfileMax and ProfileNum setters also compare against a byte read from the device and, only
 * when it differs, call WriteProfileLEVEL and EnableSetting and then pause. Macro block addresses
 * start after ProfileMemSize and advance by MacroSize for each of the 26 blocks.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using Microsoft.Win32;
using System.Diagnostics;
using System.Windows.Forms;//路徑處理
namespace SDK;

public partial class API
{
     static Microsoft.Win32.RegistryKey oSubKey;
     #region 暫存資料夾路徑
     /// <summary>
     /// Each path is built once, when the type is initialised, from the current user's Documents
     /// folder plus a TestAP subfolder, and ends in a backslash so a file name and extension can be
     /// appended directly. With Documents at C:\Docs this becomes C:\Docs\TestAP\Profile\.
     /// </summary>
     public static string ProfileFolder = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\TestAP\\Profile\\";
     public static string MacroFolder = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\TestAP\\Macro\\";
     public static string MacroCacheFolder = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\TestAP\\MacroCache\\";
        #endregion

     #region 副檔名
     /// <summary>
     /// Both extensions include the leading dot, so a full file name is folder + name + extension
     /// with no separator added.
     /// </summary>
     public static string ProfileExt = ".pf";
     public static string MacroExt = ".mac";
        #endregion

     #region EEPROM ID
     public static int EEPROM_ID_AP_DATA = 0x01;
     #endregion

     #region Enum
     #region Macro
     /// <summary>
     /// The method names are get-only static properties, so unlike the public static fields in this
     /// class they cannot be reassigned by other code.
     /// </summary>
     public static class Macro_Method
     {
         public static string Repeat { get { return "Repeat"; } }
         public static string RUN_PRESSED { get { return "RUN_PRESSED"; } }
         public static string RUN_LOOP { get { return "RUN_LOOP"; } }
     }
     /// <summary>
     /// The returned text uses underscores ("With_Delay") while the property names do not, so
     /// stored or compared values must use the property's value, not its name.
     /// </summary>
     public static class Macro_DelayMode
     {
         public static string WithDelay { get { return "With_Delay"; } }
         public static string SetDelay { get { return "Set_Delay"; } }
         public static string NoDelay { get { return "No_Delay"; } }
     }
     #endregion


     #endregion

     #region Some more common variables in this Application
     public static bool LaunchAP_Run = false;//判斷是否啟動"驅動開啟管理"的執行緒
     #region 滑鼠型號相關
     /// <summary>
     /// 滑鼠型號名稱
     /// </summary>
     public static string ModelName = ""; //暫不啟用, 以後可能要獲取滑鼠型號使用

        /// <summary>
        /// UI程式當前的profile
        /// </summary>
     public static string CurrentApp = "";

        /// <summary>
        /// 抵達滑鼠端profile
        /// </summary>
     public static string NowApp = "";

     #endregion

     public static bool Enable_Macro_Record = false; //是否啟用"錄製關鍵字巨集"的開關

     #region keyboard check modifier variables + function
     public static bool StandardDevice = false;
     public static bool keydown = false; //等於"請按任意鍵"的狀態，若為true則為請按任意鍵的狀態

     /// <summary>
     /// Left and right modifiers are tracked separately, in the same order (Ctrl, Shift, Alt, Win;
     /// left then right) as the eight modifier rows of KeyFunction, whose third column gives each a
     /// distinct single-bit value.
     /// </summary>
     public static bool Lctrl = false;
     public static bool Lshift = false;
     public static bool Lalt = false;
     public static bool Lwin = false;
     public static bool Rctrl = false;
     public static bool Rshift = false;
     public static bool Ralt = false;
     public static bool Rwin = false;
        #endregion

     #region Macro variables

     /// <summary>
     /// One row of the macro editor. Every field except IsMouse is a string, so numbers such as the
     /// delay in ms are held as text and must be parsed by whoever uses them.
     /// </summary>
     public class Data //Macro UI
     {
       public string Action { get; set; }
       public string KeyOrDelay { get; set; }
       public string ms { get; set; }
       public string DownOrUp { get; set; }

       public string No { get; set; }
       public string ScanCode { get; set; }

        public bool IsMouse { get; set; }
     }
     /// <summary>
     /// A single shared row instance; code that adds it to MacroUIData more than once adds the same
     /// object each time, not copies.
     /// </summary>
     public static Data D = new Data();
     /// <summary>
     /// ObservableCollection raises CollectionChanged on add, remove and replace, so a bound list
     /// follows those changes. Editing a property of a row already in the list raises nothing,
     /// since Data does not implement INotifyPropertyChanged.
     /// </summary>
     public static System.Collections.ObjectModel.ObservableCollection <Data> MacroUIData = new System.Collections.ObjectModel.ObservableCollection<Data>();

     /// <summary>
     /// These command arrays all begin with 0x0C, the same value as ReportID below. ButtonTestMode
     /// and Leave_ButtonTestMode differ only in their fourth byte. The arrays are public and
     /// mutable, so a change to an element affects every later sender.
     /// </summary>
     public static byte[] ButtonTestMode = { 0x0C, 0xC4, 0x06, 0x01, 0x00 };
     public static byte[] LEDInit = { 0x0C, 0xC4, 0x03, 0x02, 0x02, 0x00 }; //Green
     public static byte[] Leave_ButtonTestMode = { 0x0C, 0xC4, 0x06, 0x00, 0x00 };
     public static bool DongleConnect = false; //主要控制是否可讀取滑鼠版本資訊

     /// <summary>
     /// Holds one entry per button, 24 in all.
     /// </summary>
     public static bool[] ButtonState = new bool[24];
        #endregion

     #region Profile Manager UI variables
     public static byte SensorID = 0; //主要判別六軸要這次算多少

     /// <summary>
     /// Step used when the DPI value is raised or lowered; stored as a plain int, so it can be
     /// changed at run time.
     /// </summary>
     public static int DPIStep = 100; //DPI增量
     #endregion

     #region  Thread variable
     /// <summary>
     /// 判斷執行緒是否就緒
     /// </summary>
     public static bool ThreadFlag = false;

     /// <summary>
     /// 執行緒重複次數
     /// </summary>
     public static int Retry = 0;

     /// <summary>
     /// 介面上當前使用的profile數字
     /// </summary>
     public static int NowProfile = 0;

     /// <summary>
     /// 介面上當前使用的DPI數字
     /// </summary>
     public static int NowDPI = 0;

     /// <summary>
     /// 讀取錯誤判別變數
     /// </summary>
     public static byte ErrorData = 0xFF;

        #endregion

     #region Device variables

     /// <summary>
     /// Same value as the first byte of ButtonTestMode, LEDInit and Leave_ButtonTestMode.
     /// </summary>
     public static byte ReportID = 0x0C; //Control device Report ID by Feature report

     public static String UseDevice = string.Empty; //紀錄當前使用的裝置

     /// <summary>
     /// ArrayList is non-generic, so entries come back as object and need a cast, and a wrong cast
     /// only fails at run time.
     /// </summary>
     public static ArrayList DeviceInfo = new ArrayList(); //紀錄使用者滑鼠名, 連線, 版號, FW版號...等資訊(由於我取得uc名要直接開啟fs後再獲取)

        /// <summary>
        /// TX長度值
        /// </summary>
     public static uint UseReportLength = 0;

        /// <summary>
        /// 全域ReportLength 值
        /// </summary>
     public static uint Is_Feature_Input_Interrupt_Report = 0;

     /// <summary>
     /// A fixed 200-row by 5-column string grid; every cell is null until filled.
     /// </summary>
     public static string[,] GeviceInfo = new string[200, 5];

     #endregion

     #region Process Variables

     /// <summary>
     /// 連線程式工作器
     /// </summary>
     public static BackgroundWorker LinkProgram = new BackgroundWorker();

     /// <summary>
     /// 全部重讀
     /// </summary>
     public static BackgroundWorker ResetAllProfiles_Thread = new BackgroundWorker();

        /// <summary>
        /// Each task has its own BackgroundWorker instance. A BackgroundWorker throws
        /// InvalidOperationException if RunWorkerAsync is called while it is still busy, so one
        /// task cannot be restarted before it finishes, but different tasks do not block each
        /// other.
        /// </summary>
        public static BackgroundWorker Reset_Quasatia_AllProfiles_Thread = new BackgroundWorker();
        public static BackgroundWorker Reset_Quasatia_MP413_AllProfiles_Thread = new BackgroundWorker();
        public static BackgroundWorker Reset_Quasatia_MP445_AllProfiles_Thread = new BackgroundWorker();
        public static BackgroundWorker Reset_Quasatia_MP454_AllProfiles_Thread = new BackgroundWorker();
     public static BackgroundWorker ResetLowEndAllProfiles_Thread = new BackgroundWorker();

     /// <summary>
     /// 大資料長度讀取寫入: 虛擬記憶體
     /// </summary>
     public static BackgroundWorker Write_MEM_BLOCK_Thread = new BackgroundWorker();

     /// <summary>
     /// Workers are created without handlers; DoWork and RunWorkerCompleted must be attached before
     /// RunWorkerAsync is called, or the run does nothing.
     /// </summary>
     public static BackgroundWorker WriteProfileBlock_Thread = new BackgroundWorker(); //正常滑鼠寫入(程式執行緒)

     /// <summary>
     /// MP mouse寫入(官方RTM時, 移除)
     /// </summary>
     public static BackgroundWorker WriteLowEndProfileBlock_Thread = new BackgroundWorker();
     /// <summary>
     /// 正常滑鼠讀取執行緒
     /// </summary>
     public static BackgroundWorker ReadProfileBlock_Thread = new BackgroundWorker();
     /// <summary>
     /// MP mouse讀取(官方RTM時, 移除)
     /// </summary>
     public static BackgroundWorker ReadLowEndProfileBlock_Thread = new BackgroundWorker();
     /// <summary>
     /// The one-byte read and write workers are separate instances, so a read and a write can be
     /// started without the busy check of a shared worker.
     /// </summary>
     public static BackgroundWorker ReadOnebyteProfile_Thread = new BackgroundWorker();//Profile Switch使用, 將來要修改成打開滑鼠直接傳最後寫入使用模式給滑鼠, 內部自行切換模式, PC不再重新讀取Profile
     public static BackgroundWorker WriteOnebyteProfile_Thread = new BackgroundWorker();

     public static BackgroundWorker GetLEDZONE_Thread = new BackgroundWorker();

     #endregion

     /// <summary>
        /// 六軸新增(整批) (or)資料庫位置資料
     /// </summary>
        public static byte[] SensorAcc = {  0x00,0x01,0x02,0x03,0x04,0x05,0x06,0x07,0x08,0x09,0x0A,

                                            0x0B,0x0C,0x0D,0x0E,0x0F,0x10,0x11,
                                            0x12,0x13,0x14,0x15,0x16,0x17,
        0x18,0x19,0x1A,0x1B,0x1C,0x1D,0x1E,
                                            0x1F,0x20,0x21,0x22,
        0x23,0x24,0x25,0x26,
                                            0x27,0x28,
                                         };	//datas contain DPI_X and DPI_Y changed by cursor and command button

     /// <summary>
     /// 當前profile模式
     /// </summary>
     public static int UseProfile = 1;


     /// <summary>
     /// 用來表示profile資料, 可以不用存到CC2431, 存不存已經不重要
     /// </summary>
     public partial class ProfileStData : INotifyPropertyChanged
     {
         /// <summary>
         /// While true, OnPropertyChanged also writes the change to the mouse.
         /// </summary>
         public bool PropertyChangedWrite = false; //Write of commond in Mouse not allow to use OnPropertyChagned method
         /// <summary>
         /// Packs two 4-bit numbers into one byte. The high nibble is the profile maximum and the
         /// low nibble is the current profile index; 0x31 means maximum 3, index 1. ProfileNum
         /// reads this byte, and every FullData-based property depends on ProfileNum.
         /// </summary>
         public byte Profilelevels = 0;

                 /// <summary>
                 ///用來存放某個Profile的全部資料
                 /// </summary>
                 public byte[] Data
                 {
                     // Returns the stored array itself, not a copy, so writes into it change
                     // FullData directly and raise no notification.
                     get { return FullData[ProfileNum]; }
                     set
                     {
                         // A fresh array of ProfileSize bytes is allocated on each set. A shorter
                         // value leaves the remaining bytes zero. A longer value throws
                         // IndexOutOfRangeException part-way through the copy loop below.
                         FullData[ProfileNum] = new byte[API.ProfileSize];
                         for (int i = 0; value.Length > i; i++)
                             FullData[ProfileNum][i] = value[i];
                         // Only "Data" is raised, even though every FullData-based property now
                         // reads different bytes.
                         OnPropertyChanged("Data");
                     }
                 }


         public string ModeName
         {
             // Returns an empty name for indexes at or beyond UseProfile. With UseProfile 1, index
             // 0 gives "Mode 1" and index 1 gives "".
             get { if (ProfileNum >= UseProfile) return ""; //超過1.2.2的profile以後的狀況
                    else return "Mode " + (ProfileNum + 1).ToString();
             }
         }

         /// <summary>
         /// 查詢當前profile是否有連結到program
         /// </summary>
         public bool Profile_LinkProgram
         {
             // Delegates to IsLinkProgramEnabled with the zero-based profile index.
             get { return IsLinkProgramEnabled(ProfileNum); }
         }

         /// <summary>
         /// 連結到的program
         /// </summary>
         public string Profile_LinkProgram_Name
         {
             get {
                 // The registry key is opened anew on every read of this property.
                 RegistryKey LDriver = openModelRegistry();
                 string ShowData = String.Empty;
                 try
                 {
                     // The value name is built from the zero-based index, for example
                     // "Profile2LinkName" for index 2. RegistryKey.GetValue returns null for a
                     // missing name, and the following ToString then throws
                     // NullReferenceException, which the catch below absorbs.
                     ShowData = LDriver.GetValue("Profile" + ProfileNum.ToString() + "LinkName").ToString();
                 }
                 catch (SystemException)
                 {
                 }
                 // Returns String.Empty when the read failed for any SystemException.
                 return ShowData;
             }
         }

                 public byte[] ProfileLevels
                 {
                     get
                     {
                         // Splits Profilelevels into {maximum, index}; 0x31 gives {3, 1}.
                         byte[] MaxNum = { Convert.ToByte((Profilelevels >> 4) & 0x0F), Convert.ToByte(Profilelevels & 0x0F) };
                         return MaxNum;
                     }

                     set
                     {
                         // Rebuilds the byte as value[0] * 16 + value[1]; {3, 1} gives 49 (0x31).
                         // Convert.ToByte throws OverflowException once the sum passes 255, for
                         // example {16, 0}.
                         Profilelevels = Convert.ToByte(value[1] + (value[0] * 16));
                         OnPropertyChanged("ProfileLevels");
                     }
                 }

                 public byte ProfileMax
                 {
                     // The high nibble of Profilelevels.
                     get { return ProfileLevels[0] ; }

                     set
                     {
                         byte ReadOnebyte = 0;
                         // Reads the device's current mode byte so the write below can be skipped
                         // when nothing would change.
                         API.ReadMemData((short)API.MEM.CurrentModeLock, ref ReadOnebyte, true);
                         // The local byte is updated before the comparison and is updated even
                         // when the device already holds the same value.
                         Profilelevels = Convert.ToByte(ProfileLevels[1] + (value * 16));
                         // Only a difference from the device byte leads to a notification, a
                         // device write and a pause; an equal value changes only the local byte.
                         if (ReadOnebyte != Convert.ToByte(ProfileLevels[1] + (value * 16)))
                         {
                             OnPropertyChanged("ProfileMax");
                             // The index is passed one higher than stored, so WriteProfileLEVEL
                             // receives a one-based number. With maximum 3 and index 1 the call is
                             // WriteProfileLEVEL(3, 2).
                             API.WriteProfileLEVEL(ProfileLevels[0], (ProfileLevels[1] + 1));
                             API.EnableSetting();
                             // The 100 ms pause blocks whichever thread ran the setter, including
                             // the UI thread if the setter is called from a binding.
                             System.Threading.Thread.Sleep(100);
                         }

                     }
                 }


                 /// <summary>
                 /// 所指到的Profile是什麼
                 /// </summary>
                 public byte ProfileNum
                 {
                     get
                     {
                         // The low nibble of Profilelevels; it selects which FullData buffer all
                         // the byte properties below read and write.
                         return ProfileLevels[1];
                     }

                     set
                     {
                         byte ReadOnebyte = 0;
                         // As in ProfileMax, the device mode byte is read first so an unchanged
                         // value causes no write.
                         API.ReadMemData((short)API.MEM.CurrentModeLock, ref ReadOnebyte, true);
                         // Keeps the high nibble and replaces the low one: with Profilelevels
                         // 0x31, setting 2 gives 0x32. The value is added without masking, so it
                         // is expected to be 0 to 15; larger values carry into the maximum nibble.
                         Profilelevels = Convert.ToByte(((Profilelevels >> 4) & 0x0F) * 16 + value);
                         if (ReadOnebyte != Convert.ToByte(((Profilelevels >> 4) & 0x0F) * 16 + value))
                         {
                             OnPropertyChanged("ProfileNum");
                             // By this point the local byte is updated, so ProfileLevels[1] is the
                             // new index and is sent one-based.
                             API.WriteProfileLEVEL(ProfileLevels[0], (ProfileLevels[1] + 1));
                             API.EnableSetting();
                             System.Threading.Thread.Sleep(100);
                         }
                     }
                 }

                 /// <summary>
                 /// Turns the rate code in byte 0 into a list index: codes 8, 4, 2, 1, 0, 16 give
                 /// indexes 0 to 5.
                 /// </summary>
                 public byte ReportRate
                 {
                     get
                     {
                         byte value = 0;
                         switch (FullData[ProfileNum][0])
                         {
                             case 8: value = 0; break;
                             case 4: value = 1; break;
                             case 2: value = 2; break;
                             case 1: value = 3; break;
                             case 0: value = 4;  break;
                             case 16: value = 5; break;
                             // Any other code falls through to 0, the same index as code 8, so an
                             // unknown code looks like the first choice in the list.
                             default: break;
                         }
                         return value;
                     }
                     set
                     {
                         // Reverses the getter's mapping: index 3 stores code 1 and index 5 stores
                         // code 16. There is no default case, so an index above 5 is stored as the
                         // code itself; index 7 stores 7.
                         switch (value)
                         {
                             case 0: value = 8; break;
                             case 1: value = 4; break;
                             case 2: value = 2; break;
                             case 3: value = 1; break;
                             case 4: value = 0; break;
                             case 5: value = 16; break;
                         }
                         FullData[ProfileNum][0] = value;
                         // All six boolean views are raised along with ReportRate, so radio-style
                         // bindings update whichever option was cleared as well as the one chosen.
                         OnPropertyChanged("ReportRate");
                         OnPropertyChanged("ReportRate125");
                         OnPropertyChanged("ReportRate250");
                         OnPropertyChanged("ReportRate500");
                         OnPropertyChanged("ReportRate1000");
                         OnPropertyChanged("ReportRate2000");
                         OnPropertyChanged("ReportRate3000");
                     }
                 }

                 public bool ReportRate125
                 {
                     get
                     {
                         // True only when byte 0 holds code 8, the code that ReportRate maps to
                         // index 0.
                         bool value = false;
                         switch (FullData[ProfileNum][0])
                         {
                             case 8: value = true; break;
                             default: break;
                         }
                         return value;
                     }
                     set 
                     {
                         byte valueA = 1;
                         // Only true writes, and then only this view and ReportRate are raised.
                         // Setting false leaves byte 0 alone, and the other boolean views are not
                         // notified of the change.
                         if (value == true){valueA = 8; FullData[ProfileNum][0] = valueA; OnPropertyChanged("ReportRate"); OnPropertyChanged("ReportRate125");}
                     }
                 }

                 public bool ReportRate250
                 {
                     get
                     {
                         bool value = false;
                         // True only for code 4. As with every boolean rate view, the getter tests
                         // one exact code and the setter acts only on true.
                         switch (FullData[ProfileNum][0])
                         {
                             case 4: value = true; break;
                             default: break;
                         }
                         return value;
                     }
                     set 
                     {
                         byte valueA = 1;
                         if (value == true) { valueA = 4; FullData[ProfileNum][0] = valueA; OnPropertyChanged("ReportRate"); OnPropertyChanged("ReportRate250"); }
                     }
                 }

                 public bool ReportRate500
                 {
                     get
                     {
                         bool value = false;
                         switch (FullData[ProfileNum][0])
                         {
                             case 2: value = true; break;
                             default: break;
                         }
                         return value;
                     }
                     set 
                     {
                         byte valueA = 1;
                         // Writes code 2 and raises ReportRate plus this view; false does nothing.
                         if (value == true) { valueA = 2; FullData[ProfileNum][0] = valueA; OnPropertyChanged("ReportRate"); OnPropertyChanged("ReportRate500"); }
                     }
                 }

                 public bool ReportRate1000
                 {
                     get
                     {
                         bool value = false;
                         switch (FullData[ProfileNum][0])
                         {
                             case 1: value = true; break;
                             default: break;
                         }
                         return value;
                     }
                     set 
                     {
                         byte valueA = 1;
                         // Here valueA is set to 1, the same as its starting value, because code 1
                         // is this view's own code.
                         if (value == true) { valueA = 1; FullData[ProfileNum][0] = valueA; OnPropertyChanged("ReportRate"); OnPropertyChanged("ReportRate1000"); }
                     }
                 }

                 public bool ReportRate2000
                 {
                     get
                     {
                         bool value = false;
                         switch (FullData[ProfileNum][0])
                         {
                             // Code 0 is a valid rate code here, so a zeroed profile buffer reads
                             // as this option selected, not as nothing selected.
                             case 0: value = true; break;
                             default: break;
                         }
                         return value;
                     }
                     set 
                     {
                         byte valueA = 1;
                         // Writes code 0 on true; false leaves byte 0 untouched.
                         if (value == true) { valueA = 0; FullData[ProfileNum][0] = valueA; OnPropertyChanged("ReportRate"); OnPropertyChanged("ReportRate2000"); }
                     }
                 }

                 public bool ReportRate3000
                 {
                     get
                     {
                         bool value = false;
                         switch (FullData[ProfileNum][0])
                         {
                             // Code 16 is the only rate code above 8 and matches index 5 in
                             // ReportRate.
                             case 16: value = true; break;
                             default: break;
                         }
                         return value;
                     }
                     set 
                     {
                         byte valueA = 1;
                         // Writes code 16 on true and raises ReportRate and this view.
                         if (value == true) { valueA = 16; FullData[ProfileNum][0] = valueA; OnPropertyChanged("ReportRate"); OnPropertyChanged("ReportRate3000"); }
                     }
                 }


                 public byte SensorOnOff
                 {
                     get
                     {
                         // Byte 1 of the profile, returned unchanged.
                         return FullData[ProfileNum][1];
                     }
                     set
                     {
                         FullData[ProfileNum][1] = value;
                         OnPropertyChanged("SensorOnOff");
                     }
                 }

                 public byte LEDSleepMode
                 {
                     get
                     {
                         // Byte 2 of the profile, returned unchanged.
                         return FullData[ProfileNum][2];
                     }
                     set
                     {
                         FullData[ProfileNum][2] = value;
                         OnPropertyChanged("LEDSleepMode");
                     }
                 }

                 public int SleepModeTime///second listbox index
                 {
                     get
                     {
                         // The sleep time spans two bytes: byte 3 is the low part and byte 4 the
                         // high part, with 256 as the base. Convert.ToByte
                         // throws if the quotient exceeds 255.
                         return FullData[ProfileNum][3] + (FullData[ProfileNum][4] * 256);
                     }
                     set
                     {
                         // Stores the low byte at 3 and the high byte at 4; 300 gives 44 and 1. A
                         // negative value gives a negative remainder, which Convert.ToByte also
                         // rejects with OverflowException.
                         FullData[ProfileNum][3] = Convert.ToByte(value % 256);
                         FullData[ProfileNum][4] = Convert.ToByte(value / 256);
                         OnPropertyChanged("SleepModeTime");
                     }
                 }

                 public byte AngleSnap
                 {
                     get
                     {
                         byte AngleSnapValue = 0;
                         // Returns 1 when angle snap is on and 0 otherwise, so a raw byte of 200
                         // still reads as 1.
                         if (AngleSnapOn == true) { AngleSnapValue = 1; }
                         return AngleSnapValue;
                     }
                     set
                     {
                         // Any nonzero value turns snap on. Assigning AngleSnapOn raises
                         // "AngleSnapOn" first, then this line's own notification follows.
                         if (value == 0) { AngleSnapOn = false; }
                         else { AngleSnapOn = true; }
                         OnPropertyChanged("AngleSnap");
                     }
                 }

                 public bool AngleSnapOn
                 {
                     get
                     {
                         bool value = false;
                         // A value of 128 or more means the top bit of byte 5 is set; the lower
                         // seven bits are ignored.
                         if (FullData[ProfileNum][5] >= 128) { value = true; }
                         return value;
                     }
                     set
                     {
                         byte valueA = 0;
                         // The whole byte is overwritten with 128 or 0, so any lower bits already
                         // in byte 5 are cleared.
                         if (value == true) { valueA = 128; }
                         else { valueA = 0; }
                         FullData[ProfileNum][5] = valueA;
                         OnPropertyChanged("AngleSnapOn");
                     }
                 }

                 public byte ButtondebounceTime
                 {
                     get
                     {
                         // Byte 6 of the profile, returned unchanged.
                         return FullData[ProfileNum][6];
                     }
                     set
                     {
                         FullData[ProfileNum][6] = value;
                         OnPropertyChanged("ButtondebounceTime");
                     }
                 }

                 public byte LiftDetection
                 {
                     get
                     {
                         // Bytes 7 through 18 are plain byte passthroughs; each setter stores the
                         // value at its fixed offset and raises its own name only.
                         return FullData[ProfileNum][7];
                     }
                     set
                     {
                         FullData[ProfileNum][7] = value;
                         OnPropertyChanged("LiftDetection");
                     }
                 }

                 public byte LiftCutoffTuneTimeout
                 {
                     get
                     {
                         // Byte 8 of the profile, returned unchanged.
                         return FullData[ProfileNum][8];
                     }
                     set
                     {
                         FullData[ProfileNum][8] = value;
                         OnPropertyChanged("LiftCutoffTuneTimeout");
                     }
                 }

                 public byte LiftCutoffTuneMinLength
                 {
                     get
                     {
                         return FullData[ProfileNum][9];
                     }
                     set
                     {
                         FullData[ProfileNum][9] = value;
                         OnPropertyChanged("LiftCutoffTuneMinLength");
                     }
                 }

                 public byte PixelThresholdDefault
                 {
                     get
                     {
                         // Byte 10 holds the default pixel threshold; bytes 13, 15 and 17 hold the
                         // three numbered thresholds.
                         return FullData[ProfileNum][10];
                     }
                     set
                     {
                         FullData[ProfileNum][10] = value;
                         OnPropertyChanged("PixelThresholdDefault");
                     }
                 }

                 public byte MinSQUALRunDefault
                 {
                     get
                     {
                         // Byte 11 holds the default minimum run value; bytes 14, 16 and 18 hold
                         // the three numbered ones.
                         return FullData[ProfileNum][11];
                     }
                     set
                     {
                         FullData[ProfileNum][11] = value;
                         OnPropertyChanged("MinSQUALRunDefault");
                     }
                 }

                 public byte CurrentLiftcutoff
                 {
                     get
                     {
                         // Byte 12 of the profile, returned unchanged.
                         return FullData[ProfileNum][12];
                     }
                     set
                     {
                         FullData[ProfileNum][12] = value;
                         OnPropertyChanged("CurrentLiftcutoff");
                     }
                 }

                 public byte PixelThreshold1
                 {
                     get
                     {
                         // Byte 13, the first of three threshold and minimum-run pairs that
                         // alternate through byte 18.
                         return FullData[ProfileNum][13];
                     }
                     set
                     {
                         FullData[ProfileNum][13] = value;
                         OnPropertyChanged("PixelThreshold1");
                     }
                 }

                 public byte MinSQUALRun1
                 {
                     get
                     {
                         return FullData[ProfileNum][14];
                     }
                     set
                     {
                         FullData[ProfileNum][14] = value;
                         OnPropertyChanged("MinSQUALRun1");
                     }
                 }

                 public byte PixelThreshold2
                 {
                     get
                     {
                         return FullData[ProfileNum][15];
                     }
                     set
                     {
                         FullData[ProfileNum][15] = value;
                         OnPropertyChanged("PixelThreshold2");
                     }
                 }

                 public byte MinSQUALRun2
                 {
                     get
                     {
                         return FullData[ProfileNum][16];
                     }
                     set
                     {
                         FullData[ProfileNum][16] = value;
                         OnPropertyChanged("MinSQUALRun2");
                     }
                 }

                 public byte PixelThreshold3
                 {
                     get
                     {
                         return FullData[ProfileNum][17];
                     }
                     set
                     {
                         FullData[ProfileNum][17] = value;
                         OnPropertyChanged("PixelThreshold3");
                     }
                 }

                 public byte MinSQUALRun3
                 {
                     get
                     {
                         return FullData[ProfileNum][18];
                     }
                     set
                     {
                         FullData[ProfileNum][18] = value;
                         OnPropertyChanged("MinSQUALRun3");
                     }
                 }

                 public byte DPI_Max_Level//Max Level of DPI(8)-Red
                 {
                     get
                     {
                         // The high nibble of byte 19, clamped to 8 on read, so a stored nibble of
                         // 12 reads as 8.
                         byte LevelMax = Convert.ToByte((FullData[ProfileNum][19] >> 4) & 0x0F);
                         if (LevelMax > 8) { LevelMax = 8; }
                         return LevelMax;
                     }

                     set
                     {
                         byte LevelMax = value;
                         // The count is clamped to 8 before it is stored, matching the getter's
                         // clamp.
                         if (LevelMax > 8) { LevelMax = 8; }
                         // When the current level is not below the new count, the level is pulled
                         // down to that count before the byte is rebuilt, with the 1-based level
                         // stored minus one as DPILevels stores it.
                         if (DPI_Level >= LevelMax)
                         {
                             DPI_Level = LevelMax;
                         }
                         FullData[ProfileNum][19] = Convert.ToByte(DPI_Level - 1 + (LevelMax * 16));
                         OnPropertyChanged("DPI_Max_Level");
                     }
                 }

                 public byte DPI_Level//Level of DPI(1~7)-Red
                 {
                     get
                     {
                         // The low nibble plus one, so levels are one-based: 0x41 reads as level
                         // 2.
                         return Convert.ToByte(((FullData[ProfileNum][19] & 0x0F) ) +1);
                     }

                     set
                     {
                         // Level is clamped to 7, while the count above may be 8.
                         if (value >= 8) { value = 7; }
                         // Uses the clamped DPI_Max_Level getter, so a stored high nibble above 8
                         // is rewritten as 8 whenever the level is set.
                         FullData[ProfileNum][19] = Convert.ToByte(value - 1 + (DPI_Max_Level * 16));
                         OnPropertyChanged("DPI_Level");
                     }
                 }

                 public byte[] DPILevels
                 {
                     get
                     {
                         // Both values come through their getters, so the count is clamped and the
                         // level is one-based.
                         byte[] MaxNum = { DPI_Max_Level, DPI_Level };
                         return MaxNum;
                     }

                     set
                     {
                         // The clamp writes back into the caller's own array, so the array passed
                         // in is changed. value[1] is not clamped.
                         if (value[0] > 8) { value[0] = 8; }
                         // {4, 2} gives 1 + 64 = 65 (0x41), which DPI_Level reads back as 2.
                         FullData[ProfileNum][19] = Convert.ToByte(value[1] - 1 + (value[0] * 16));
                         OnPropertyChanged("DPILevels");
                     }
                 }

                 public bool DPI1On
                 {
                     get
                     {
                         // Byte 20 holds one on/off bit per DPI stage; stage 1 is bit 0.
                         if (((FullData[ProfileNum][20] & 1)) == 1)
                         {
                             return true;
                         }
                         else
                         {
                             return false;
                         }
                     }
                 }

                 public bool DPI2On
                 {
                     get
                     {
                         // Stage 2 is bit 1; each later view shifts one bit further, up to stage 8
                         // at bit 7.
                         if (((FullData[ProfileNum][20] >> 1) & 1) == 1)
                         {
                             return true;
                         }
                         else
                         {
                             return false;
                         }
                     }
                 }

                 public bool DPI3On
                 {
                     get
                     {
                         if (((FullData[ProfileNum][20] >> 2) & 1) == 1)
                         {
                             return true;
                         }
                         else
                         {
                             return false;
                         }
                     }
                 }

                 public bool DPI4On
                 {
                     get
                     {
                         if (((FullData[ProfileNum][20] >> 3) & 1) == 1)
                         {
                             return true;
                         }
                         else
                         {
                             return false;
                         }
                     }
                 }

                 public bool DPI5On
                 {
                     get
                     {
                         // Stage 5 is bit 4, the lowest bit of the high nibble.
                         if (((FullData[ProfileNum][20] >> 4) & 1) == 1)
                         {
                             return true;
                         }
                         else
                         {
                             return false;
                         }
                     }
                 }

                 public bool DPI6On
                 {
                     get
                     {
                         if (((FullData[ProfileNum][20] >> 5) & 1) == 1)
                         {
                             return true;
                         }
                         else
                         {
                             return false;
                         }
                     }
                 }

                 public bool DPI7On
                 {
                     get
                     {
                         if (((FullData[ProfileNum][20] >> 6) & 1) == 1)
                         {
                             return true;
                         }
                         else
                         {
                             return false;
                         }
                     }
                 }

                 public bool DPI8On
                 {
                     get
                     {
                         // Stage 8 is bit 7, the top bit of byte 20.
                         if (((FullData[ProfileNum][20] >> 7) & 1) == 1)
                         {
                             return true;
                         }
                         else
                         {
                             return false;
                         }
                     }
                 }

                 /// <summary>
                 /// Raw access to the stage bit mask. The DPIxOn views have no setters, and this
                 /// setter raises only "DPIOnOff", so bindings to those views are not told when the
                 /// mask changes.
                 /// </summary>
                 public byte DPIOnOff
                 {
                     get
                     {
                         return FullData[ProfileNum][20];
                     }
                     set
                     {
                         FullData[ProfileNum][20] = value;
                         OnPropertyChanged("DPIOnOff");
                     }
                 }

                 public int MousePad_Number//指到RAW會落在Mouse Pad Number的值(0-31)
                 {
                     get
                     {
                         // The offset comes from Mouse_Pad_Number, not from a literal like the
                         // properties above.
                         return FullData[ProfileNum][Mouse_Pad_Number] ;
                     }
                     set
                     {
                         // The cast keeps the low eight bits in an unchecked context, so 257 is
                         // stored as 1. No change notification is raised.
                         FullData[ProfileNum][Mouse_Pad_Number] = (byte)value;
                     }
                 }

                 public int SniperDPIRawX//Sniper用DPI(RAW) of X
                 {
                     get
                     {
                         // The raw sniper X value is split into low and high bytes, with
                         // 256 as the base, as in SleepModeTime. A high
                         // part above 255 throws.
                         return FullData[ProfileNum][SniperX_Low] + (FullData[ProfileNum][SniperX_High] * 256);
                     }
                     set
                     {
                         // Same low and high split as SleepModeTime; 1600 stores 64 and 6. Neither
                         // sniper setter raises a notification.
                         FullData[ProfileNum][SniperX_Low] = Convert.ToByte(value % 256);
                         FullData[ProfileNum][SniperX_High] = Convert.ToByte(value / 256);
                     }
                 }

                 public int SniperDPIRawY//Sniper用DPI(RAW) of Y
                 {
                     get
                     {
                         // Y uses its own low and high offsets and is rebuilt the same way as X.
                         return FullData[ProfileNum][SniperY_Low] + (FullData[ProfileNum][SniperY_High] * 256);
                     }
                     set
                     {
                         FullData[ProfileNum][SniperY_Low] = Convert.ToByte(value % 256);
                         FullData[ProfileNum][SniperY_High] = Convert.ToByte(value / 256);
                     }
                 }
              }
     /// <summary>
     /// Three separate instances, each with its own Profilelevels byte and therefore its own
     /// ProfileNum, which chooses the buffer its properties read.
     /// </summary>
     public static ProfileStData ProfileData = new ProfileStData();//用來存放當前profile的資料
     public static ProfileStData ProfileDefaultData = new ProfileStData();//用來存放分配空間的資料
     public static ProfileStData ProfileTempData = new ProfileStData(); //用來暫時存放某個Profile的資料(使用Class短處的用法, 類似C的Struct)

     /// <summary>
     /// One shared converter instance that bindings can reference instead of each creating their
     /// own.
     /// </summary>
     public static InverseBooleanConverter BooleanConverter = new InverseBooleanConverter(); //false & true之邏輯值轉換(顯示用)
     #endregion

     #region Dictionary
     /// <summary>
     /// 按鍵功能表
     /// Report ID [0], REPORT TYPE [1], Modifier [2], Keycode [3], Consumer Usage [4~5] (VBYTE FORMAT)
     /// </summary>
     public static string[,] KeyFunction = {
                                { "A", 	"02" ,	"00"	,	"04" ,	"00",	"00"	},
                                { "B", 	"02" ,	"00"	,	"05" ,	"00",	"00"	},
                                { "C", 	"02" ,	"00"	,	"06" ,	"00",	"00"	},
                                { "D", 	"02" ,	"00"	,	"07" ,	"00",	"00"	},
                                { "E", 	"02" ,	"00"	,	"08" ,	"00",	"00"	},
                                { "F", 	"02" ,	"00"	,	"09" ,	"00",	"00"	},
                                { "G", 	"02" ,	"00"	,	"0A" ,	"00",	"00"	},
                                { "H", 	"02" ,	"00"	,	"0B" ,	"00",	"00"	},
                                { "I", 	"02" ,	"00"	,	"0C" ,	"00",	"00"	},
                                { "J", 	"02" ,	"00"	,	"0D" ,	"00",	"00"	},
                                { "K", 	"02" ,	"00"	,	"0E" ,	"00",	"00"	},
                                { "L", 	"02" ,	"00"	,	"0F" ,	"00",	"00"	},
                                { "M" , "02" ,	"00"	,	"10" ,	"00",	"00"	},
                                { "N", 	"02" ,	"00"	,	"11" ,	"00",	"00"	},
                                { "O", 	"02" ,	"00"	,	"12" ,	"00",	"00"	},
                                { "P", 	"02" ,	"00"	,	"13" ,	"00",	"00"	},
                                { "Q", 	"02" ,	"00"	,	"14" ,	"00",	"00"	},
                                { "R", 	"02" ,	"00"	,	"15" ,	"00",	"00"	},
                                { "S", 	"02" ,	"00"	,	"16" ,	"00",	"00"	},
                                { "T", 	"02" ,	"00"	,	"17" ,	"00",	"00"	},
                                { "U", 	"02" ,	"00"	,	"18" ,	"00",	"00"	},
                                { "V", 	"02" ,	"00"	,	"19" ,	"00",	"00"	},
                                { "W", 	"02" ,	"00"	,	"1A" ,	"00",	"00"	},
                                { "X", 	"02" ,	"00"	,	"1B" ,	"00",	"00"	},
                                { "Y", 	"02" ,	"00"	,	"1C" ,	"00",	"00"	},
                                { "Z", 	"02" ,	"00"	,	"1D" ,	"00",	"00"	},
                                { "1" , "02" ,	"00"	,	"1E" ,	"00",	"00"	},
                                { "2", 	"02" ,	"00"	,	"1F" ,	"00",	"00"	},
                                { "3", 	"02" ,	"00"	,	"20" ,	"00",	"00"	},
                                { "4", 	"02" ,	"00"	,	"21" ,	"00",	"00"	},
                                { "5", 	"02" ,	"00"	,	"22" ,	"00",	"00"	},
                                { "6", 	"02" ,	"00"	,	"23" ,	"00",	"00"	},
                                { "7", 	"02" ,	"00"	,	"24" ,	"00",	"00"	},
                                { "8", 	"02" ,	"00"	,	"25" ,	"00",	"00"	},
                                { "9", 	"02" ,	"00"	,	"26" ,	"00",	"00"	},
                                { "0" , "02" ,	"00"	,	"27" ,	"00",	"00"	},
                                { "Enter", "02" ,	"00"	,	"28" ,	"00",	"00"	},
                                { "Esc", "02" ,	"00"	,	"29" ,	"00",	"00"	},
                                { "Backspace", "02" ,	"00"	,	"2A" ,	"00",	"00"	},
                                { "Tab", "02" ,	"00"	,	"2B" ,	"00",	"00"	},
                                { "Space", "02"	,	"00"	,	"2C" ,	"00",	"00"	},
                                { "-"	,	"02"	,	"00"	,	"2D" ,	"00",	"00"	},
                                { "="	,	"02"	,	"00"	,	"2E" ,	"00",	"00"	},
                                { "["	,	"02"	,	"00"	,	"2F" ,	"00",	"00"	},
                                { "]"	,	"02"	,	"00"	,	"30" ,	"00",	"00"	},
                                { "\\"	,	"02"	,	"00"	,	"31" ,	"00",	"00"	},
                                { "Europe 1"	,	"02"	,	"00"	,	"32" ,	"00",	"00"	},
                                { ";"	,	"02"	,	"00"	,	"33" ,	"00",	"00"	},
                                { "'"	,	"02"	,	"00"	,	"34" ,	"00",	"00"	},
                                { "`"	,	"02"	,	"00"	,	"35" ,	"00",	"00"	},
                                { ","	,	"02"	,	"00"	,	"36" ,	"00",	"00"	},
                                { "."	,	"02"	,	"00"	,	"37" ,	"00",	"00"	},
                                { "/"	,	"02"	,	"00"	,	"38" ,	"00",	"00"	},
                                { "CapsLock"	,	"02"	,	"00"	,	"39" ,	"00",	"00"	},
                                { "F1"	,	"02"	,	"00"	,	"3A" ,	"00",	"00"	},
                                { "F2"	,	"02"	,	"00"	,	"3B" ,	"00",	"00"	},
                                { "F3"	,	"02"	,	"00"	,	"3C" ,	"00",	"00"	},
                                { "F4"	,	"02"	,	"00"	,	"3D" ,	"00",	"00"	},
                                { "F5"	,	"02"	,	"00"	,	"3E" ,	"00",	"00"	},
                                { "F6"	,	"02"	,	"00"	,	"3F" ,	"00",	"00"	},
                                { "F7"	,	"02"	,	"00"	,	"40" ,	"00",	"00"	},
                                { "F8"	,	"02"	,	"00"	,	"41" ,	"00",	"00"	},
                                { "F9"	,	"02"	,	"00"	,	"42" ,	"00",	"00"	},
                                { "F10"	,	"02"	,	"00"	,	"43" ,	"00",	"00"	},
                                { "F11"	,	"02"	,	"00"	,	"44" ,	"00",	"00"	},
                                { "F12"	,	"02"	,	"00"	,	"45" ,	"00",	"00"	},
                                { "PrintScreen"	,	"02"	,	"00"	,	"46" ,	"00",	"00"	},
                                { "ScrollLock"	,	"02"	,	"00"	,	"47" ,	"00",	"00"	},
                                { "Break/Pause"	,	"02"	,	"00"	,	"48" ,	"00",	"00"	},
                                { "Insert"	,	"02"	,	"00"	,	"49" ,	"00",	"00"	},
                                { "Home"	,	"02"	,	"00"	,	"4A" ,	"00",	"00"	},
                                { "PageUp"	,	"02"	,	"00"	,	"4B" ,	"00",	"00"	},
                                { "Delete"	,	"02"	,	"00"	,	"4C" ,	"00",	"00"	},
                                { "End"	,	"02"	,	"00"	,	"4D" ,	"00",	"00"	},
                                { "PageDown"	,	"02"	,	"00"	,	"4E" ,	"00",	"00"	},
                                { "RIGHT ARROW"	,	"02"	,	"00"	,	"4F" ,	"00",	"00"	},
                                { "LEFT ARROW"	,	"02"	,	"00"	,	"50" ,	"00",	"00"	},
                                { "DOWN ARROW"	,	"02"	,	"00"	,	"51" ,	"00",	"00"	},
                                { "UP ARROW"	,	"02"	,	"00"	,	"52" ,	"00",	"00"	},
                                { "NumLock"	,	"02"	,	"00"	,	"53" ,	"00",	"00"	},
                                { "KeyPad/"	,	"02"	,	"00"	,	"54" ,	"00",	"00"	},
                                { "KeyPad*"	,	"02"	,	"00"	,	"55" ,	"00",	"00"	},
                                { "KeyPad-"	,	"02"	,	"00"	,	"56" ,	"00",	"00"	},
                                { "KeyPad+"	,	"02"	,	"00"	,	"57" ,	"00",	"00"	},
                                { "KeyPad Enter"	,	"02"	,	"00"	,	"58" ,	"00",	"00"	},
                                { "KeyPad1"	,	"02"	,	"00"	,	"59" ,	"00",	"00"	},
                                { "KeyPad2"	,	"02"	,	"00"	,	"5A" ,	"00",	"00"	},
                                { "KeyPad3"	,	"02"	,	"00"	,	"5B" ,	"00",	"00"	},
                                { "KeyPad4"	,	"02"	,	"00"	,	"5C" ,	"00",	"00"	},
                                { "KeyPad5"	,	"02"	,	"00"	,	"5D" ,	"00",	"00"	},
                                { "KeyPad6"	,	"02"	,	"00"	,	"5E" ,	"00",	"00"	},
                                { "KeyPad7"	,	"02"	,	"00"	,	"5F" ,	"00",	"00"	},
                                { "KeyPad8"	,	"02"	,	"00"	,	"60" ,	"00",	"00"	},
                                { "KeyPad9"	,	"02"	,	"00"	,	"61" ,	"00",	"00"	},
                                { "KeyPad0"	,	"02"	,	"00"	,	"62" ,	"00",	"00"	},
                                { "KeyPad."	,	"02"	,	"00"	,	"63" ,	"00",	"00"	},
                                { "Europe 2"	,	"02"	,	"00"	,	"64" ,	"00",	"00"	},
                                { "App"	,	"02"	,	"00"	,	"65" ,	"00",	"00"	},
                                { "Keyboard Power"	,	"02"	,	"00"	,	"66" ,	"00",	"00"	},
                                { "KeyPad="	,	"02"	,	"00"	,	"67" ,	"00",	"00"	},
                                {"L-Ctrl"	,	"02"	,	"01"	,	"00" ,	"00",	"00"	},
                                {"L-Shift"	,	"02"	,	"02"	,	"00" ,	"00",	"00"	},
                                {"L-Alt"	,	"02"	,	"04"	,	"00" ,	"00",	"00"	},
                                {"L-Win"	,	"02"	,	"08"	,	"00" ,	"00",	"00"	},
                                {"R-Ctrl"	,	"02"	,	"10"	,	"00" ,	"00",	"00"	},
                                {"R-Shift"	,	"02"	,	"20"	,	"00" ,	"00",	"00"	},
                                {"R-Alt"	,	"02"	,	"40"	,	"00" ,	"00",	"00"	},
                                {"R-Win"	,	"02"	,	"80"	,	"00" ,	"00",	"00"	},
                                {"DOUBLE CLICK"	,	"04"	,	"01"	,	"02"	,	"03" ,	"03"	},
                                {"LEFT CLICK"	,	"01"	,	"01"	,	"00" ,	"00",	"00"	},
                                {"RIGHT CLICK"	,	"01"	,	"02"	,	"00" ,	"00",	"00"	},
                                {"SCROLL CLICK"	,	"01"	,	"04"	,	"00" ,	"00",	"00"	},
                                {"BACKWARD"	,	"01"	,	"08"	,	"00" ,	"00",	"00"	},
                                {"FORWARD"	,	"01"	,	"10"	,	"00" ,	"00",	"00"	},
                                {"SCROLL UP"	,	"00"	,	"01"	,	"00" ,	"00",	"00"	},
                                {"SCROLL DOWN"	,	"00"	,	"00"	,	"00" ,	"00",	"00"	},
                                {"Tilt Wheel L"	,	"07"	,	"00"	,	"00" ,	"00",	"00"	},
                                {"Tilt Wheel R"	,	"08"	,	"00"	,	"00" ,	"00",	"00"	},
                                {"DPI+"	,	"09"	,	"00"	,	"00" ,	"00",	"00"	},
                                {"DPI-"	,	"0A"	,	"00"	,	"00" ,	"00",	"00"	},
                                {"DPI cycle +"	,	"0B"	,	"00"	,	"00" ,	"00",	"00"	},
                                {"DPI cycle -"	,	"0C"	,	"00"	,	"00" ,	"00",	"00"	},
                                {"Launch AP"	,	"0F"	,	"00"	,	"00" ,	"00",	"00"	},
                                { "Sniper"	,	"10"	,	"00"	,	"00" ,	"00",	"00"	},
                                { "Profile +"	,	"11"	,	"00"	,	"00" ,	"00",	"00"	},
                                { "Profile -"	,	"12"	,	"00"	,	"00" ,	"00",	"00"	},
                                { "Profile cycle +"	,	"0D"	,	"00"	,	"00" ,	"00",	"00"	},
                                { "Profile cycle -"	,	"0E"	,	"00"	,	"00" ,	"00",	"00"	},
                                { "Macro"	,	"06"	,	"00"	,	"00" ,	"00",	"00"	},
                                {"PLAY / PAUSE"	,	"03"	,	"CD"	,	"00" ,	"00",	"00"	},
                                {"Stop"	,	"03"	,	"B7"	,	"00" ,	"00",	"00"	},
                                {"PREV TRACK"	,	"03"	,	"B6"	,	"00" ,	"00",	"00"	},
                                {"NEXT TRACK"	,	"03"	,	"B5"	,	"00" ,	"00",	"00"	},
                                {"VOLUME UP"	,	"03"	,	"E9"	,	"00" ,	"00",	"00"	},
                                {"VOLUME DOWN"	,	"03"	,	"EA"	,	"00" ,	"00",	"00"	},
                                {"MEDIA PLAYER"	,	"03"	,	"83"	,	"01" ,	"00",	"00"	},
                                {"MUTE"	,	"03"	,	"E2"	,	"00" ,	"00",	"00"	},
                                {"WEB BROWSER"	,	"03"	,	"23"	,	"02" ,	"00",	"00"},
                                {"DISABLE"	,	"FF"	,	"FF"	,	"FF" ,	"FF",	"FF"}
                            };

     #endregion

     /// <summary>
     /// A plain long for holding a reading taken from WatchTime.
     /// </summary>
     public static long WatchTemp = 0;

     /// <summary>
     /// A new Stopwatch is not running; it counts only after Start is called.
     /// </summary>
     public static Stopwatch WatchTime = new Stopwatch();		// declare a stop watch

     #region Light display
     /// <summary>
     /// 發光動態方式清單
     /// </summary>
        public static string[] LED_Method = {"Off","On","Breathing","Reserved","Spectrum","Reserved","Reserved","Reserved","Reserved","Wave","Reserved","Reserved","Reserved","Reactive","Reserved","Flash","Reserved","Reserved","Reserved","Reserved"};
        #endregion

     #region Device information
     private static int zz = 0;
     #endregion

     #region Profile, DC, macro size
     /// <summary>
     /// Each macro block is the same size as the profile block.
     /// </summary>
     public static int MacroSize = ProfileMemSize;//single macro size
        /// <summary>
        /// Twenty-six macro blocks, indexed 0 to 25, one for each of Macro1DataAddress through
        /// Macro26DataAddress.
        /// </summary>
        public static int UseMacro = 26;//serual is 0 to 25 by now
        /// <summary>
        /// This is the profile block plus UseMacro macro blocks of MacroSize each. Static
        /// initializers run in text order, so it comes after those of MacroSize and UseMacro.
        /// </summary>
        public static int ProfileSize = ProfileMemSize + (MacroSize * UseMacro); //all size
     #endregion

     #region Address Mapping
     /// <summary>
     /// 演算來決定每一個macro的起始位置
     /// </summary>
     public static int Macro1DataAddress =  ProfileMemSize + (MacroSize * 0);
     /// <summary>
     /// Macro n starts at ProfileMemSize + MacroSize * (n - 1). With a ProfileMemSize of 100,
     /// Macro2 starts at 200. These values are computed once during initialisation and do not
     /// follow later changes to MacroSize.
     /// </summary>
     public static int Macro2DataAddress =  ProfileMemSize + (MacroSize * 1);
     public static int Macro3DataAddress = ProfileMemSize + (MacroSize * 2);
        public static int Macro4DataAddress = ProfileMemSize + (MacroSize * 3);
        public static int Macro5DataAddress = ProfileMemSize + (MacroSize * 4);
        public static int Macro6DataAddress = ProfileMemSize + (MacroSize * 5);
        public static int Macro7DataAddress = ProfileMemSize + (MacroSize * 6);
        public static int Macro8DataAddress = ProfileMemSize + (MacroSize * 7);
        public static int Macro9DataAddress = ProfileMemSize + (MacroSize * 8);
        public static int Macro10DataAddress = ProfileMemSize + (MacroSize * 9);
        public static int Macro11DataAddress = ProfileMemSize + (MacroSize * 10);
        public static int Macro12DataAddress = ProfileMemSize + (MacroSize * 11);
        public static int Macro13DataAddress = ProfileMemSize + (MacroSize * 12);
        public static int Macro14DataAddress = ProfileMemSize + (MacroSize * 13);
        public static int Macro15DataAddress = ProfileMemSize + (MacroSize * 14);
        public static int Macro16DataAddress = ProfileMemSize + (MacroSize * 15);
        public static int Macro17DataAddress = ProfileMemSize + (MacroSize * 16);
        public static int Macro18DataAddress = ProfileMemSize + (MacroSize * 17);
        public static int Macro19DataAddress = ProfileMemSize + (MacroSize * 18);
        public static int Macro20DataAddress = ProfileMemSize + (MacroSize * 19);
        public static int Macro21DataAddress = ProfileMemSize + (MacroSize * 20);
        public static int Macro22DataAddress = ProfileMemSize + (MacroSize * 21);
        public static int Macro23DataAddress = ProfileMemSize + (MacroSize * 22);
        public static int Macro24DataAddress = ProfileMemSize + (MacroSize * 23);
        public static int Macro25DataAddress = ProfileMemSize + (MacroSize * 24);
        /// <summary>
        /// The last block starts at ProfileMemSize + MacroSize * 25, so it ends exactly at
        /// ProfileSize and fills the buffer that the Data setter allocates.
        /// </summary>
        public static int Macro26DataAddress = ProfileMemSize + (MacroSize * 25);

        #endregion
 }
