/*
 * Lists the HID device interfaces that Windows reports as present, narrows their paths by
 * substring filters, and then opens each remaining path to read its attributes, capabilities and
 * strings. ListForHidDevice and ListForBootDevice each fill the shared static path list str, using
 * GetDevicePath for every interface, and then pass that list to GetDevice. For each path,
 * GetDevice calls GetDeviceCapabilities, GetPName, GetMName and GetDeviceInfo, and gathers the
 * accepted devices into 17 parallel ArrayLists indexed by device. The static fields
 * OpenCapabilities and Attributes hold the values of the device being probed, so
 * GetDeviceCapabilities and HidD_GetAttributes must run before the acceptance tests read them.
 * GetDeviceBoot_VID_PID maps an application VID/PID to a bootloader pair on its own, apart from
 * the listing path.
 */
using System;
using SDK;
using System.Collections;
using System.IO;
using System.Text;
using System.Security.Cryptography;

/// <summary>
/// All members are static, so every call shares str, OpenCapabilities, Attributes and
/// PreparsedData2. Each enumeration or probe overwrites what the previous call left in them.
/// </summary>
class HIDFunction
{
    /// <summary>USB裝置類別用GUID金鑰</summary> 
    private static Guid HID_GUID = new Guid("{0x4D1E55B2, 0xF16F, 0x11CF, { 0x88, 0xCB, 0x00, 0x11, 0x11, 0x00, 0x00, 0x30}}");
    /// <summary>
    /// Holds the device paths found by the latest ListForHidDevice or ListForBootDevice call. It is
    /// cleared at the start of each enumeration, filtered in place, and then handed to GetDevice,
    /// which may return this same list object in slot 0.
    /// </summary>
    private static ArrayList str = new ArrayList();

    /// <summary>PreparsedData指標</summary>
    private static IntPtr PreparsedData2 = IntPtr.Zero;

    /// <summary>HID_Caps</summary>
    internal static NativeMethods.HidCaps OpenCapabilities;

    /// <summary>HIDD_Attributes</summary>
    internal static NativeMethods.HIDD_ATTRIBUTES Attributes;

    /// <summary>
    /// Case-insensitive substrings matched anywhere in a device path. A path is kept if it contains
    /// at least one entry, and an empty array turns this filter off.
    /// </summary>
    internal static string[] VIDAry = new string[] { };
    /// <summary>
    /// Applied after the VID filter. When both arrays are non-empty, a path must contain an entry
    /// from each to survive.
    /// </summary>
    internal static string[] PIDAry = new string[] { };
    
    /// <summary>function: ListForHidDevice() 列出HID裝置清單</summary>
    /// <returns>ArrayList[]</returns>
    internal static System.Collections.ArrayList[] ListForHidDevice()
    {
        string DeviceName = "";
        bool DevicePresent;
        IntPtr hDevinfo = IntPtr.Zero;
        int DeviceNumber = 0;
        IntPtr hInfoSet = IntPtr.Zero;
        NativeMethods.DeviceInterfaceData oInterface = new NativeMethods.DeviceInterfaceData();

        DeviceName = "";
        IntPtr hDevInfo = IntPtr.Zero;
        DevicePresent = false;
        hInfoSet = IntPtr.Zero;
        DeviceNumber = 0;
        hDevinfo = IntPtr.Zero;
        oInterface = new NativeMethods.DeviceInterfaceData();

        // Asks for only the present devices that expose an interface of HID_GUID. The returned
        // handle is released by SetupDiDestroyDeviceInfoList once enumeration ends.
        hInfoSet = NativeMethods.SetupDiGetClassDevs(ref HID_GUID, null, IntPtr.Zero, NativeMethods.DIGCF_PRESENT | NativeMethods.DIGCF_DEVICEINTERFACE);

        //Search for devices in the HID class. This uses the handle returned by SetupDiGetClassDevs above.
        //Setting the DeviceIndex parameter to 0 indicates to start the search at the first device in the list. 
        //After a device is found, the DeviceIndex parameter increments by 1 for each device found.
        //If no device is found, the return value is False.


        //Before calling SetupDiEnumDeviceInterfaces, set the 
        //cbSize property of an SP_DEVICE_INTERFACE_DATA structure to the size, in bytes, of the structure.

        if (IntPtr.Size == 8)
        {
            // for 64 bit operating systems
            oInterface.Size = 32; // ^^ DO THIS OR ELSE YOU WILL GET A 259 ERROR (No more items) RETURNED FROM SetupDiEnumDeviceInterfaces ^^
        }
        else if (IntPtr.Size == 4)
        {
            // for 32 bit systems
            oInterface.Size = 28; // ^^ DO THIS OR ELSE YOU WILL GET A 259 ERROR (No more items) RETURNED FROM SetupDiEnumDeviceInterfaces ^^
        }
        else
        {
            // Any pointer size other than 4 or 8 ends the call with null, before enumeration and
            // before str is cleared.
            return null;
        }

        // Index 0 asks for the first interface. If this first call fails, the loop body never runs
        // and str stays empty.
        DevicePresent = NativeMethods.SetupDiEnumDeviceInterfaces(hInfoSet, 0, ref HID_GUID, (uint)DeviceNumber, ref oInterface);
        // Cleared only after the pointer-size check. Paths from the previous call are therefore
        // dropped whenever enumeration actually starts.
        str.Clear();
        do
        {
            if (DevicePresent)
            {
                //Store the path of each device. These paths can by used later by CreateFile() to get the device handle.
                DeviceName = GetDevicePath(hInfoSet, ref oInterface);
                // The path is added even when GetDevicePath returns null.
                str.Add(DeviceName);
                DeviceNumber++;
                // The index rises by one per found interface, and enumeration stops at the first
                // index that reports no interface.
                DevicePresent = NativeMethods.SetupDiEnumDeviceInterfaces(hInfoSet, 0, ref HID_GUID, (uint)DeviceNumber, ref oInterface);
            }
        }
        while (DevicePresent);
        //free the memory reserved for hDevInfo by SetupDiClassDevs.
        NativeMethods.SetupDiDestroyDeviceInfoList(hInfoSet);

        //在VIDAry找Device(after return the DevName), and Remove
        if (VIDAry.Length != 0)
        {
            // Outer loop over paths, with the condition re-read every pass because entries are
            // removed inside it.
            for (int x = 0; str.Count > x; x++)
            {
                for (int i = 0; VIDAry.Length > i; i++)
                {
                    // Case-insensitive containment, so for example an entry "vid_12cf" matches a
                    // path holding "VID_12CF". The first match keeps the path and leaves the inner
                    // loop.
                    if (str[x].ToString().ToUpper().Contains(VIDAry[i].ToUpper()))
                        break;
                    else
                    {
                        // Reached only when no entry has matched: this is the last entry, so the
                        // path is dropped.
                        if (i + 1 == VIDAry.Length)
                        {
                            str.RemoveAt(x);
                            // RemoveAt shifts later paths down one slot. Stepping x back makes the
                            // outer loop re-examine the same index. For example, removing index 1
                            // from three paths moves the old index 2 into slot 1, and that slot is
                            // checked next.
                            x--;
                            break;
                        }
                    }
                }
            }
        }
        //在PIDAry找Device(after return the DevName), and Remove
        if (PIDAry.Length != 0)
        {
            for (int x = 0; str.Count > x; x++)
            {
                for (int i = 0; PIDAry.Length > i; i++)
                {
                    // Same keep-if-any-match rule as the VID pass, but run on the paths that
                    // survived it.
                    if (str[x].ToString().ToUpper().Contains(PIDAry[i].ToUpper()))
                        break;
                    else
                    {
                        if (i + 1 == PIDAry.Length)
                        {
                            str.RemoveAt(x);
                            x--;
                            break;
                        }
                    }
                }
            }
        }

        //after return the DevName(string) ArrayList
        return GetDevice(str);//return
    }

    /// <summary>function: ListForBootDevice() 列出bBoot裝置清單</summary>
    /// <param name="VID"></param>
    /// <param name="PID"></param>
    /// <returns>ArrayList[]</returns>
    internal static System.Collections.ArrayList[] ListForBootDevice(object VID, object PID)
    {
        string DeviceName = "";
        bool DevicePresent;
        IntPtr hDevinfo = IntPtr.Zero;
        int DeviceNumber = 0;
        IntPtr hInfoSet = IntPtr.Zero;
        NativeMethods.DeviceInterfaceData oInterface = new NativeMethods.DeviceInterfaceData();

        DeviceName = "";
        IntPtr hDevInfo = IntPtr.Zero;
        DevicePresent = false;
        hInfoSet = IntPtr.Zero;
        DeviceNumber = 0;
        hDevinfo = IntPtr.Zero;
        oInterface = new NativeMethods.DeviceInterfaceData();

        // Enumeration here is the same as in ListForHidDevice. Only the filtering afterwards
        // differs: it uses the two arguments instead of VIDAry and PIDAry.
        hInfoSet = NativeMethods.SetupDiGetClassDevs(ref HID_GUID, null, IntPtr.Zero, NativeMethods.DIGCF_PRESENT | NativeMethods.DIGCF_DEVICEINTERFACE);

        //Search for devices in the HID class. This uses the handle returned by SetupDiGetClassDevs above.
        //Setting the DeviceIndex parameter to 0 indicates to start the search at the first device in the list. 
        //After a device is found, the DeviceIndex parameter increments by 1 for each device found.
        //If no device is found, the return value is False.


        //Before calling SetupDiEnumDeviceInterfaces, set the 
        //cbSize property of an SP_DEVICE_INTERFACE_DATA structure to the size, in bytes, of the structure.

        if (IntPtr.Size == 8)
        {
            // for 64 bit operating systems
            oInterface.Size = 32; // ^^ DO THIS OR ELSE YOU WILL GET A 259 ERROR (No more items) RETURNED FROM SetupDiEnumDeviceInterfaces ^^
        }
        else if (IntPtr.Size == 4)
        {
            // for 32 bit systems
            oInterface.Size = 28; // ^^ DO THIS OR ELSE YOU WILL GET A 259 ERROR (No more items) RETURNED FROM SetupDiEnumDeviceInterfaces ^^
        }
        else
        {
            // An unknown pointer size ends the call with null, and str keeps its previous
            // contents.
            return null;
        }

        // Same stop-at-first-failure walk as in ListForHidDevice, filling the shared str list.
        DevicePresent = NativeMethods.SetupDiEnumDeviceInterfaces(hInfoSet, 0, ref HID_GUID, (uint)DeviceNumber, ref oInterface);
        str.Clear();
        do
        {
            if (DevicePresent)
            {
                //Store the path of each device. These paths can by used later by CreateFile() to get the device handle.
                DeviceName = GetDevicePath(hInfoSet, ref oInterface);
                str.Add(DeviceName);
                DeviceNumber++;
                DevicePresent = NativeMethods.SetupDiEnumDeviceInterfaces(hInfoSet, 0, ref HID_GUID, (uint)DeviceNumber, ref oInterface);
            }
        }
        while (DevicePresent);
        //free the memory reserved for hDevInfo by SetupDiClassDevs.
        NativeMethods.SetupDiDestroyDeviceInfoList(hInfoSet);
        //在指定的VID找Device, and Remove
        for (int x = 0; str.Count > x; x++)
            if (!(str[x].ToString().ToUpper().Contains(String.Format("{0:X4}", VID))))
            {
                // "{0:X4}" turns an integer argument into four upper-case hex digits, so VID
                // 0x12CF becomes "12CF". Any path whose upper-cased text does not contain those
                // digits anywhere is removed, and x-- re-checks the slot the next path shifted
                // into.
                str.RemoveAt(x);
                x--;
            }
        //在指定的PID找Device, and Remove
        for (int x = 0; str.Count > x; x++)
            if (!(str[x].ToString().ToUpper().Contains(String.Format("{0:X4}", PID))))
            {
                // Same removal for PID. For example, PID 0xF005 gives "F005", and only paths
                // containing both digit groups remain for GetDevice.
                str.RemoveAt(x);
                x--;
            }
        //after return the DevName(string) ArrayList
        return GetDevice(str);//return
    }

    /// <summary>function: GetDevicePath() 從列出HID裝置清單中 取得specific使用裝置</summary>
    /// <param name="hInfoSet"></param>
    /// <param name="oInterface"></param>
    /// <returns>string DevicePath</returns>
    internal static string GetDevicePath(IntPtr hInfoSet, ref NativeMethods.DeviceInterfaceData oInterface)
    {
        bool Result;
        uint RequiredSize;
        string DevicePath = "";
        // The detail structure receives the path text. Its Size field must match the native cbSize
        // for the process bitness, not the managed size of the structure.
        NativeMethods.DeviceInterfaceDetailData oDetail = new NativeMethods.DeviceInterfaceDetailData();

        //取得 oDetail.DevicePath 必須的大小用途，但提供一個空指標
        RequiredSize = 0;

        if (IntPtr.Size == 4)
        {
            // 5 for 32-bit and 8 for 64-bit. Other values make SetupDiGetDeviceInterfaceDetail
            // reject the structure.
            oDetail.Size = 5;
        }
        else if (IntPtr.Size == 8)
        {
            oDetail.Size = 8;
        }

        // The size query passes no buffer and is expected to return false while writing the needed
        // byte count into RequiredSize.
        Result = NativeMethods.SetupDiGetDeviceInterfaceDetail(hInfoSet, ref oInterface, IntPtr.Zero, 0, ref RequiredSize, IntPtr.Zero);

        //成功取得containts-must之oDetail.DevicePath size
        //再呼叫，取得包含oDetail.DevicePath的完整結構
        if (!Result)
        {
            // Only a failed size query leads to the real call. If the size query unexpectedly
            // succeeds, the method skips this call and returns null.
            Result = NativeMethods.SetupDiGetDeviceInterfaceDetail(hInfoSet, ref oInterface, ref oDetail, RequiredSize, ref RequiredSize, IntPtr.Zero);

            //成功時，便取得device path
            if (Result)
            {
                // The path string that CreateFile can open later in GetDevice.
                DevicePath = oDetail.DevicePath;
                return DevicePath;
            }
        }
        // Null for either failure case; callers add this null to str as is.
        return null;
    }
    /// <summary>function: GetDevice() 從HID列表所返回之string中 取出各HIDDevice可用資訊列表</summary>
    /// <param name="DevicePath"></param>
    /// <returns>ArrayList[](containts all device information)</returns>
    internal static System.Collections.ArrayList[] GetDevice(System.Collections.ArrayList DevicePath)
    {
        // Reset once per call. Each device then overwrites it inside the loop.
        Attributes = new NativeMethods.HIDD_ATTRIBUTES();

        // Seventeen parallel lists, where index i in every list describes the same accepted
        // device. The layout is spelled out where the slots are assigned at the end.
        ArrayList[] DeviceName = new ArrayList[17];

        ArrayList DevName = new ArrayList();
        ArrayList MM = new ArrayList();
        ArrayList MXP = new ArrayList();
        ArrayList MXM = new ArrayList();
        ArrayList HH = new ArrayList();
        ArrayList DD = new ArrayList();
        ArrayList VN = new ArrayList();

        // Slots 7 to 15 are filled by GetDeviceInfo, which adds exactly one entry to each of its
        // nine lists per accepted device.
        ArrayList DeviceIC = new ArrayList();
        ArrayList hasAppBoot = new ArrayList();
        ArrayList hasVendorBoot = new ArrayList();
        ArrayList isAppBoot = new ArrayList();
        ArrayList isVendorBoot = new ArrayList();
        ArrayList AppBootVID = new ArrayList();
        ArrayList AppBootPID = new ArrayList();
        ArrayList VendorBootVID = new ArrayList();
        ArrayList VendorBootPID = new ArrayList();
        // Slot 16. 0 marks devices accepted by feature-report length, and 2 marks those accepted
        // by input-report length.
        ArrayList ReportMode = new ArrayList();


        // These early assignments matter only for empty input. The caller then receives the input
        // list itself in slot 0, empty lists in slots 1 to 6, and null in slots 7 to 16.
        DeviceName[0] = DevicePath;  //Set DevName ArrayList is use 2 to get next info        
        DeviceName[1] = MM;
        DeviceName[2] = MXP;
        DeviceName[3] = MXM;
        DeviceName[4] = HH;
        DeviceName[5] = DD;
        DeviceName[6] = VN;

        if (DevicePath.Count > 0)
        {
            //parse info and create a string representing the given device name
            for (int x = 0; x < DevicePath.Count; x++)
            {
                // Access 0 opens the device for queries only, without read or write rights.
                // Attributes, capabilities and strings can then still be read while another
                // process holds the device.
                IntPtr DevHandle = NativeMethods.CreateFile(DevicePath[x].ToString(), 0, NativeMethods.FILE_SHARE_READ | NativeMethods.FILE_SHARE_WRITE, IntPtr.Zero, //NoSecurity,
                NativeMethods.OPEN_EXISTING, //Device must exist to open it. //解決一些SN32F升級韌體(無法連線)進入bootloader模式 但windows先被佔用的問題
                0xC0000000, IntPtr.Zero);

                // The Size field is filled with the structure's marshaled size before the query.
                Attributes.Size = (ushort)System.Runtime.InteropServices.Marshal.SizeOf(Attributes);
                // A device whose attributes cannot be read counts as VID 0 and is skipped below.
                if (!NativeMethods.HidD_GetAttributes(DevHandle, out Attributes))
                    Attributes = new NativeMethods.HIDD_ATTRIBUTES();

                // Must run before the tests below, which read OpenCapabilities. For a handle that
                // could not be opened, the report lengths stay zero.
                GetDeviceCapabilities(DevHandle);

                // Devices with a zero VID or PID, including those whose attributes could not be
                // read, are skipped without touching any list.
                if (Attributes.VendorID != 0 && Attributes.ProductID != 0)
                {
                    // only find object device
                    if (API.StandardDevice == false)
                    {
                        // A device is accepted here with report mode 0 only if its feature report
                        // length matches one of these listed signatures, some also needing a path
                        // substring, input length or version number. A length of 65 qualifies here
                        // only when the path has no "mi"; 65 with "mi_00" or "mi_01" goes to the
                        // next two branches.
                        if (OpenCapabilities.FeatureReportByteLength == 134 ||
                            (OpenCapabilities.FeatureReportByteLength == 28 && ((string)DevicePath[x]).Contains("col04")) ||
                            (OpenCapabilities.FeatureReportByteLength == 9 & Attributes.VersionNumber == 53253) ||  //* Feature Output Reportion len Call *//
                            OpenCapabilities.FeatureReportByteLength == 262 || //* cp2130 Feature Output Reportion len Call *//
                             OpenCapabilities.FeatureReportByteLength == 2054 ||
                            (OpenCapabilities.FeatureReportByteLength == 65 && !DevicePath[x].ToString().Contains("mi")) || 
                            OpenCapabilities.FeatureReportByteLength == 2110 ||
                         (OpenCapabilities.FeatureReportByteLength == 2053 && DevicePath[x].ToString().Contains("&col03#")) ||
                            //*integrity usb board device R: 2053 W: 257 &col03# *** 
                         (OpenCapabilities.FeatureReportByteLength == 2053 && DevicePath[x].ToString().Contains("&mi_01#")) ||
                            //* Senser integrity device 51W experience. R: 2053 W: 257 &mi_01# ***
                         (OpenCapabilities.FeatureReportByteLength == 5893 && OpenCapabilities.InputReportByteLength == 7 && DevicePath[x].ToString().Contains("&col03#")))
                        {
                            //*integrity usb board device R: 5893 W: 7   &col03# ***
                            DevName.Add(DevicePath[x]);
                            // MM records the feature report length for mode 0 entries.
                            MM.Add(OpenCapabilities.FeatureReportByteLength);
                            MXP.Add(GetPName(DevHandle));
                            MXM.Add(GetMName(DevHandle));
                            HH.Add(Attributes.VendorID);
                            DD.Add(Attributes.ProductID);
                            VN.Add(Attributes.VersionNumber);
                            ReportMode.Add(0);
                            // Appends one entry to each of the nine boot lists, keeping them
                            // aligned with DevName. It also sets ISPLibrary.internalFW for this
                            // device.
                            GetDeviceInfo(Attributes.VendorID, Attributes.ProductID, Attributes.VersionNumber,
                                   ref DeviceIC, ref hasAppBoot, ref hasVendorBoot, ref isAppBoot, ref isVendorBoot, ref AppBootVID, ref AppBootPID, ref VendorBootVID, ref VendorBootPID);
                        }
                        else if (OpenCapabilities.FeatureReportByteLength == 65 && DevicePath[x].ToString().Contains("mi_00"))
                        {
                            // A path containing both "0738" and "0f01" is skipped on interface
                            // mi_00. The next branch lists it on mi_01 instead, so such a device
                            // appears once. These substring checks are case-sensitive.
                            if (!(DevicePath[x].ToString().Contains("0738") && DevicePath[x].ToString().Contains("0f01")))
                            {
                                DevName.Add(DevicePath[x]);
                                MM.Add(OpenCapabilities.FeatureReportByteLength);
                                MXP.Add(GetPName(DevHandle));
                                MXM.Add(GetMName(DevHandle));
                                HH.Add(Attributes.VendorID);
                                DD.Add(Attributes.ProductID);
                                VN.Add(Attributes.VersionNumber);
                                ReportMode.Add(0);
                                GetDeviceInfo(Attributes.VendorID, Attributes.ProductID, Attributes.VersionNumber,
                                       ref DeviceIC, ref hasAppBoot, ref hasVendorBoot, ref isAppBoot, ref isVendorBoot, ref AppBootVID, ref AppBootPID, ref VendorBootVID, ref VendorBootPID);
                            }
                        }
                        else if (OpenCapabilities.FeatureReportByteLength == 65 && DevicePath[x].ToString().Contains("mi_01"))
                        {
                            // The opposite of the mi_00 rule: on mi_01, only paths holding both
                            // "0738" and "0f01" are accepted.
                            if (DevicePath[x].ToString().Contains("0738") && DevicePath[x].ToString().Contains("0f01"))
                            {
                                DevName.Add(DevicePath[x]);
                                MM.Add(OpenCapabilities.FeatureReportByteLength);
                                MXP.Add(GetPName(DevHandle));
                                MXM.Add(GetMName(DevHandle));
                                HH.Add(Attributes.VendorID);
                                DD.Add(Attributes.ProductID);
                                VN.Add(Attributes.VersionNumber);
                                ReportMode.Add(0);
                                GetDeviceInfo(Attributes.VendorID, Attributes.ProductID, Attributes.VersionNumber,
                                       ref DeviceIC, ref hasAppBoot, ref hasVendorBoot, ref isAppBoot, ref isVendorBoot, ref AppBootVID, ref AppBootPID, ref VendorBootVID, ref VendorBootPID);
                            }
                        }
                        else if ((OpenCapabilities.InputReportByteLength == 65 && OpenCapabilities.OutputReportByteLength == 65) ||
                            OpenCapabilities.InputReportByteLength == 1025 ||
                            OpenCapabilities.InputReportByteLength == 513 ||
                            (OpenCapabilities.InputReportByteLength == 17 && OpenCapabilities.OutputReportByteLength == 17) ||
                            (OpenCapabilities.InputReportByteLength == 5 && OpenCapabilities.NumberInputDataIndices == 5))
                        {
                            // Fallback for devices identified by input report length, optionally
                            // with output length or input data index count. These are used when no
                            // feature-length signature matched.
                            DevName.Add(DevicePath[x]);
                            // Unlike the other branches, MM stores the input report length here,
                            // and ReportMode 2 below tells callers which length slot 1 holds.
                            MM.Add(OpenCapabilities.InputReportByteLength);
                            MXP.Add(GetPName(DevHandle));
                            MXM.Add(GetMName(DevHandle));
                            HH.Add(Attributes.VendorID);
                            DD.Add(Attributes.ProductID);
                            VN.Add(Attributes.VersionNumber);
                            GetDeviceInfo(Attributes.VendorID, Attributes.ProductID, Attributes.VersionNumber,
                                   ref DeviceIC, ref hasAppBoot, ref hasVendorBoot, ref isAppBoot, ref isVendorBoot, ref AppBootVID, ref AppBootPID, ref VendorBootVID, ref VendorBootPID);
                            // Added after GetDeviceInfo rather than before. The order does not
                            // matter because each list grows by one entry either way.
                            ReportMode.Add(2);
                        }
                    }
                    else
                    {
                        // With API.StandardDevice set, every device with non-zero VID and PID is
                        // listed, with its feature report length and mode 0.
                        DevName.Add(DevicePath[x]);
                        MM.Add(OpenCapabilities.FeatureReportByteLength);
                        MXP.Add(GetPName(DevHandle));
                        MXM.Add(GetMName(DevHandle));
                        HH.Add(Attributes.VendorID);
                        DD.Add(Attributes.ProductID);
                        VN.Add(Attributes.VersionNumber);
                        GetDeviceInfo(Attributes.VendorID, Attributes.ProductID, Attributes.VersionNumber,
                               ref DeviceIC, ref hasAppBoot, ref hasVendorBoot, ref isAppBoot, ref isVendorBoot, ref AppBootVID, ref AppBootPID, ref VendorBootVID, ref VendorBootPID);
                        ReportMode.Add(0);
                    }
                }
                // Every opened handle is closed here, including those for devices that were
                // skipped.
                NativeMethods.CloseHandle(DevHandle);
            }
            DeviceName[0] = DevName;  //Get Device Path Array
            DeviceName[1] = MM;       //Get Device FRb_Size Array (or inputReportByteLength)
            DeviceName[2] = MXP;      //Get Device ProductName
            DeviceName[3] = MXM;      //Get Device ManufacturerName
            DeviceName[4] = HH;       //Get Device VID
            DeviceName[5] = DD;       //Get Device PID
            DeviceName[6] = VN;       //Get Device VersionNumber

            // ISPLibrary.internalFW is overwritten for every accepted device, so after the loop it
            // reflects the last one only.
            DeviceName[7] = DeviceIC;
            DeviceName[8] = hasAppBoot;
            DeviceName[9] = hasVendorBoot;
            DeviceName[10] = isAppBoot;
            DeviceName[11] = isVendorBoot;
            DeviceName[12] = AppBootVID;
            DeviceName[13] = AppBootPID;
            DeviceName[14] = VendorBootVID;
            DeviceName[15] = VendorBootPID;
            DeviceName[16] = ReportMode;
            return DeviceName;
        }
        // Reached only for an empty path list.
        return DeviceName;
    }

    /// <summary>function: GetDeviceCapabilities()去拿裝置性能列表</summary>
    /// <param name="DeviceHandle"></param>
    /// <remarks>結果存於OpenCapabilities</remarks>
    internal static void GetDeviceCapabilities(IntPtr DeviceHandle)
    {
        // Reset first so a failed or skipped query leaves every report length at zero. Zero
        // lengths fail every length test in GetDevice.
        OpenCapabilities = new NativeMethods.HidCaps();
        // Cleared so the pointer never refers to data freed on the previous call.
        PreparsedData2 = IntPtr.Zero;
        try
        {
            // -1 is the invalid handle value that CreateFile returns when the open fails. For such
            // a handle, no HID query is made.
            if (DeviceHandle.ToInt32() != -1)
            {
                //Get the Device Capabilities
                NativeMethods.HidD_GetPreparsedData(DeviceHandle, ref PreparsedData2);
                // Reads the report lengths and counts that GetDevice uses to accept devices.
                NativeMethods.HidP_GetCaps(PreparsedData2, ref OpenCapabilities);
                // Freed immediately after use, so the parsed data lives only for this method call.
                NativeMethods.HidD_FreePreparsedData(PreparsedData2);
            }
        }
        catch (AccessViolationException)
        {
        }
    }

    /// <summary>
    /// 要呼叫API函式HidD_GetManufacturerString
    /// 上面的做法，在 Windows XP中可以傳回正確的值，
    /// 但是在Windows 8.x 卻會傳回值有一些多出來的Byte(例如ArrayOffsetEx、ArrayOffsetEy、LimitEo、Flags )
    /// 1.因此要利用最後一碼0x00來過濾字串/
    /// </summary>
    /// <param name="OpenHIDHandle"></param>
    /// <returns>ManufacturerName</returns>
    private static string GetMName(IntPtr OpenHIDHandle)
    {
        // Fixed 127-byte buffer; a longer string is cut to what fits.
        byte[] myByteMXM = new byte[127];
        string myStringMXM = "";
        uint BufferSize = 127;
        myByteMXM = new byte[myByteMXM.Length];
        // The return value is not checked. On failure the zeroed buffer yields an empty name.
        NativeMethods.HidD_GetManufacturerString(OpenHIDHandle, myByteMXM, BufferSize);
        myStringMXM = string.Empty;
        // Stops before the last byte, so at most 126 bytes are examined.
        for (int i = 0; i < myByteMXM.Length - 1; i++)
        {
            // The buffer holds UTF-16 text, so ASCII characters carry a zero high byte. Dropping
            // every zero byte and decoding the rest one byte at a time turns 41 00 42 00 into
            // "AB". A character with two non-zero bytes comes out as two separately decoded bytes.
            if (Convert.ToInt32(myByteMXM[i]) != 0)
                myStringMXM += Encoding.GetEncoding("BIG5").GetString(myByteMXM, i, 1);
        }

        if (myStringMXM.Length > 0)
        {
            // A result equal to this fixed two-character string is treated as no name.
            if (myStringMXM.CompareTo("\u0009\u0004") != 0)
                return myStringMXM;
            else
                return string.Empty;
        }
        else
        {
            // Also covers a string call that failed or returned only zero bytes.
            return string.Empty;
        }

    }

    /// <summary>
    /// 要呼HidD_GetProductString
    /// 上面的做法，在 Windows XP中可以傳回正確的值，
    /// 但是在Windows 8.x 卻會傳回值有一些多出來的Byte(例如ArrayOffsetEx、ArrayOffsetEy、LimitEo、Flags )
    /// 1.因此要利用最後一碼0x00來過濾字串/
    /// </summary>
    /// <param name="OpenHIDHandle"></param>
    /// <returns>ProductName</returns>
    private static string GetPName(IntPtr OpenHIDHandle)
    {
        // Same fixed 127-byte buffer as GetMName, so product names are cut to what fits.
        byte[] myByteMXP = new byte[127];
        string myStringMXP = "";
        uint BufferSize = 127;
        myByteMXP = new byte[myByteMXP.Length];
        // Unchecked result; a failed call leaves zeros and produces an empty name.
        NativeMethods.HidD_GetProductString(OpenHIDHandle, myByteMXP, BufferSize);
        myStringMXP = string.Empty;
        // Same byte-wise filter as GetMName: non-zero bytes among the first 126 are decoded
        // singly, and zeros are dropped.
        for (int i = 0; i < myByteMXP.Length - 1; i++)
        {
            if (Convert.ToInt32(myByteMXP[i]) != 0)
                myStringMXP += Encoding.GetEncoding("BIG5").GetString(myByteMXP, i, 1);
        }
        // An empty result, or one equal to the same fixed two-character string, returns empty.
        if (myStringMXP.Length > 0)
        {
            if (myStringMXP.CompareTo("\u0009\u0004") != 0)
                return myStringMXP;
            else
                return string.Empty;
        }
        else
        {
            return string.Empty;
        }

    }
    #region Get DeviceInfo(VID/PID....)

    /// <summary>function: GetDeviceInfo() 取得DeviceIC以及是否支援開機碼等硬體資訊</summary>
    /// <param name="VID"></param>
    /// <param name="PID"></param>
    /// <param name="SN"></param>
    internal static void GetDeviceInfo(int VID, int PID, int SN, ref System.Collections.ArrayList DeviceIC, 
        ref System.Collections.ArrayList hasAppBoot, ref System.Collections.ArrayList hasVendorBoot, 
        ref System.Collections.ArrayList isAppBoot, ref System.Collections.ArrayList isVendorBoot, 
        ref System.Collections.ArrayList AppBootVID, ref System.Collections.ArrayList AppBootPID, 
        ref System.Collections.ArrayList VendorBootVID, ref System.Collections.ArrayList VendorBootPID)
    {
        // Branches are tried in order and the first match wins. Each pairs an application VID/PID
        // with its bootloader pair, and the bootloader pair itself also matches that branch. For
        // example, 0x264A/0x1030 yields boot pair 0x12CF/0xF005.
        if ((VID == 0x264A) && (PID == 0x1030) || (VID == 0x12CF) && (PID == 0xF005))
        {
            // Each branch sets ISPLibrary.internalFW, so the value depends only on the latest
            // device passed in.
            ISPLibrary.internalFW = null;
            DeviceIC.Add("SN32F26x");
            hasAppBoot.Add("FLASE");
            hasVendorBoot.Add("TRUE");
            AppBootVID.Add(0x12CF);
            AppBootPID.Add(0xF005);
            VendorBootVID.Add(0x12CF);
            VendorBootPID.Add(0xF005);
            // The boot-pair branches never report isAppBoot as "TRUE".
            isAppBoot.Add("FALSE");
            // "TRUE" only when the device already is the bootloader pair. For example,
            // 0x12CF/0xF005 gives "TRUE", while 0x264A/0x1030 gives "FALSE".
            if ((VID == 0x12CF) && (PID == 0xF005))
                isVendorBoot.Add("TRUE");
            else
                isVendorBoot.Add("FALSE");
        }
        else if ((VID == 0x264A) && (PID == 0x1031) || (VID == 0x12CF) && (PID == 0xF004))
        {
            ISPLibrary.internalFW = null;
            DeviceIC.Add("SN32F26x");
            hasAppBoot.Add("FLASE");
            hasVendorBoot.Add("TRUE");
            AppBootVID.Add(0x12CF);
            AppBootPID.Add(0xF004);
            VendorBootVID.Add(0x12CF);
            VendorBootPID.Add(0xF004);
            isAppBoot.Add("FALSE");
            if ((VID == 0x12CF) && (PID == 0xF004))
                isVendorBoot.Add("TRUE");
            else
                isVendorBoot.Add("FALSE");
        }
        else if ((VID == 0x12CF) && (PID == 0x0467) || (VID == 0x12CF) && (PID == 0xF00C))
        {
            // Application PID 0x0467 maps to boot PID 0xF00C.
            ISPLibrary.internalFW = null;
            DeviceIC.Add("SN32F26x");
            hasAppBoot.Add("FLASE");
            hasVendorBoot.Add("TRUE");
            AppBootVID.Add(0x12CF);
            AppBootPID.Add(0xF00C);
            VendorBootVID.Add(0x12CF);
            VendorBootPID.Add(0xF00C);
            isAppBoot.Add("FALSE");
            if ((VID == 0x12CF) && (PID == 0xF00C))
                isVendorBoot.Add("TRUE");
            else
                isVendorBoot.Add("FALSE");
        }
        else if ((VID == 0x0738) && (PID == 0x0C13) || (VID == 0x12CF) && (PID == 0xF00C))
        {
            // 0x0738/0x0C13 maps to the same boot pair 0x12CF/0xF00C as PID 0x0467.
            ISPLibrary.internalFW = null;
            DeviceIC.Add("SN32F26x");
            hasAppBoot.Add("FLASE");
            hasVendorBoot.Add("TRUE");
            AppBootVID.Add(0x12CF);
            AppBootPID.Add(0xF00C);
            VendorBootVID.Add(0x12CF);
            VendorBootPID.Add(0xF00C);
            isAppBoot.Add("FALSE");
            if ((VID == 0x12CF) && (PID == 0xF00C))
                isVendorBoot.Add("TRUE");
            else
                isVendorBoot.Add("FALSE");

        }
        else if ((VID == 0x0C45) && (PID == 0x7045) || (VID == 0x12CF) && (PID == 0xF00D))
        {
            // Both 0x0C45/0x7045 here and 0x0738/0x0C11 in the next branch map to boot pair
            // 0x12CF/0xF00D.
            ISPLibrary.internalFW = null;
            DeviceIC.Add("SN32F26x");
            hasAppBoot.Add("FLASE");
            hasVendorBoot.Add("TRUE");
            AppBootVID.Add(0x12CF);
            AppBootPID.Add(0xF00D);
            VendorBootVID.Add(0x12CF);
            VendorBootPID.Add(0xF00D);
            isAppBoot.Add("FALSE");
            if ((VID == 0x12CF) && (PID == 0xF00D))
                isVendorBoot.Add("TRUE");
            else
                isVendorBoot.Add("FALSE");
        }
        else if ((VID == 0x0738) && (PID == 0x0C11) || (VID == 0x12CF) && (PID == 0xF00D))
        {
            ISPLibrary.internalFW = null;
            DeviceIC.Add("SN32F26x");
            hasAppBoot.Add("FLASE");
            hasVendorBoot.Add("TRUE");
            AppBootVID.Add(0x12CF);
            AppBootPID.Add(0xF00D);
            VendorBootVID.Add(0x12CF);
            VendorBootPID.Add(0xF00D);
            isAppBoot.Add("FALSE");
            if ((VID == 0x12CF) && (PID == 0xF00D))
                isVendorBoot.Add("TRUE");
            else
                isVendorBoot.Add("FALSE");
        }
        else if ((VID == 0x264A) && (PID == 0x9009) || (VID == 0x12CF) && (PID == 0xF00E))
        {
            ISPLibrary.internalFW = null;
            DeviceIC.Add("SN32F26x");
            hasAppBoot.Add("FLASE");
            hasVendorBoot.Add("TRUE");
            AppBootVID.Add(0x12CF);
            AppBootPID.Add(0xF00E);
            VendorBootVID.Add(0x12CF);
            VendorBootPID.Add(0xF00E);
            isAppBoot.Add("FALSE");
            if ((VID == 0x12CF) && (PID == 0xF00E))
                isVendorBoot.Add("TRUE");
            else
                isVendorBoot.Add("FALSE");
        }
        else if ((VID == 0x12CF) && (PID == 0x0423) || (VID == 0x12CF) && (PID == 0xF002))
        {
            ISPLibrary.internalFW = null;
            DeviceIC.Add("SN32F26x");
            hasAppBoot.Add("FLASE");
            hasVendorBoot.Add("TRUE");
            AppBootVID.Add(0x12CF);
            AppBootPID.Add(0xF002);
            VendorBootVID.Add(0x12CF);
            VendorBootPID.Add(0xF002);
            isAppBoot.Add("FALSE");
            if ((VID == 0x12CF) && (PID == 0xF002))
                isVendorBoot.Add("TRUE");
            else
                isVendorBoot.Add("FALSE");
        }
        else if ((VID == 0x1E71) && (PID == 0x2101) || (VID == 0x12CF) && (PID == 0xF006))
        {
            ISPLibrary.internalFW = null;
            DeviceIC.Add("SN32F26x");
            hasAppBoot.Add("FLASE");
            hasVendorBoot.Add("TRUE");
            AppBootVID.Add(0x12CF);
            AppBootPID.Add(0xF006);
            VendorBootVID.Add(0x12CF);
            VendorBootPID.Add(0xF006);
            isAppBoot.Add("FALSE");
            if ((VID == 0x12CF) && (PID == 0xF006))
                isVendorBoot.Add("TRUE");
            else
                isVendorBoot.Add("FALSE");
        }
        else if ((VID == 0x0738) && (PID == 0x0F01) || (VID == 0x12CF) && (PID == 0xF011))
        {
            // Unlike the other branches, the boot pair is reported as 0x0738/0x0F01 itself, even
            // when called with 0x12CF/0xF011.
            ISPLibrary.internalFW = null;
            DeviceIC.Add("SN32F26x");
            hasAppBoot.Add("FLASE");
            hasVendorBoot.Add("TRUE");
            AppBootVID.Add(0x0738);
            AppBootPID.Add(0x0F01);
            VendorBootVID.Add(0x0738);
            VendorBootPID.Add(0x0F01);
            isAppBoot.Add("FALSE");
            // Unconditionally "TRUE", so this device counts as in vendor boot for both of its
            // matching pairs.
            isVendorBoot.Add("TRUE");
        }
        else if ((VID == 0x12CF) && (PID == 0x0416) || (VID == 0x12CF) && (PID == 0xF001))
        {
            ISPLibrary.internalFW = null;
            // Branches from here on report a different DeviceIC string but follow the same
            // boot-pair rules.
            DeviceIC.Add("SN32F24xB");
            hasAppBoot.Add("FLASE");
            hasVendorBoot.Add("TRUE");
            AppBootVID.Add(0x12CF);
            AppBootPID.Add(0xF001);
            VendorBootVID.Add(0x12CF);
            VendorBootPID.Add(0xF001);
            isAppBoot.Add("FALSE");
            if ((VID == 0x12CF) && (PID == 0xF001))
                isVendorBoot.Add("TRUE");
            else
                isVendorBoot.Add("FALSE");
        }
        else if ((VID == 0x12CF) && (PID == 0x0453) || (VID == 0x12CF) && (PID == 0xF003))
        {
            // The only branch that stores a firmware resource in ISPLibrary.internalFW. All other
            // branches clear it to null.
            ISPLibrary.internalFW = SDK.Properties.Resources.MP453__0x5742__20191113_1v67;
            DeviceIC.Add("SN32F24xB");
            hasAppBoot.Add("FLASE");
            hasVendorBoot.Add("TRUE");
            AppBootVID.Add(0x12CF);
            AppBootPID.Add(0xF003);
            VendorBootVID.Add(0x12CF);
            VendorBootPID.Add(0xF003);
            isAppBoot.Add("FALSE");
            if ((VID == 0x12CF) && (PID == 0xF003))
                isVendorBoot.Add("TRUE");
            else
                isVendorBoot.Add("FALSE");
        }
        else if ((VID == 0x12CF) && (PID == 0x0473) || (VID == 0x12CF) && (PID == 0xF00F))
        {
            ISPLibrary.internalFW = null;
            DeviceIC.Add("SN32F24xB");
            hasAppBoot.Add("FLASE");
            hasVendorBoot.Add("TRUE");
            AppBootVID.Add(0x12CF);
            AppBootPID.Add(0xF00F);
            VendorBootVID.Add(0x12CF);
            VendorBootPID.Add(0xF00F);
            isAppBoot.Add("FALSE");
            if ((VID == 0x12CF) && (PID == 0xF00F))
                isVendorBoot.Add("TRUE");
            else
                isVendorBoot.Add("FALSE");
        }
        else if ((VID == 0x12CF) && (PID == 0x0480) || (VID == 0x12CF) && (PID == 0xF010))
        {
            ISPLibrary.internalFW = null;
            DeviceIC.Add("SN32F24xB");
            hasAppBoot.Add("FLASE");
            hasVendorBoot.Add("TRUE");
            AppBootVID.Add(0x12CF);
            AppBootPID.Add(0xF010);
            VendorBootVID.Add(0x12CF);
            VendorBootPID.Add(0xF010);
            isAppBoot.Add("FALSE");
            if ((VID == 0x12CF) && (PID == 0xF010))
                isVendorBoot.Add("TRUE");
            else
                isVendorBoot.Add("FALSE");
        }
        else if ((VID == 0x12CF) && (PID == 0x0475) || (VID == 0x12CF) && (PID == 0xF010))
        {
            ISPLibrary.internalFW = null;
            DeviceIC.Add("SN32F24xB");
            hasAppBoot.Add("FLASE");
            hasVendorBoot.Add("TRUE");
            AppBootVID.Add(0x12CF);
            AppBootPID.Add(0xF010);
            VendorBootVID.Add(0x12CF);
            VendorBootPID.Add(0xF010);
            isAppBoot.Add("FALSE");
            if ((VID == 0x12CF) && (PID == 0xF010))
                isVendorBoot.Add("TRUE");
            else
                isVendorBoot.Add("FALSE");
        }
        else if (SN >= 0x4000 && SN <= 0x4099)
        {
            // Reached only when no VID/PID pair matched. SN, the device version number, then
            // decides, and the range is in hex, 0x4000 to 0x4099. The device's own VID/PID are
            // reported as its boot pair.
            ISPLibrary.internalFW = null;
            DeviceIC.Add("STM32F103T6");
            hasAppBoot.Add("TRUE");
            hasVendorBoot.Add("FALSE");
            AppBootVID.Add(VID);
            AppBootPID.Add(PID);
            VendorBootVID.Add(VID);
            VendorBootPID.Add(PID);
            isVendorBoot.Add("FALSE");
            // Only version 0x4000 counts as being in application boot. For example, 0x4000 gives
            // "TRUE" and 0x4001 gives "FALSE".
            if (SN == 0x4000)
                isAppBoot.Add("TRUE");
            else
                isAppBoot.Add("FALSE");
        }
        else if (SN >= 0x7700 && SN <= 0x7799)
        {
            // Same version-number scheme over 0x7700 to 0x7799, where only 0x7700 reports
            // isAppBoot "TRUE".
            ISPLibrary.internalFW = null;
            DeviceIC.Add("STM32F072R8");
            hasAppBoot.Add("TRUE");
            hasVendorBoot.Add("FALSE");
            AppBootVID.Add(VID);
            AppBootPID.Add(PID);
            VendorBootVID.Add(VID);
            VendorBootPID.Add(PID);
            isVendorBoot.Add("FALSE");
            if (SN == 0x7700)
                isAppBoot.Add("TRUE");
            else
                isAppBoot.Add("FALSE");
        }
        else
        {
            // Unknown devices still get one entry in every list, so indexes stay aligned with
            // DevName. The DeviceIC entry is empty, all flags are negative, and the boot pair
            // echoes the device's own VID/PID.
            ISPLibrary.internalFW = null;
            DeviceIC.Add("");
            hasAppBoot.Add("FLASE");
            hasVendorBoot.Add("FLASE");
            isAppBoot.Add("FALSE");
            isVendorBoot.Add("FALSE");
            AppBootVID.Add(VID);
            AppBootPID.Add(PID);
            VendorBootVID.Add(VID);
            VendorBootPID.Add(PID);
        }
    }
    //VID、PID 找出 BOOTLOADER 的 VID、PID。 ISPCode 用此參數比對bin檔的VID PID。
    internal static bool GetDeviceBoot_VID_PID(int VID, int PID, ref int BootVID, ref int BootPID)
    {

        // Checked in order, with the first match returning true. Only application pairs are
        // listed: a bootloader pair such as 0x12CF/0xF005 falls through to the default.
        if ((VID == 0x264A) && (PID == 0x1030))
        {
            BootVID = 0x12CF;
            BootPID = 0xF005;
            return true;
        }
        if ((VID == 0x264A) && (PID == 0x1031))
        {
            BootVID = 0x12CF;
            BootPID = 0xF004;
            return true;
        }
        if ((VID == 0x12CF) && (PID == 0x0423))
        {
            BootVID = 0x12CF;
            BootPID = 0xF002;
            return true;
        }
        if ((VID == 0x1E71) && (PID == 0x2101))
        {
            BootVID = 0x12CF;
            BootPID = 0xF006;
            return true;
        }
        if ((VID == 0x12CF) && (PID == 0x0416))
        {
            BootVID = 0x12CF;
            BootPID = 0xF001;
            return true;
        }
        if ((VID == 0x12CF) && (PID == 0x0453))
        {
            BootVID = 0x12CF;
            BootPID = 0xF003;
            return true;
        }
        if ((VID == 0x12CF) && (PID == 0x0467))
        {
            BootVID = 0x12CF;
            BootPID = 0xF00C;
            return true;
        }
        // 0x0738/0x0C13 and 0x12CF/0x0467 share boot pair 0x12CF/0xF00C.
        if ((VID == 0x0738) && (PID == 0x0C13))
        {
            BootVID = 0x12CF;
            BootPID = 0xF00C;
            return true;
        }
        if ((VID == 0x0738) && (PID == 0x0C11))
        {
            BootVID = 0x12CF;
            BootPID = 0xF00D;
            return true;
        }
        if ((VID == 0x264A) && (PID == 0x9009))
        {
            BootVID = 0x12CF;
            BootPID = 0xF00E;
            return true;
        }
        if ((VID == 0x12CF) && (PID == 0x0473))
        {
            BootVID = 0x12CF;
            BootPID = 0xF00F;
            return true;
        }
        if ((VID == 0x12CF) && (PID == 0x0480))
        {
            BootVID = 0x12CF;
            BootPID = 0xF010;
            return true;
        }
        // 0x0C45/0x7045 shares boot pair 0x12CF/0xF00D with 0x0738/0x0C11.
        if ((VID == 0x0C45) && (PID == 0x7045))
        {
            BootVID = 0x12CF;
            BootPID = 0xF00D;
            return true;
        }
        if ((VID == 0x12CF) && (PID == 0x0475))
        {
            BootVID = 0x12CF;
            BootPID = 0xF010;
            return true;
        }
        // For an unlisted pair, the input is echoed back as the boot pair and false is returned.
        // Callers can therefore tell a mapped pair from an echoed one.
        BootVID = VID;
        BootPID = PID;
        return false;
    }
    #endregion
}
