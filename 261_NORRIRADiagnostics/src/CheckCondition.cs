using System;
using System.ComponentModel;
using System.Diagnostics;

namespace NORRIRA.Diagnostics
{
    /// <summary>
    /// This class finds the operating system the checks run on and runs the
    /// command line tools some checks read.
    /// </summary>
    public class CheckCondition
    {
        /// <summary>
        /// Gets the operating system found by <see cref="CheckOS"/>.
        /// </summary>
        public OSType OSVersion { get; private set; }

        /// <summary>
        /// Sets OSVersion from the running system: Windows 5.x is XP, 6.0 Vista,
        /// 6.1 Windows 7; anything else is Unsupported.
        /// </summary>
        public void CheckOS()
        {
            OperatingSystem os = Environment.OSVersion;

            OSVersion = OSType.Unsupported;
            if (os.Platform == PlatformID.Win32NT)
            {
                if (os.Version.Major == 5)
                {
                    OSVersion = OSType.XP;
                }
                else if (os.Version.Major == 6 && os.Version.Minor == 0)
                {
                    OSVersion = OSType.Vista;
                }
                else if (os.Version.Major == 6 && os.Version.Minor == 1)
                {
                    OSVersion = OSType.Windows7;
                }
            }
        }

        /// <summary>
        /// Runs a program and returns what it writes. A program that cannot be
        /// started gives the reason as its output.
        /// </summary>
        /// <param name="fileName">The program to run.</param>
        /// <param name="arguments">Its arguments.</param>
        /// <returns>The standard output and error text.</returns>
        public static string ExecuteCommand(string fileName, string arguments)
        {
            ProcessStartInfo startInfo = new ProcessStartInfo(fileName, arguments);
            startInfo.UseShellExecute = false;
            startInfo.CreateNoWindow = true;
            startInfo.RedirectStandardOutput = true;
            startInfo.RedirectStandardError = true;

            try
            {
                using (Process process = Process.Start(startInfo))
                {
                    string output = process.StandardOutput.ReadToEnd();
                    output += process.StandardError.ReadToEnd();
                    process.WaitForExit();
                    return output;
                }
            }
            catch (Win32Exception ex)
            {
                return ex.Message;
            }
        }
    }
}
