using System;
using System.IO;
using System.Net;
using System.Runtime.InteropServices;
using NORRIRA.Equipment.Frames.Garterio.Enums;
using NORRIRA.Equipment.Garterio;
using NORRIRA.Equipment.Garterio.DataLinks;
using Xunit;

namespace Program.Tests
{
    // Scanner drivers set up by their descriptors, with no scanner attached (the native stand-ins in stubs/ answer none).
    public class ScannerEquipmentTests
    {
        // xunit may run the tests from shadow copies; the native stand-ins are loaded from the build folder first, and
        // Mono's look-up by name then finds them.
        static ScannerEquipmentTests()
        {
            dlopen(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "libEagleScanner.so"), 2 /* RTLD_NOW */);
        }

        [DllImport("libdl.so.2")]
        static extern IntPtr dlopen(string file, int mode);

        // 077 NORRIRA.Equipment.Garterio over the API wrapper (081) and stubs/EagleScanner.
        [Fact]
        public void GarterioDataLinkFailsToActivateWithoutAScanner()
        {
            var model = global::NORRIRA.IdentityRepository.Garterio.NT205X;
            var descriptor = new GarterioDescriptor(
                model, 7, GarterioDescriptor.ModelModuleTable[model], ConnectionType.Lan, IPAddress.Loopback, 5000, 5001);

            using (var link = new ScanDataLink(descriptor))
            {
                Assert.Equal(7, link.DeviceId);
                Assert.False(link.Activate());
                Assert.False(link.Activated);
            }
        }
    }
}
