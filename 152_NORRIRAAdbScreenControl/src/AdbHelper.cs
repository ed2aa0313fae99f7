/*
 * Runs the adb executable as a child process to list attached devices, capture a screenshot as a
 * WPF bitmap and send shell commands. Each call builds its start info through
 * CreateProcessStartInfo, redirects standard output and does the blocking work on a thread-pool
 * task. Device listing parses the text of "adb devices" with a line-anchored regex, and screenshot
 * bytes pass through UnescapeStream before decoding.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace NORRIRA.AdbScreenControl
{
    public class AdbHelper
    {
        /// <summary>
        /// Binds the helper to one device; the private constructor used for enumeration leaves
        /// deviceId null, so those calls carry no -s and adb picks its own target.
        /// </summary>
        public AdbHelper(string adbPath, string deviceId) : this(adbPath)
        {
            this.deviceId = deviceId;
        }

        public static Task<IEnumerable<Device>> EnumerateDevicesAsync(string adbPath)
        {
            var adb =   new AdbHelper(adbPath);
            return adb.EnumerateDevicesAsync();
        }

        public async Task<System.Windows.Media.Imaging.BitmapImage> TakeScreenshotAsync()
        {
            using (MemoryStream ms = new MemoryStream())
            {
                // Reading adb's output blocks, so it runs on a thread-pool task; ms is filled
                // there and decoded after the await.
                await Task.Factory.StartNew(() => {
                    using (var process = StartAdbProcess("shell screencap", deviceId)) 
                    {                   
                        UnescapeStream(process.StandardOutput.BaseStream, ms);
                        // Output is read to the end before waiting for exit, so a full stdout pipe
                        // cannot stall adb.
                        process.WaitForExit();
                    }
                });
                var bmp = new System.Windows.Media.Imaging.BitmapImage();
                // If adb wrote nothing, an uninitialised BitmapImage is returned.
                if (ms.Length > 0)
                {
                    ms.Seek(0, SeekOrigin.Begin);
                    bmp.BeginInit();
                    // OnLoad makes EndInit read the whole stream, so the bitmap stays usable after
                    // ms is disposed at the end of the using block.
                    bmp.CacheOption = System.Windows.Media.Imaging.BitmapCacheOption.OnLoad;                              
                    bmp.StreamSource = ms;                
                    bmp.EndInit();
                }
                return bmp;
            }
        }

        internal Task ExecuteCommandAsync(string commandString)
        {
            return Task.Factory.StartNew(() =>
            {
                // Input commands run in the device shell, as "adb shell input ...".
                using (var process = StartAdbProcess("shell " + commandString, deviceId))
                {
                    process.WaitForExit();
                }
            });
        }
   
        static readonly Regex deviceIdRegex;

        static AdbHelper()
        {
            // Matches a leading run of letters, digits, hyphens and underscores on any line when
            // it is followed by optional whitespace and "device", e.g. "emulator-5554\tdevice"
            // gives "emulator-5554"; lines in other states such as "offline" do not match.
            deviceIdRegex = new Regex(@"^(?<deviceid>[a-zA-Z0-9\-_]+)(?=\s*device)", RegexOptions.Compiled | RegexOptions.Multiline);
        }
        static IEnumerable<string> ParseDevices(string output)
        {
            var list = new List<string>();
            // Without this header no devices are reported and an empty list is returned.
            var firstLinePos = output.IndexOf("List of devices", StringComparison.OrdinalIgnoreCase);
            if (firstLinePos == -1)
            {
                return list;
            }
            else
            {
                output = output.Substring(firstLinePos + 1);
                var matches = deviceIdRegex.Matches(output);
                foreach (Match m in matches)
                {                    
                    list.Add(m.Groups["deviceid"].Value);
                }
                return list;                
            }
        }

        Process StartAdbProcess(string arguments, string deviceIdentity = "")
        {
            var process = CreateAdbProcess(arguments, deviceIdentity);
            process.Start();
            return process;
        }

        Process CreateAdbProcess(string arguments, string deviceIdentity = "")
        {
            Process process = new Process();
            process.StartInfo = CreateProcessStartInfo(arguments, deviceIdentity);
            return process;
        }

        ProcessStartInfo CreateProcessStartInfo(string arguments, string deviceIdentity = "")
        {
            // An empty or null id gives the bare arguments; otherwise "serial1" and "shell
            // screencap" become "-s serial1 shell screencap".
            string moreArguments = string.IsNullOrEmpty(deviceIdentity) ?
                arguments
                : string.Format(System.Globalization.CultureInfo.InvariantCulture,"-s {0} {1}", deviceIdentity, arguments);
            var psi = new ProcessStartInfo(adbPath, moreArguments);            
            psi.UseShellExecute = false;
            psi.CreateNoWindow = true;
            psi.RedirectStandardOutput = true;
            return psi;
        }

        /// <summary>
        /// Copies bytes while holding the last two unwritten ones, collapsing each CR CR LF to LF:
        /// 41 0D 0D 0A becomes 41 0A, while a lone CR LF passes through unchanged.
        /// </summary>
        static void UnescapeStream(Stream source, Stream destination)
        {
            int last1 = -1;
            int last2 = -1;
            int data;
            while ((data = source.ReadByte()) != -1)
            {
                if (data == 10 && last2 == 13 && last1 == 13)
                {
                    destination.WriteByte((byte)data);

                    last1 = -1;
                    last2 = -1;
                    continue;
                }
                if (last2 != -1)
                {
                    destination.WriteByte((byte)last2);
                }
                last2 = last1;
                last1 = data;
            }
            if (last2 != -1)
            {
                destination.WriteByte((byte)last2);
            }
            if (last1 != -1)
            {
                destination.WriteByte((byte)last1);
            }
        }
        
        private AdbHelper(string adbPath)
        {
            this.adbPath = adbPath;              
        }

        Task<IEnumerable<Device>> EnumerateDevicesAsync()
        {
            return Task.Factory.StartNew<IEnumerable<Device>>(() =>
            {
                IEnumerable<string> ids = Enumerable.Empty<string>();
                using (var process = StartAdbProcess("devices"))
                {
                    string output = process.StandardOutput.ReadToEnd();
                    ids = ParseDevices(output);
                    // Waits at most one second for exit, after the output has already been read in
                    // full.
                    process.WaitForExit(1000);
                }
                // ToList runs Device.Create for each id inside the task, so the caller receives a
                // finished list.
                return ids.Select(Device.Create).ToList();
            }); 
        }
        readonly string deviceId;
        readonly string adbPath;
    }
}
