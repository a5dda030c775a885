// Uses the device library as a program would: lists the mouse, chooses it, reads its first
// profile, changes the report rate and writes the profile back. Run under Mono next to the mouse
// stand-in's libraries (they are copied to the output with SDK).
using System;
using System.Collections;
using System.ComponentModel;
using System.Threading;
using SDK;

static class Program
{
    static void Main()
    {
        API.Set_Device_ID(new string[] { "0738" }, new string[] { "0C13" });
        int count = 0;
        ArrayList[] list = API.ListDevice(ref count);
        for (int i = 0; count > i; i++)
        {
            Console.WriteLine("Device {0}: {1} by {2}, VID {3:X4}, PID {4:X4}, version {5:X4}", i, list[0][i], list[1][i], list[2][i], list[3][i], list[4][i]);
        }
        if (count == 0)
        {
            Console.WriteLine("No mouse found.");
            return;
        }
        API.SetUseDevice(0);
        // The workers report progress through these callbacks; both must be set.
        API.SetDevicePercentageCallBack(p => Console.WriteLine("Read {0}%", p));
        API.SetWriteDevicePercentageCallBack(p => Console.WriteLine("Write {0}%", p));

        API.ReadProfile(1);
        Wait(API.ReadLowEndProfileBlock_Thread);
        Console.WriteLine("Read profile 1: report rate byte {0}", API.ProfileData.FullData[0][0]);

        API.ProfileData.ReportRate = 3;
        API.WriteLowEndProfileBlock(0);
        Wait(API.WriteLowEndProfileBlock_Thread);

        byte stored = 0;
        API.ReadMemData(512, ref stored);
        Console.WriteLine("Wrote report rate index 3; the mouse now holds byte {0}", stored);
    }

    /// <summary>
    /// The profile workers run in the background; the next command waits until the worker's
    /// completion handlers have run (this one is added after API's own, and runs after them).
    /// </summary>
    static void Wait(BackgroundWorker worker)
    {
        ManualResetEvent completed = new ManualResetEvent(false);
        worker.RunWorkerCompleted += (s, e) => completed.Set();
        completed.WaitOne();
    }
}
