using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace Program.Tests
{
    // examples/Host, the main program's managed part, run as its README says (built beside the tests by the solution)
    // on a route that it makes: its folder holds what the parts read from the program's folder.
    public class HostTests
    {
        private static readonly Lazy<string> Output = new Lazy<string>(() =>
        {
            string directory = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(directory, "examples", "Host")))
            {
                directory = Path.GetDirectoryName(directory.TrimEnd(Path.DirectorySeparatorChar));
            }
            string host = Path.Combine(directory, "examples", "Host", "bin", "Debug", "net48", "Host.exe");
            Assert.True(File.Exists(host), host);
            string work = Path.Combine(Path.GetTempPath(), "HostTests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(work);
            Run("mono", "\"" + host + "\" --make n.trp", work);
            // 208's device manager watches the device notifications with a hidden window: the program runs inside xvfb.
            return Run("xvfb-run", "-a mono \"" + host + "\" n.trp", work);
        });

        private static string Run(string program, string arguments, string work)
        {
            using (Process process = Process.Start(new ProcessStartInfo(program, arguments) { UseShellExecute = false, RedirectStandardOutput = true, WorkingDirectory = work }))
            {
                string output = process.StandardOutput.ReadToEnd();
                Assert.True(process.WaitForExit(120000), output);
                return output;
            }
        }

        // The equipment server's device manager reads the program's device description (UEDescription.xml beside the
        // program): the supplier activates and finds what this machine has, nothing (the cfgmgr32 stand-in's device
        // tree is empty); the program then measures as before.
        [Fact]
        public void TheEquipmentSupplierActivatesWithTheProgramsDeviceDescription()
        {
            string output = Output.Value;
            Assert.Matches(@"equipment supplier [0-9a-f-]+: activated", output);
            Assert.DoesNotContain("not activated", output);
            Assert.Contains("service providers: 0 attached, no scan service offered", output);
            Assert.Contains("domain shut down", output);
        }
    }
}
