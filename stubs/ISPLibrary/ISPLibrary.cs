// Stand-in for the outside flashing library that writes a firmware image into the mouse's
// bootloader. No bootloader is reached: the image is walked page by page, and progress goes to
// the registered callback (0..100, a negative value on failure) as the real library reports it.
using System;
using System.Threading;

public static class ISPLibrary
{
    public delegate void PercentageCallBack(int Percentage);

    const int PageSize = 512;

    /// <summary>The image built into the SDK for the device last listed, or null.</summary>
    public static byte[] internalFW;

    static PercentageCallBack percentage;
    static volatile bool updateNow;

    public static void SetPercentageCallBack(PercentageCallBack CallBack)
    {
        percentage = CallBack;
    }

    /// <summary>True from StartFirmwareUpdate until the last page is written or the update fails.</summary>
    public static bool GetUpdateNow()
    {
        return updateNow;
    }

    /// <summary>
    /// Starts writing Image (or, when it is null, internalFW) on a worker thread. Returns false when
    /// an update is already running.
    /// </summary>
    public static bool StartFirmwareUpdate(string Path, byte[] Image)
    {
        if (updateNow)
            return false;
        byte[] image = Image ?? internalFW;
        updateNow = true;
        new Thread(() => Flash(image)) { IsBackground = true }.Start();
        return true;
    }

    static void Flash(byte[] Image)
    {
        try
        {
            if (Image == null || Image.Length == 0)
            {
                updateNow = false;
                percentage?.Invoke(-1);
                return;
            }
            int pages = (Image.Length + PageSize - 1) / PageSize;
            for (int page = 1; page <= pages; page++)
            {
                Thread.Sleep(1);
                if (page < pages)
                    percentage?.Invoke(page * 100 / pages);
            }
        }
        finally
        {
            updateNow = false;
        }
        percentage?.Invoke(100);
    }
}
