using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace Program.Tests
{
    // NORRIRA.AqmModule run as the device manager starts it ("<name> play|record ..."), in a folder of its own, with
    // trace on: the trace file (C:\AQMModule...Trace.txt, a file in that folder under Mono) tells how the run ended.
    // The sound device is the winmm stand-in: it plays at the sample rate and records silence. It records in real time,
    // so it runs alone, with the equipment tests.
    [Collection("EquipmentDetectors")]
    public class AqmModuleTests
    {
        static readonly string Exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "NORRIRA.AqmModule.exe");

        static string Run(string folder, string arguments)
        {
            bool mono = Type.GetType("Mono.Runtime") != null;
            var info = mono ? new ProcessStartInfo("mono", $"\"{Exe}\" {arguments}") : new ProcessStartInfo(Exe, arguments);
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            info.WorkingDirectory = folder;
            using (Process process = Process.Start(info))
            {
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                Assert.Equal(0, process.ExitCode);
                return output;
            }
        }

        static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "aqm-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        [Fact]
        public void PlayFeedsTheWholeFileToTheDeviceAtItsSampleRate()
        {
            string folder = NewFolder();
            File.WriteAllBytes(Path.Combine(folder, "ref.pcm"), new byte[16000]); // 0.5 s at 16 kHz, 16-bit mono

            var watch = Stopwatch.StartNew();
            string output = Run(folder, "playChannel1 play 0 16000 65535 ref.pcm true");
            watch.Stop();

            Assert.Equal("", output);
            string trace = File.ReadAllText(Path.Combine(folder, @"C:\AQMModulePlayTrace.txt"));
            Assert.Contains("Play Process completed.", trace);
            Assert.Contains("After Module play.", trace);
            Assert.True(watch.Elapsed >= TimeSpan.FromSeconds(0.4), watch.Elapsed.ToString());
            Directory.Delete(folder, true);
        }

        [Fact]
        public void RecordWritesOneChannelForTwentySeconds()
        {
            string folder = NewFolder();

            string output = Run(folder, "recordChannel1 record 0 8000 right deg.pcm true");

            Assert.Equal("", output);
            string trace = File.ReadAllText(Path.Combine(folder, @"C:\AQMModuleRecordTrace.txt"));
            Assert.Contains("audioRecorder_OnBufferReady. Size: 1024.", trace);
            Assert.Contains("After Module record.", trace);
            // 20 s at 8 kHz, 16-bit, one of two channels: 16000 bytes a second, less the start-up (longer on a busy machine).
            long length = new FileInfo(Path.Combine(folder, "deg.pcm")).Length;
            Assert.InRange(length, 15 * 16000, 20 * 16000);
            Assert.Equal(0, length % 512);
            Directory.Delete(folder, true);
        }
    }
}
