using System;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Threading;
using System.Globalization;

namespace HttpDownloadDefaultApplication
{
    static class NativeMethods
    {
        [DllImport("user32.dll")]
        internal static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);

        internal static int WindowHide = 0x0000;
        internal static int WindowShow = 0x0005;

        [DllImport("Kernel32")]
        internal static extern IntPtr GetConsoleWindow();

        [StructLayout(LayoutKind.Sequential)]
        internal struct ParentProcessUtilities
        {
            // These members must match PROCESS_BASIC_INFORMATION
            internal IntPtr Reserved1;
            internal IntPtr PebBaseAddress;
            internal IntPtr Reserved2_0;
            internal IntPtr Reserved2_1;
            internal IntPtr UniqueProcessId;
            internal IntPtr InheritedFromUniqueProcessId;
        }

        [DllImport("ntdll.dll")]
        internal static extern int NtQueryInformationProcess(
            IntPtr processHandle,
            int processInformationClass,
            ref ParentProcessUtilities processInformation,
            int processInformationLength,
            out int returnLength);
    }

    public class Program
    {
        public static void Main(string[] args)
        {
            // The finally block makes the event step run even if printing or hiding the window
            // throws.
            try
            {
                Console.WriteLine("HttpDownloadDefaultApplication started. File: {0}", args[0]);
                NativeMethods.ShowWindow(NativeMethods.GetConsoleWindow(), NativeMethods.WindowHide);
            }
            catch (Exception ex)
            {
                Console.WriteLine("HttpDownloadDefaultApplication exception : {0}, {1}", ex.Message, ex.StackTrace);
            }
            finally
            {
                // Signal the File Transfer Manager that the download that opens this file is complete.
                // Retrieve the id number of the parent process.
                int ppid = GetParentProcessId(Process.GetCurrentProcess().Handle);

                if (ppid > 0)
                {
                    Console.WriteLine("Parent process ID = {0}", ppid);

                    // Create the name of the download event.
                    String eventName = "DownloadEnd" + ppid.ToString(CultureInfo.InvariantCulture);
                    Console.WriteLine("Download End eventName = {0}", eventName);

                    // Open and signal the download event.
                    EventWaitHandle waitHandle = new EventWaitHandle(false, EventResetMode.ManualReset, eventName);

                    // "s" makes this process wait for the event instead of setting it; with no
                    // arguments it does neither.
                    if (args.Length > 0 && args[0] != "s")
                    {
                        waitHandle.Set();
                        Console.WriteLine("event set!");
                    }
                    else if (args.Length > 0 && args[0] == "s")
                    {
                        waitHandle.WaitOne();
                        Console.WriteLine("event triggered!");
                    }
                }
            }
        }

        private static Process GetParentProcess(IntPtr handle)
        {
            NativeMethods.ParentProcessUtilities pbi = new NativeMethods.ParentProcessUtilities();
            int returnLength;
            // Class 0 requests basic process information; the length passed must equal the
            // struct's size, 24 bytes in a 32-bit process and 48 in a 64-bit one.
            int status = NativeMethods.NtQueryInformationProcess(handle, 0, ref pbi, Marshal.SizeOf(pbi), out returnLength);
            if (status != 0)
            {
                Console.WriteLine("Failed to retrieve process information.");
            }

            try
            {
                return Process.GetProcessById(pbi.InheritedFromUniqueProcessId.ToInt32());
            }
            catch (Exception ex)
            {
                Console.WriteLine("Failed to get parent process. Exception: {0}", ex.Message);
                return null;
            }
        }

        private static int GetParentProcessId(IntPtr handle)
        {
            NativeMethods.ParentProcessUtilities pbi = new NativeMethods.ParentProcessUtilities();
            int returnLength;
            int status = NativeMethods.NtQueryInformationProcess(handle, 0, ref pbi, Marshal.SizeOf(pbi), out returnLength);
            // On failure pbi stays zeroed, so the parent id read below is 0 and Main skips the
            // event.
            if (status != 0)
            {
                Console.WriteLine("Failed to retrieve process information.");
            }

            try
            {
                // On a 64-bit process ToInt32 throws OverflowException for values outside int
                // range, which yields 0 below.
                return pbi.InheritedFromUniqueProcessId.ToInt32();
            }
            catch (Exception ex)
            {
                Console.WriteLine("Failed to get parent process. Exception: {0}", ex.Message);
                return 0;
            }
        }
    }
}
