/*
 * Wraps one HID device behind static calls: delegate setters for progress and event callbacks,
 * vendor and product ID lists handed to HIDFunction, feature, output and interrupt report
 * wrappers, and BackgroundWorker routines that read or write profile memory. Every transfer
 * returns false without touching the device while UseDevice is the empty string.
 * ProfileData.FullData is the working copy of up to six profiles and ProfileTempData.FullData the
 * copy last read from or written to the device; writers send what differs and then sync the two.
 * Each read worker first waits for the write workers to go idle, and each write worker for the
 * read workers. ThreadFlag is one shared field: a launcher called while its worker is busy sets
 * it, and the running loop that sees it clears it and restarts.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using System.Collections;
using System.Windows.Threading;
using System.IO.Compression;
namespace SDK;


public partial class API
{
    #region Setting CallBack
    /// <summary>
    /// Each setter replaces the one delegate held in its static field. The progress handlers below
    /// invoke ReadDevicePercentage, WriteDevicePercentage and ResetDevicePercentage with no null
    /// check, so set these before starting a read, write or block write.
    /// </summary>
    public static void SetProfile_DPICallBack(Profile_DPICallBack CallBack)
    {
        ProfileDPI = CallBack;
    }

    public static void SetButtonTesModeCallBack(ButtonTesModeCallBack CallBack)
    {
        ButtonTesMode = CallBack;
    }

    public static void SetLaunchAPCallBack(LaunchAPCallBack CallBack)
    {
        LaunchAP = CallBack;
    }

    public static void SetButtonEnableCallBack(ButtonEnableCallBack CallBack)
    {
        ButtonEnable = CallBack;
    }

    public static void SetCal_SensorCallBack(Cal_SensorCallBack CallBack)
    {
        Cal_Sensor = CallBack;
    }
    
    public static void SetResetDevicePercentageCallBack(ResetDevicePercentageCallBack CallBack)
    {
        ResetDevicePercentage = CallBack;
    }

    public static void SetWriteDevicePercentageCallBack(WriteDevicePercentageCallBack CallBack)
    {
        WriteDevicePercentage = CallBack;
    }

    public static void SetDevicePercentageCallBack(ReadDevicePercentageCallBack CallBack)
    {
        ReadDevicePercentage = CallBack;
    }

    public static void SeGetDeviceSettingCallBack(GetDeviceSettingCallBack CallBack)
    {
        GetDeviceSetting = CallBack;
    }

    public static void SetRawKeyboardInput_CallBack(RawKeyboardInput_CallBack CallBack)
    {
        RawKeyboardInput = CallBack;
    }

    public static void SetRawHIDInput_CallBack(RawHIDInput_CallBack CallBack)
    {
        RawHIDInputX = CallBack;
    }

    public static void SetRawMouseInput_CallBack(RawMouseInput_CallBack CallBack)
    {
        RawMouseInput = CallBack;
    }
    #endregion

    #region Device ID Setting
    /// <summary>
    /// Enable VID and PID with the automatic Bootloader
    /// </summary>
    /// <param name="VID">Vender ID</param>
    /// <param name="PID">Product ID</param>
    public static Boolean Set_Device_ID(String[] VID, String[] PID)
    {
        // A null array on either side makes the call return false, and HIDFunction keeps its
        // earlier lists.
        if (VID == null)
        {
            return false;
        }

        if (PID == null)
        {
            return false;
        }

        // VID[i] and PID[i] form one device, so both arrays must be the same length.
        if (VID.Length!= PID.Length)
        {
            return false;
        }

        // The given pairs go first, in their order, so they keep their indexes in the stored
        // lists.
        ArrayList vid = new ArrayList();
        ArrayList pid = new ArrayList();

        for (int i = 0; VID.Length > i; i++)
        {
            vid.Add(VID[i]);
            pid.Add(PID[i]);
        }

        // For each given pair that HIDFunction can map to a bootloader VID and PID, that pair is
        // appended after all the given ones. Indexes in vid and pid stay aligned.
        for (int i = 0; VID.Length > i; i++)
        {
            Int32 b = 0;
            Int32 c = 0;
            // Both strings are parsed as hexadecimal, so "04D9" becomes 0x04D9. A non-hex string
            // makes Convert.ToInt32 throw a FormatException.
            if (HIDFunction.GetDeviceBoot_VID_PID(Convert.ToInt32(VID[i], 16), Convert.ToInt32(PID[i], 16), ref b, ref c))
            {
                // Values are stored as four-digit uppercase hex, so b = 0x1A2 becomes "01A2", the
                // same form the parse above accepts.
                vid.Add(string.Format("{0:X4}", b));
                pid.Add(string.Format("{0:X4}", c));
            }
        }

        // The parameters are reused as the result arrays. The caller's arrays are not changed,
        // since only the local references are reassigned.
        VID = new String[vid.Count];
        PID = new String[pid.Count];

        for (int i = 0; VID.Length > i; i++)
        {
            VID[i] = vid[i].ToString();
            PID[i] = pid[i].ToString();

        }

        HIDFunction.VIDAry = VID;
        HIDFunction.PIDAry = PID;

        return true;
    }

    /// <summary>
    /// Stores the array as given, with no null or length check. Unlike Set_Device_ID, it does not
    /// match the count against PIDAry and adds no bootloader IDs.
    /// </summary>
    public static Boolean Set_Device_VID(String[] VID)
    {
        HIDFunction.VIDAry = VID;
        return true;
    }

    public static Boolean Set_Device_PID(String[] PID)
    {
        HIDFunction.PIDAry = PID;
        return true;
    }

    public static String[] Get_Device_VID()
    {       
        return HIDFunction.VIDAry;
    }

    public static String[] Get_Device_PID()
    {
        return HIDFunction.PIDAry;
    }
    #endregion

    #region Protocol command
    /// <summary>
    /// Command SFBuffer  Report ID limited
    /// </summary>
    /// <param name="SFBuffer">Command variable</param>
    public static Boolean SendCommand(byte[] SFBuffer,int Delay= 10, UInt32 ForceLength=0)
    {
        // The empty string means no device is selected. The report is then not sent, and false is
        // returned.
        if (UseDevice == "")
        {
            return false;
        }

        // Delay and ForceLength go unchanged to SetFeature. The result is whether SetFeature
        // succeeded.
        return SetFeature(SFBuffer, Delay, ForceLength);
    }

    public static Boolean SendOutput(byte[] SFBuffer)
    {
        if (UseDevice == "")
        {
            return false;
        }

        return SetOutput(SFBuffer, 10);
    }

    /// <summary>
    /// Device Write
    /// </summary>
    public static Boolean SendInterrupt_Out(ref byte[] SFBuffer)
    {
        if (UseDevice == "")
        {
            return false;
        }

        return SetInterrupt_out(ref SFBuffer, 10);
    }


    /// <summary>
    /// Reveiv data packet
    /// </summary>
    /// <param name="Data">Return Data</param>
    public static Boolean GetCommand(out byte[] Data)
    {
        // Data is given a one-byte array first, so the out parameter is set even on the early
        // false return.
        Data = new byte[1];
        if (UseDevice == "")
        {
            return false;
        }

        // Reads the reply to the last feature report sent. Callers such as the block readers check
        // its bytes 1 to 3 to match the reply to their request.
        return GetFeature(out Data, 12);
    }

    public static Boolean GetCommandWithReportID(Byte ID,out Byte[] Data)
    {
        Data = new byte[1];     
        if (UseDevice == "")
        {
            return false;
        }

        return GetFeatureWithReportID(ID, out Data);
    }
    #endregion


    #region Read/Write Thread
    /// <summary>
    /// No completion work is done for a byte-by-byte read. The caller learns the outcome only
    /// through the progress callback.
    /// </summary>
    static void ReadOnebyteProfile_Thread_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
   
    }

    static void ReadOnebyteProfile_Thread_ProgressChanged(object sender, ProgressChangedEventArgs e)
    {
        ReadDevicePercentage(e.ProgressPercentage);
    }

    static void ReadOnebyteProfile_Thread_DoWork(object sender, DoWorkEventArgs e)
    {
        // Polls every 50 ms until all three write workers are idle. A cancel request or a lost
        // device during the wait reports 0 and ends with a false result.
        do
        {
            if (ReadOnebyteProfile_Thread.CancellationPending == true || UseDevice == "")
            {
                ReadOnebyteProfile_Thread.ReportProgress(0);
                e.Result = false;
                return;
            }  
            Thread.Sleep(50);
        }
        while (WriteOnebyteProfile_Thread.IsBusy || WriteProfileBlock_Thread.IsBusy || WriteLowEndProfileBlock_Thread.IsBusy);
        int Number = (int)e.Argument;

        // The profile count, sensor memory address 0 into SensorID, and the DPI steps are
        // refreshed before any profile byte is read.
        ProfileData.Profilelevels = (byte)GetProfileNum();
        Thread.Sleep(50);
        ReadSenMemData(0, ref SensorID, true);
        UpdateDPIStep();

        for (int p = 0; UseProfile > p; p++)
        {
            for (int i = 0; ProfileMemSize > i; i++)
            {
                if (ReadOnebyteProfile_Thread.CancellationPending == true)
                {
                    ReadOnebyteProfile_Thread.ReportProgress(0);
                    e.Result = false;
                    return;
                }

                // Profile p starts at address 512 + p * ProfileMemSize. Byte 3 of profile 1 is at
                // 515 + ProfileMemSize. Each byte is copied to ProfileTempData as well, so after a
                // read the writers see no differences.
                ReadMemData(512 + p * ProfileMemSize + i, ref ProfileData.FullData[p][i], true);
                ProfileTempData.FullData[p][i] = ProfileData.FullData[p][i];

                // Progress is bytes done over bytes total. With UseProfile = 2, the last byte of
                // profile 0 gives ProfileMemSize * 100 / (2 * ProfileMemSize) = 50.
                ReadOnebyteProfile_Thread.ReportProgress((int)(((i + 1) + p * ProfileMemSize) * 100.0 / (ProfileMemSize * UseProfile)));

                // Setting p to -1 and breaking lets the outer p++ make it 0, so the whole read
                // restarts from the first profile.
                if (ThreadFlag == true)
                {
                    ThreadFlag = false;
                    p = -1;
                    break;
                }
            }
        }
        ThreadFlag = false;
        e.Result = true;
    }

    /// <summary>
    /// Sets how many profiles to read and replaces both buffers with six empty profiles of
    /// ProfileSize bytes, and does this before the busy check.
    /// </summary>
    public static Boolean ReadOnebyteProfile(int Num)
    {
        UseProfile = Num;
        ProfileData.FullData = new byte[6][] { new byte[ProfileSize], new byte[ProfileSize], new byte[ProfileSize], new byte[ProfileSize], new byte[ProfileSize], new byte[ProfileSize] };
        ProfileTempData.FullData = new byte[6][] { new byte[ProfileSize], new byte[ProfileSize], new byte[ProfileSize], new byte[ProfileSize], new byte[ProfileSize], new byte[ProfileSize] };

        // A new worker is started only when ReadOnebyteProfile_Thread is already non-null. When it
        // is null, nothing starts and true is still returned.
        if (ReadOnebyteProfile_Thread != null)
        {
            // When a read is already running, ThreadFlag makes it restart from profile 0. It then
            // fills the buffers just replaced above, and this call returns false.
            if (ReadOnebyteProfile_Thread.IsBusy == true)
            {
                ThreadFlag = true;
                return false;
            }

            ReadOnebyteProfile_Thread = new BackgroundWorker();
            ReadOnebyteProfile_Thread.WorkerReportsProgress = true;
            ReadOnebyteProfile_Thread.WorkerSupportsCancellation = true;
            ReadOnebyteProfile_Thread.DoWork += new DoWorkEventHandler(ReadOnebyteProfile_Thread_DoWork);
            ReadOnebyteProfile_Thread.ProgressChanged += new ProgressChangedEventHandler(ReadOnebyteProfile_Thread_ProgressChanged);
            ReadOnebyteProfile_Thread.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ReadOnebyteProfile_Thread_RunWorkerCompleted);
            // The count is passed boxed as an int. The DoWork handler unboxes it as int, so the
            // two types must match.
            ReadOnebyteProfile_Thread.RunWorkerAsync(Num);
        }
        return true;
    }

    static void ReadProfileBlock_Thread_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {

    }

    static void ReadProfileBlock_Thread_ProgressChanged(object sender, ProgressChangedEventArgs e)
    {
        ReadDevicePercentage(e.ProgressPercentage);
    }

    static void ReadProfileBlock_Thread_DoWork(object sender, DoWorkEventArgs e)
    {
        do
        {
            // This reader reports -1, not 0, when cancelled or when the device is gone.
            if (ReadProfileBlock_Thread.CancellationPending == true || UseDevice == "")
            {
                ReadProfileBlock_Thread.ReportProgress(-1);
                e.Result = false;
                return;
            }
            Thread.Sleep(50);
        }
        while (WriteOnebyteProfile_Thread.IsBusy || WriteProfileBlock_Thread.IsBusy || WriteLowEndProfileBlock_Thread.IsBusy);
        
        // ReadProfileBlock boxes its argument as a Byte, so it has to be unboxed as Byte here.
        // Unboxing it as int would throw.
        UseProfile = (Byte)e.Argument;
        Thread.Sleep(50);
        ReadSenMemData(0, ref SensorID, true);
        UpdateDPIStep();
        ProfileData.Profilelevels = (byte)GetProfileNum();

        for (int p = 0; UseProfile > p; p++)
        {
            Byte[] InPutReport = new byte[1];
            do
            {
                // Asks for profile p as one block, then waits 500 ms. A failed send or a lost
                // device ends the read with progress -1.
                if (!(SetFeature(new byte[] { 0x0C, 0xC7, 0x00,(Byte)p ,0x00,0x00 },500, 0) && UseDevice != ""))
                {
                    ReadProfileBlock_Thread.ReportProgress(-1);
                    e.Result = false;
                    return;
                }

                // The request is sent again until the reply's bytes 1 to 3 are 0xB0, 0xC7, 0x00. A
                // failed read ends the work with progress -1.
                if (GetFeature(out InPutReport,12)==false)
                {
                    ReadProfileBlock_Thread.ReportProgress(-1);
                    e.Result = false;
                    return;
                }
                Thread.Sleep(50);
            }
            while ((InPutReport[1] != 0xB0 || InPutReport[2] != 0xC7)||(InPutReport[3] != 0x00));


            for (int i = 0; ProfileMemSize > i; i++)
            {
                // Profile data starts at byte 5 of the reply, after the header bytes checked
                // above.
                ProfileData.FullData[p][i] = InPutReport[i + 5];
                ProfileTempData.FullData[p][i] = ProfileData.FullData[p][i];

                // After a restart p is -1, so the progress line below reports (p + 1) = 0 before
                // the loop starts again at profile 0.
                if (ThreadFlag == true)
                {
                    ThreadFlag = false;
                    p = -1;
                    break;
                }
            }
            // Progress counts whole profiles. With UseProfile = 3 it reports 33, 66 and 100.
            ReadProfileBlock_Thread.ReportProgress((int)((p + 1) * 100.0 / (UseProfile)));
        }
    
        ThreadFlag = false;
        e.Result = true;
    }

    public static Boolean ReadProfileBlock(Byte Num)
    {
        UseProfile = Num;
        ProfileData.FullData = new byte[6][] { new byte[ProfileSize], new byte[ProfileSize], new byte[ProfileSize], new byte[ProfileSize], new byte[ProfileSize], new byte[ProfileSize] };
        ProfileTempData.FullData = new byte[6][] { new byte[ProfileSize], new byte[ProfileSize], new byte[ProfileSize], new byte[ProfileSize], new byte[ProfileSize], new byte[ProfileSize] };

        if (ReadProfileBlock_Thread != null)
        {
            if (ReadProfileBlock_Thread.IsBusy == true)
            {
                ThreadFlag = true;
                return false;
            }
            ReadProfileBlock_Thread = new BackgroundWorker();
            ReadProfileBlock_Thread.WorkerReportsProgress = true;
            ReadProfileBlock_Thread.WorkerSupportsCancellation = true;
            ReadProfileBlock_Thread.DoWork += new DoWorkEventHandler(ReadProfileBlock_Thread_DoWork);
            ReadProfileBlock_Thread.ProgressChanged += new ProgressChangedEventHandler(ReadProfileBlock_Thread_ProgressChanged);
            ReadProfileBlock_Thread.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ReadProfileBlock_Thread_RunWorkerCompleted);
            ReadProfileBlock_Thread.RunWorkerAsync(Num);
        }
        return true;
    }

    static void ReadLowEndProfileBlock_Thread_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {

    }

    static void ReadLowEndProfileBlock_Thread_ProgressChanged(object sender, ProgressChangedEventArgs e)
    {
        ReadDevicePercentage(e.ProgressPercentage);
    }

    static void ReadLowEndProfileBlock_Thread_DoWork(object sender, DoWorkEventArgs e)
    {
        do
        {
            if (ReadLowEndProfileBlock_Thread.CancellationPending == true || UseDevice == "")
            {
                ReadLowEndProfileBlock_Thread.ReportProgress(0);
                e.Result = false;
                return;
            }
            Thread.Sleep(50);
        }
        while (WriteOnebyteProfile_Thread.IsBusy || WriteProfileBlock_Thread.IsBusy || WriteLowEndProfileBlock_Thread.IsBusy);
        // Each profile is read as 0x10 chunks of 128 bytes, so profile p fills 2048 bytes.
        int MaxCount = 0x10;
        Thread.Sleep(50);
        ReadSenMemData(0, ref SensorID, true);
        UpdateDPIStep();
        UseProfile = (Byte)e.Argument;
        ProfileData.Profilelevels = (byte)GetProfileNum();

        for (int p = 0; UseProfile > p; p++)
        {
      
            Byte[] InPutReport = new byte[1];

            for (int R = 0; MaxCount > R; R++)
            {
                do
                {
                    // Byte 4 of the request selects chunk R of profile p. The 50 ms delay is
                    // shorter than the 500 ms used for whole blocks.
                    if (!(SetFeature(new byte[] { 0x0C, 0xC7, 0x00, (Byte)p, (Byte)R, 0x00 }, 50, 0) && UseDevice != ""))
                    {
                        ReadLowEndProfileBlock_Thread.ReportProgress(-1);
                        e.Result = false;
                        return;
                    }
                    // GetFeature's result is not checked here. The loop only ends when the reply
                    // carries 0xB0, 0xC7, 0x00 and the requested profile index in byte 4.
                    GetFeature(out InPutReport, 12);
                    Thread.Sleep(50);
                }
                while ((InPutReport[1] != 0xB0 || InPutReport[2] != 0xC7 || InPutReport[3] != 0x00 || InPutReport[4] != p));

                
  
                for (int i = 0; 128 > i; i++)
                {
                    // Chunk R goes to offset R * 128, so chunk 2 fills bytes 256 to 383 of the
                    // profile.
                    ProfileData.FullData[p][i + R * 128] = InPutReport[i + 5];
                    ProfileTempData.FullData[p][i + R * 128] = ProfileData.FullData[p][i + R * 128];

                    // R = -1 makes the chunk loop start again at chunk 0 of the current profile.
                    // Profiles already read are not read again.
                    if (ThreadFlag == true)
                    {
                        ThreadFlag = false;
                        R = -1;
                        break;
                    }
                }
            }

            // Reported once per profile, as in the whole-block reader.
            ReadLowEndProfileBlock_Thread.ReportProgress((int)((p + 1) * 100.0 / (UseProfile)));
        }

        ThreadFlag = false;
        e.Result = true;
    }

    public static Boolean ReadLowEndProfileBlock(Byte Num)
    {
        UseProfile = Num;
        ProfileData.FullData = new byte[6][] { new byte[ProfileSize], new byte[ProfileSize], new byte[ProfileSize], new byte[ProfileSize], new byte[ProfileSize], new byte[ProfileSize] };
        ProfileTempData.FullData = new byte[6][] { new byte[ProfileSize], new byte[ProfileSize], new byte[ProfileSize], new byte[ProfileSize], new byte[ProfileSize], new byte[ProfileSize] };
        
        if (ReadLowEndProfileBlock_Thread != null)
        {
            if (ReadLowEndProfileBlock_Thread.IsBusy == true)
            {
                ThreadFlag = true;
                return false;
            }
            ReadLowEndProfileBlock_Thread = new BackgroundWorker();
            ReadLowEndProfileBlock_Thread.WorkerReportsProgress = true;
            ReadLowEndProfileBlock_Thread.WorkerSupportsCancellation = true;
            ReadLowEndProfileBlock_Thread.DoWork += new DoWorkEventHandler(ReadLowEndProfileBlock_Thread_DoWork);
            ReadLowEndProfileBlock_Thread.ProgressChanged += new ProgressChangedEventHandler(ReadLowEndProfileBlock_Thread_ProgressChanged);
            ReadLowEndProfileBlock_Thread.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ReadLowEndProfileBlock_Thread_RunWorkerCompleted);
            ReadLowEndProfileBlock_Thread.RunWorkerAsync(Num);
        }
        return true;
    }

    /// <summary>
    /// Picks the reader by report length: 134 for the 128-byte chunk reader, 2054 for one block per
    /// profile. Any other length returns false. Whether the chosen launcher returns false is not
    /// passed back, so a busy reader still gives true.
    /// </summary>
    public static Boolean ReadProfile(Byte ProfileCount)
    {
        if (UseReportLength == 134)
        {
            ReadLowEndProfileBlock(ProfileCount);
        }
        else if (UseReportLength == 2054)
        {
            ReadProfileBlock(ProfileCount);
        }
        else
            return false;
        return true;
    }

    static void WriteOnebyteProfile_Thread_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
        // EnableSetting runs when a write worker this handler is attached to completes. Exceptions
        // it throws are caught and dropped.
        try
        {
            EnableSetting();
        }
        catch (System.Exception)
        {
        }
    }

    static void WriteOnebyteProfile_Thread_ProgressChanged(object sender, ProgressChangedEventArgs e)
    {
        WriteDevicePercentage(e.ProgressPercentage);
    }

    static void WriteOnebyteProfile_Thread_DoWork(object sender, DoWorkEventArgs e)
    {
        // The launcher passes 0, so this sleep does nothing unless it is started with another
        // delay.
        int Delay = (int)e.Argument;
        Thread.Sleep(Delay);
        // Polls every 1 ms until no read worker is busy. A read could otherwise replace both
        // buffers while they are being compared.
        do
        {
            if ((WriteOnebyteProfile_Thread.CancellationPending == true || UseDevice == ""))
            {
                e.Result = false;
                return;
            }
            else
            {
                Thread.Sleep(1);
            }
        }
        while (ReadOnebyteProfile_Thread.IsBusy || ReadLowEndProfileBlock_Thread.IsBusy || ReadProfileBlock_Thread.IsBusy);

        // The profile count is written to address Profile only when it changed, and the temp copy
        // is updated so it is not written again.
        if (ProfileTempData.Profilelevels != ProfileData.Profilelevels)
        {
            WriteMemData(Profile, ProfileData.Profilelevels, true);
            ProfileTempData.Profilelevels = ProfileData.Profilelevels;
        }

        Thread.Sleep(100);

        for (int p = 0; UseProfile > p; p++)
        {
            for (int i = 0; ProfileMemSize > i; i++)
            {
                // Only bytes that differ from the temp copy are sent. An unchanged profile costs
                // no device writes.
                if (ProfileTempData.FullData[p][i] != ProfileData.FullData[p][i])
                {
                    if (WriteOnebyteProfile_Thread.CancellationPending == true)
                    {
                        WriteOnebyteProfile_Thread.ReportProgress(0);
                        e.Result = false;
                        return;
                    }

                    // p and i are both set to -1 before breaking, so the outer p++ makes the
                    // comparison start again at profile 0.
                    if (ThreadFlag == true)
                    {
                        ThreadFlag = false;
                        p = -1;
                        i = -1;
                        break;
                    }

                    // The temp byte is updated before the write is sent, so a restart does not
                    // send this byte again.
                    ProfileTempData.FullData[p][i] = ProfileData.FullData[p][i];
                    // This address uses ProfileMemSize as the stride between profiles, as the
                    // byte-by-byte reader does.
                    WriteMemData(512 + p * ProfileMemSize + i, ProfileData.FullData[p][i], true);
                }
            }
        }

        // Both copies are made equal at the end, whatever happened to each single write.
        for (int p = 0; UseProfile > p; p++)
        {
            for (int i = 0; ProfileMemSize > i; i++)
            {
                ProfileTempData.FullData[p][i] = ProfileData.FullData[p][i];
            }
        }

        // Progress is reported only as 0 on cancel and 100 here, not per byte.
        WriteOnebyteProfile_Thread.ReportProgress(100);
        ThreadFlag = false;
        e.Result = true;
    }

    public static Boolean WriteOnebyteProfile()
    {
        // Counts the bytes that differ between the working copy and the device copy across
        // UseProfile profiles. With none, nothing starts and true is returned.
        int EditCount = 0;
        for (int p = 0; UseProfile > p; p++)
        {
            for (int i = 0; ProfileMemSize > i; i++)
            {
                if (ProfileTempData.FullData[p][i] != ProfileData.FullData[p][i])
                {
                    EditCount += 1;
                }
            }
        }

        if (EditCount == 0)
        {
            return true;
        }

        // As with the readers, a worker is created only when the field is already non-null. A busy
        // worker gets ThreadFlag and the call returns false.
        if (WriteOnebyteProfile_Thread != null)
        {
            if (WriteOnebyteProfile_Thread.IsBusy == true)
            {
                ThreadFlag = true;
                return false;
            }

            WriteOnebyteProfile_Thread = new BackgroundWorker();
            WriteOnebyteProfile_Thread.WorkerReportsProgress = true;
            WriteOnebyteProfile_Thread.WorkerSupportsCancellation = true;
            WriteOnebyteProfile_Thread.RunWorkerCompleted += new RunWorkerCompletedEventHandler(WriteOnebyteProfile_Thread_RunWorkerCompleted);
            WriteOnebyteProfile_Thread.ProgressChanged += new ProgressChangedEventHandler(WriteOnebyteProfile_Thread_ProgressChanged);
            WriteOnebyteProfile_Thread.DoWork += new DoWorkEventHandler(WriteOnebyteProfile_Thread_DoWork);
            // The argument 0 becomes the start delay in milliseconds in DoWork.
            WriteOnebyteProfile_Thread.RunWorkerAsync(0);

        }

        return true;
    }

    /// <summary>
    /// Waits for the readers, then writes 128-byte chunks of profile 0 of ProfileDefaultData with
    /// command 0xC8. Progress goes to ResetDevicePercentage.
    /// </summary>
    static void Write_MEM_BLOCK_Thread_DoWork(object sender, DoWorkEventArgs e)
    {
        do
        {
            if ((Write_MEM_BLOCK_Thread.CancellationPending == true || UseDevice == ""))
            {
                Write_MEM_BLOCK_Thread.ReportProgress(0);
                e.Result = false;
                return;
            }
            else
            {
                Thread.Sleep(1);
            }
        }
        while (ReadOnebyteProfile_Thread.IsBusy || ReadLowEndProfileBlock_Thread.IsBusy || ReadProfileBlock_Thread.IsBusy);
        // Byte is unboxed to match the byte passed by Write_MEM_BLOCK.
        int Profiles = (Byte)e.Argument;
        Write_MEM_BLOCK_Thread.ReportProgress(1);
           // The chunk number goes in byte 3 of this report and the data from byte 5. Bytes 1 and
           // 2 stay 0xC8 and 1 for every chunk.
           byte[] OutPut = new byte[134];
            OutPut[0] = ReportID;
            OutPut[1] = 0xC8;
            OutPut[2] = 1;
            OutPut[3] = 0;
            byte[] InPutReport = new byte[1];

            // Sends chunks 0 to 3 + Profiles * 16. With Profiles = 2 that is 36 chunks, taken from
            // source bytes 0 to 4607.
            for (byte R = 0; 4 + Profiles * 16 > R; R++)
            {
                OutPut[3] = R;
                for (byte i = 0; 128 > i; i++)
                {
                    OutPut[5 + i] = ProfileDefaultData.FullData[0][i + R * 128];
                }

                do
                {
                    // Each chunk is sent again until the reply's bytes 1 to 3 are 0xB0, 0xC8, 1. A
                    // failed send or a lost device reports -1.
                    if (!(SetFeature(OutPut, 70) && UseDevice != ""))
                    {
                        Write_MEM_BLOCK_Thread.ReportProgress(-1);
                        e.Result = false;
                        return;
                    }

                    GetFeature(out InPutReport, 12);
                }
                while ((InPutReport[1] != 0xB0 || (InPutReport[2] != 0xC8 || InPutReport[3] != 1)));
            }

            // A second range of chunk numbers is taken from the two bounds given here, and the
            // chunk number also sets the source offset i*128.
            for (int i = 224; 256 > i; i++)
            {
                // Chunks 224 to 255 read ProfileDefaultData bytes 28672 to 32767, so that source
                // array must hold at least 32768 bytes.
                OutPut[3] = (byte)i;
                for (byte j = 0; 128 > j; j++)
                {
                    OutPut[5 + j] = ProfileDefaultData.FullData[0][j + (i) * 128];
                }

                do
                {
                    if (!(SetFeature(OutPut, 70) && UseDevice != ""))
                    {
                        Write_MEM_BLOCK_Thread.ReportProgress(-1);
                        e.Result = false;
                        return;
                    }

                    GetFeature(out InPutReport, 12);
                }
                while ((InPutReport[1] != 0xB0 || (InPutReport[2] != 0xC8 || InPutReport[3] != 1)));
            }

            Write_MEM_BLOCK_Thread.ReportProgress(100);
            // EnableSetting is called from DoWork, since this worker gets no completion handler.
            EnableSetting();
            Thread.Sleep(100);

        ThreadFlag = false;
        e.Result = true;
    }

    /// <summary>
    /// Same launch rules as the other writers: the field must be non-null, and a busy worker gets
    /// ThreadFlag and a false result.
    /// </summary>
    public static Boolean Write_MEM_BLOCK(byte Num)
    {
        if (Write_MEM_BLOCK_Thread != null)
        {
            if (Write_MEM_BLOCK_Thread.IsBusy == true)
            {
                ThreadFlag = true;
                return false;
            }

            Write_MEM_BLOCK_Thread = new BackgroundWorker();
            Write_MEM_BLOCK_Thread.WorkerReportsProgress = true;
            Write_MEM_BLOCK_Thread.WorkerSupportsCancellation = true;
            // Progress goes through the reset handler, so it reaches ResetDevicePercentage, not
            // WriteDevicePercentage.
            Write_MEM_BLOCK_Thread.ProgressChanged += new ProgressChangedEventHandler(ResetLowEndAllProfiles_Thread_ProgressChanged);
            Write_MEM_BLOCK_Thread.DoWork += new DoWorkEventHandler(Write_MEM_BLOCK_Thread_DoWork);
            Write_MEM_BLOCK_Thread.RunWorkerAsync(Num);
        }

        return true;
    }

    /// <summary>
    /// Writes DPILevel[p] to the DPI offset of each of the first Profile profiles right away, on
    /// the calling thread. DPILevel needs at least Profile entries. ProfileData and ProfileTempData
    /// are not updated.
    /// </summary>
    public static Boolean MP467_Reset_DPI(byte Profile, byte[] DPILevel)
    {
        for (int p = 0; Profile > p; p++)
        {
            // Uses the same layout as the byte-by-byte reader: profile p at 512 + p *
            // ProfileMemSize, plus the DPI offset.
            WriteMemData(512 + p * ProfileMemSize + DPI, DPILevel[p], true);
        }

        EnableSetting();

        return true;
    
    }

    /// <summary>
    /// Sends one whole profile in a single 2054-byte feature report, after waiting for the read
    /// workers to go idle.
    /// </summary>
    static void WriteProfileBlock_Thread_DoWork(object sender, DoWorkEventArgs e)
    {
        do
        {
            if ((WriteProfileBlock_Thread.CancellationPending == true || UseDevice == ""))
            {
                WriteProfileBlock_Thread.ReportProgress(0);
                e.Result = false;
                return;
            }
            else
            {
                Thread.Sleep(1);
            }
        }
        while (ReadOnebyteProfile_Thread.IsBusy || ReadLowEndProfileBlock_Thread.IsBusy || ReadProfileBlock_Thread.IsBusy);

        // The argument is a profile index, not a count, and it indexes the six-entry FullData
        // array.
        int Profiles = (Byte)e.Argument;
        WriteProfileBlock_Thread.ReportProgress(1);
            byte[] OutPut = new byte[2054];
            OutPut[0] = ReportID;
            OutPut[1] = 0xC7;
            OutPut[2] = 1;
            // Byte 3 holds the profile index. Byte 4 is left at 0, and the data starts at byte 5.
            OutPut[3] = (byte)Profiles;
            byte[] InPutReport = new byte[1];

            for (int i = 0; ProfileMemSize > i; i++)
            {
                OutPut[5 + i] = ProfileData.FullData[Profiles][i];
            }
            do
            {
                // A 1000 ms delay follows each send of the large report. It is sent again until
                // the reply's bytes 1 to 3 are 0xB0, 0xC7, 1.
                if (!(SetFeature(OutPut, 1000) && UseDevice != ""))
                {
                    WriteProfileBlock_Thread.ReportProgress(-1);
                    e.Result = false;
                    return;
                }

                 GetFeature(out InPutReport, 12);
            }
            while ((InPutReport[1] != 0xB0 || (InPutReport[2] != 0xC7 || InPutReport[3] != 1)));

            // Only the written profile is copied into the temp copy. The others keep their state.
            for (int i = 0; ProfileMemSize > i; i++)
            {
                ProfileTempData.FullData[Profiles][i] = ProfileData.FullData[Profiles][i];
            }
            WriteProfileBlock_Thread.ReportProgress(100);
            // This worker has no completion handler, so EnableSetting is called here.
            EnableSetting();
            Thread.Sleep(100);
        
        ThreadFlag = false;
        e.Result = true;
    }

    public static Boolean WriteProfileBlock(byte Num)
    {
        if (WriteProfileBlock_Thread != null)
        {
            if (WriteProfileBlock_Thread.IsBusy == true)
            {
                ThreadFlag = true;
                return false;
            }

            WriteProfileBlock_Thread = new BackgroundWorker();
            WriteProfileBlock_Thread.WorkerReportsProgress = true;
            WriteProfileBlock_Thread.WorkerSupportsCancellation = true;
            WriteProfileBlock_Thread.ProgressChanged += new ProgressChangedEventHandler(WriteOnebyteProfile_Thread_ProgressChanged);
            WriteProfileBlock_Thread.DoWork += new DoWorkEventHandler(WriteProfileBlock_Thread_DoWork);
            WriteProfileBlock_Thread.RunWorkerAsync(Num);

        }

        return true;
    }

    /// <summary>
    /// Sends one profile as sixteen 134-byte reports of 128 data bytes each, after the read workers
    /// go idle.
    /// </summary>
    static void WriteLowEndProfileBlock_Thread_DoWork(object sender, DoWorkEventArgs e)
    {
        do
        {
            if ((WriteLowEndProfileBlock_Thread.CancellationPending == true || UseDevice == ""))
            {
                WriteLowEndProfileBlock_Thread.ReportProgress(0);
                e.Result = false;
                return;
            }
            else
            {
                Thread.Sleep(1);
            }
        }
        while (ReadOnebyteProfile_Thread.IsBusy || ReadLowEndProfileBlock_Thread.IsBusy || ReadProfileBlock_Thread.IsBusy);

        int Profiles = (Byte)e.Argument;
        WriteLowEndProfileBlock_Thread.ReportProgress(1);
            byte[] OutPut = new byte[134];
            OutPut[0] = ReportID;
            OutPut[1] = 0xC7;
            OutPut[2] = 1;
            OutPut[3] = (byte)Profiles;
            byte[] InPutReport = new byte[1];

            for (int R = 0; 16 > R; R++)
            {
                // Byte 4 holds the chunk number. Chunk R carries profile bytes R * 128 to R * 128
                // + 127, so chunk 15 ends at byte 2047.
                OutPut[4] = (byte)R;
                for (int i = 0; 128 > i; i++)
                {
                    OutPut[5 + i] = ProfileData.FullData[Profiles][R * 128 + i];
                }

                // Each chunk is sent again until the reply's bytes 1 to 3 are 0xB0, 0xC7, 1. The
                // readers check byte 3 for 0x00 instead.
                do
                {
                    if (!(SetFeature(OutPut, 70) && UseDevice != ""))
                    {
                        WriteLowEndProfileBlock_Thread.ReportProgress(-1);
                        e.Result = false;
                        return;
                    }

                    GetFeature(out InPutReport, 12);
                }
                while ((InPutReport[1] != 0xB0 || (InPutReport[2] != 0xC7 || InPutReport[3] != 1)));
            }

            // Once every chunk is accepted, the profile's temp copy is synced so a later
            // byte-by-byte write finds no differences.
            for (int i = 0; ProfileMemSize > i; i++)
            {
                ProfileTempData.FullData[Profiles][i] = ProfileData.FullData[Profiles][i];
            }
            WriteLowEndProfileBlock_Thread.ReportProgress(100);
            EnableSetting();
            Thread.Sleep(100);
        


        ThreadFlag = false;
        e.Result = true;
    }

    public static Boolean WriteLowEndProfileBlock(byte Num)
    {
        if (WriteLowEndProfileBlock_Thread != null)
        {
            if (WriteLowEndProfileBlock_Thread.IsBusy == true)
            {
                ThreadFlag = true;
                return false;
            }

            WriteLowEndProfileBlock_Thread = new BackgroundWorker();
            WriteLowEndProfileBlock_Thread.WorkerReportsProgress = true;
            WriteLowEndProfileBlock_Thread.WorkerSupportsCancellation = true;
            // The byte-by-byte writer's completion handler is attached too, so EnableSetting also
            // runs again when this worker completes.
            WriteLowEndProfileBlock_Thread.RunWorkerCompleted += new RunWorkerCompletedEventHandler(WriteOnebyteProfile_Thread_RunWorkerCompleted);
            WriteLowEndProfileBlock_Thread.ProgressChanged += new ProgressChangedEventHandler(WriteOnebyteProfile_Thread_ProgressChanged);
            WriteLowEndProfileBlock_Thread.DoWork += new DoWorkEventHandler(WriteLowEndProfileBlock_Thread_DoWork);
            WriteLowEndProfileBlock_Thread.RunWorkerAsync(Num);

        }
        return true;
    }
    #endregion


    #region Reset/Write Thread
    /// <summary>
    /// Sends progress from Write_MEM_BLOCK to ResetDevicePercentage.
    /// </summary>
    static void ResetLowEndAllProfiles_Thread_ProgressChanged(object sender, ProgressChangedEventArgs e)
    {
        ResetDevicePercentage(e.ProgressPercentage);
    }
    #endregion
}
