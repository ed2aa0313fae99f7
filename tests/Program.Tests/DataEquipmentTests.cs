using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.Threading;
using NORRIRA.Core.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Data;
using NORRIRA.Equipment.DataOnly;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.NetworkCard;
using Xunit;

namespace Program.Tests
{
    // The data equipment drivers on 345 NORRIRA.Equipment.Data: 006 NetworkCard (this machine's network cards, the device
    // tree being the cfgmgr32 stand-in's, which is empty) and 050 DataOnly (a device that only gives data channels).
    public class DataEquipmentTests
    {
        // xunit may run the tests from shadow copies; the native cfgmgr32 stand-in is loaded from the build folder first,
        // and Mono's look-up by name then finds it.
        static DataEquipmentTests()
        {
            dlopen(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "libcfgmgr32.so"), 2 /* RTLD_NOW */);
        }

        [DllImport("libdl.so.2")]
        static extern IntPtr dlopen(string file, int mode);

        [Fact]
        public void DataOnlyDetectorIsLoadedAndDescribesTheDevicesDataChannel()
        {
            var loader = new AssemblyLoader<AutoDetector, EquipmentAssemblyTypeAttribute>();
            Assert.True(loader.Load(Path.GetDirectoryName(typeof(DataOnlyDetector).Assembly.Location), SearchOption.TopDirectoryOnly,
                AssemblyFileType.Dll, "NORRIRA.Equipment.DataOnly", null, false));
            Assert.Contains(typeof(DataOnlyDetector).FullName, loader.Types.Select(type => type.FullName));

            var device = new DeviceInformation
            {
                DeviceId = @"USB\VID_1410&PID_B001\0001",
                Channels = new List<DeviceChannelInformation>
                {
                    new DeviceChannelInformation { ChannelCategory = EquipmentDescriptor.DataChannelName, InstanceId = @"USB\VID_1410&PID_B001&MI_00" },
                    new DeviceChannelInformation { ChannelCategory = "Diagnostics", InstanceId = @"USB\VID_1410&PID_B001&MI_01" },
                },
            };
            using (var detector = new DataOnlyDetector(null))
            using (var done = new ManualResetEvent(false))
            {
                DetectionInformation information = null;
                detector.StartDetection(device, info => { if (Interlocked.CompareExchange(ref information, info, null) == null) done.Set(); });
                Assert.True(done.WaitOne(30000));

                var descriptor = Assert.IsType<DataOnlyDescriptor>(information.EquipmentDescriptor);
                Assert.Equal(typeof(DataOnly), descriptor.ProviderInstanceType);
                Assert.Equal(NORRIRA.IdentityRepository.DataOnly.Generic, descriptor.ModelIdentity);
                Assert.Equal(device.DeviceId, descriptor.DeviceIdentity);
                // The data channel comes with the data service channel; the diagnostics channel is not the driver's.
                var data = descriptor.ChannelDescriptors.Where(c => c.ChannelCategory == ChannelCategory.Data).ToList();
                Assert.Equal(2, data.Count);
                var dataChannel = Assert.Single(data.OfType<DataChannelDescriptor>());
                Assert.Equal(@"USB\VID_1410&PID_B001&MI_00", dataChannel.DeviceIdentity);
            }
        }

        [Fact]
        public void NetworkCardDetectorDescribesEachEthernetCardThatIsUp()
        {
            var loader = new AssemblyLoader<PeriodicDetector, EquipmentAssemblyTypeAttribute>();
            Assert.True(loader.Load(Path.GetDirectoryName(typeof(NetworkCardDetector).Assembly.Location), SearchOption.TopDirectoryOnly,
                AssemblyFileType.Dll, "NORRIRA.Equipment.NetworkCard", null, false));
            Assert.Contains(typeof(NetworkCardDetector).FullName, loader.Types.Select(type => type.FullName));

            var ethernet = new[] { NetworkInterfaceType.Ethernet, NetworkInterfaceType.Ethernet3Megabit, NetworkInterfaceType.FastEthernetFx,
                NetworkInterfaceType.FastEthernetT, NetworkInterfaceType.GigabitEthernet };
            var expected = NetworkInterface.GetAllNetworkInterfaces()
                .Where(n => n.OperationalStatus == OperationalStatus.Up && ethernet.Contains(n.NetworkInterfaceType)).ToList();

            var found = new ConcurrentQueue<EquipmentDescriptor>();
            using (var detector = new NetworkCardDetector(null))
            {
                // Besides each card found, the detector answers its start with no descriptor.
                detector.StartDetection(new DeviceInformation(), info => { if (info.EquipmentDescriptor != null) found.Enqueue(info.EquipmentDescriptor); });
                for (int i = 0; i < 300 && !detector.Detected; i++)
                    Thread.Sleep(100);
                Assert.True(detector.Detected);
            }

            Assert.Equal(expected.Select(n => n.GetPhysicalAddress().ToString()).ToArray(), found.Select(d => d.IMEI).ToArray());
            foreach (var descriptor in found.Cast<NetworkCardDescriptor>())
            {
                Assert.Equal(typeof(NORRIRA.Equipment.NetworkCard.NetworkCard), descriptor.ProviderInstanceType);
                Assert.Equal(NORRIRA.IdentityRepository.NetworkCard.Ethernet, descriptor.ModelIdentity);
                var data = Assert.Single(descriptor.ChannelDescriptors.OfType<DataChannelDescriptor>());
                Assert.Equal(NetworkConnectType.NetworkCardDriver, data.NetworkConnectType);
                Assert.Contains(descriptor.ChannelDescriptors, c => c.ChannelCategory == ChannelCategory.IPSniff);
            }
        }
    }
}
