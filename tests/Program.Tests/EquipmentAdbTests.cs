using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Practices.Unity;
using NORRIRA.Configuration;
using NORRIRA.Equipment.ADB;
using Xunit;

namespace Program.Tests
{
    /// <summary>
    /// AdbWrapper runs "adb.exe" by name in the application folder, so the tool is found beside the application or on
    /// the PATH: these tests put the adb stand-in (stubs/adb) in both, and keep its phone's state in a folder of their own.
    /// </summary>
    public class EquipmentAdbTests : IDisposable
    {
        private const string Phone = "emulator-5554";

        private readonly string phoneHome = Path.Combine(Path.GetTempPath(), "AdbTests-" + Guid.NewGuid().ToString("N"));

        private readonly IUnityContainer container = new UnityContainer();

        public EquipmentAdbTests()
        {
            // The wrapper starts adb in the application folder: put the stand-in there (the tests' assemblies may be
            // shadow copies away from their output folder) and on the PATH.
            string toolFolder = FileLocator.Instance.ApplicationPath;
            string tool = Path.Combine(toolFolder, "adb.exe");
            if (!File.Exists(tool))
            {
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "adb.exe"), tool);
            }

            string path = Environment.GetEnvironmentVariable("PATH") ?? string.Empty;
            if (!path.Split(Path.PathSeparator).Contains(toolFolder))
            {
                Environment.SetEnvironmentVariable("PATH", toolFolder + Path.PathSeparator + path);
            }

            Directory.CreateDirectory(phoneHome);
            Environment.SetEnvironmentVariable("ADB_STUB_HOME", phoneHome);

            // As the OnDevice service provider module (060) registers it.
            AdbWrapper.Register(container);
        }

        public void Dispose()
        {
            Directory.Delete(phoneHome, true);
        }

        [Fact]
        public void InstallsAPackageOnTheListedPhoneAndReadsItBack()
        {
            var adb = container.Resolve<IAdbWrapper>();
            string apk = Path.Combine(phoneHome, "norrira.ondevice.apk");
            File.WriteAllText(apk, "apk");

            Assert.True(adb.StartServer());
            Assert.Equal(new[] { Phone }, adb.AdbDeviceInstances.ToArray());
            Assert.Equal(Phone, adb.GetAdbDeviceInstance("USB\\" + Phone));
            Assert.True(adb.Install(apk, Phone));
            Assert.Contains("package:norrira.ondevice", adb.ShellInteractiveMultiLineResponse(Phone, "pm list packages", TimeSpan.FromSeconds(10)));
        }

        [Fact]
        public void InteractiveShellSendsEachCommandAndReturnsThePhonesAnswers()
        {
            var adb = container.Resolve<IAdbWrapper>();
            var commands = new List<string> { "settings put global airplane_mode_on 1", "getprop settings.global.airplane_mode_on" };

            Assert.Equal("1", adb.ShellInteractive(Phone, commands, TimeSpan.FromSeconds(10)).Trim());
            Assert.Equal("1", adb.ShellInteractive(Phone, "settings get global airplane_mode_on", TimeSpan.FromSeconds(10)));
        }

        [Fact]
        public void CommandsToAnAbsentPhoneFail()
        {
            var adb = container.Resolve<IAdbWrapper>();

            Assert.False(adb.SetVolumeUp("absent-phone"));
            Assert.Null(adb.ShellInteractive("absent-phone", "getprop ro.serialno", TimeSpan.FromSeconds(10)));
            Assert.Empty(adb.ShellInteractiveMultiLineResponse("absent-phone", "pm list packages", TimeSpan.FromSeconds(10)));
        }
    }
}
