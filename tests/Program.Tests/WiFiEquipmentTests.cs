using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.Threading;
using Microsoft.Practices.Unity;
using NORRIRA.Core.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.WiFi;
using NORRIRA.Domain.Decoder;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.WiFi;
using NORRIRA.Equipment.WiFi.MessageModules;
using NORRIRA.Equipment.WiFi.Settings;
using NORRIRA.IdentityRepository;
using Xunit;
using IdentificationDecoder = NORRIRA.Decoder.Framework.MessageIdentification.Decoder;

namespace Program.Tests
{
    // 302 Wi-Fi equipment: the equipment loader finds its detector; the channel descriptor the Wi-Fi card's descriptor
    // carries leads to its adapter in the WLAN service (the wlanapi.dll stand-in, whose view of the air the file named
    // by WLANAPI_STATE gives); a scan tick sends the connection and the networks heard as frames, which 341's decoder reads.
    public class WiFiEquipmentTests
    {
        // xunit may run the tests from shadow copies; the native wlanapi stand-in is loaded from the build folder first,
        // and Mono's look-up by name then finds it.
        static WiFiEquipmentTests()
        {
            dlopen(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "libwlanapi.so"), 2 /* RTLD_NOW */);
        }

        [DllImport("libdl.so.2")]
        static extern IntPtr dlopen(string file, int mode);

        // The WLAN service's view (the stand-in's state file) while the body runs: the loopback interface stands for the
        // Wi-Fi card, as this machine has none.
        static void WithWlanService(string radio, Action<NetworkInterface> body)
        {
            NetworkInterface loopback = NetworkInterface.GetAllNetworkInterfaces().First(n => n.NetworkInterfaceType == NetworkInterfaceType.Loopback);
            string state = Path.GetTempFileName();
            File.WriteAllLines(state, new[]
            {
                "interface 6b29fc40-ca47-1067-b31d-00dd010662da " + radio + " " + loopback.Description,
                "bss office 00:1a:2b:3c:4d:5e -52 2412000 wpa2",
                "bss cafe 02:11:22:33:44:55 -71 5180000 open",
                "connected office 00:1a:2b:3c:4d:5e 433000",
            });
            Environment.SetEnvironmentVariable("WLANAPI_STATE", state);
            try
            {
                body(loopback);
            }
            finally
            {
                Environment.SetEnvironmentVariable("WLANAPI_STATE", null);
                File.Delete(state);
            }
        }

        // Activates the channel's scan module on the card's channel descriptor and reads the first frames it sends with
        // 341's decoder, under the channel's producer (as the channel stamps its frames).
        static List<Message> Scan(NetworkInterface card, int count)
        {
            var channel = Assert.Single(new WiFiNetworkCardDescriptor(card, card.Description, "", "", "")
                .ChannelDescriptors.OfType<WiFiNetworkCardChannelDescriptor>());
            var frames = new List<DataFrame>();
            using (var sent = new SemaphoreSlim(0))
            using (var scan = new ScanResult(WiFiApi.Create(channel.NetworkInterface), new WiFiSettings { ScanInterval = 100 }))
            {
                scan.SendFrame = frame => { lock (frames) frames.Add(frame); sent.Release(); };
                Assert.True(scan.Activate());
                for (int i = 0; i < count; i++)
                    Assert.True(sent.Wait(10000));
                scan.Deactivate();
            }

            var container = new UnityContainer();
            new NORRIRA.Decoder.Framework.DomainModule().InitModule(container);
            new SmallDecoderModule(c => c.RegisterType<IdentificationDecoder, WiFiMessageIdentificationDecoder>("Wi-Fi"), null).InitModule(container);
            var identifiers = container.Resolve<IMessageIdentificationManager>().GetIdentifiers(channel.ProducerIdentity);
            lock (frames)
                return frames.Take(count)
                    .Select(f => Frame.CreateFromBytes(channel.ProducerIdentity, MessageIdentity.None, 0, UtcTime.Now, FrameType.DataFrame, f.Data.ToArray()))
                    .Select(frame => identifiers.Select(identifier => identifier.IdentifyMessage(frame)).First(m => m != null)).ToList();
        }

        [Fact]
        public void ScanTickSendsTheConnectionThenEachNetworkHeardAsDecodableFrames()
        {
            var loader = new AssemblyLoader<PeriodicDetector, EquipmentAssemblyTypeAttribute>();
            Assert.True(loader.Load(Path.GetDirectoryName(typeof(WiFiNetworkCardDetector).Assembly.Location), SearchOption.TopDirectoryOnly,
                AssemblyFileType.Dll, "NORRIRA.Equipment.WiFi", null, false));
            Assert.Contains(typeof(WiFiNetworkCardDetector).FullName, loader.Types.Select(type => type.FullName));

            WithWlanService("on", card =>
            {
                var messages = Scan(card, 3);

                var connection = Assert.IsType<NorriraWiFiConnectionInfoReport>(messages[0]);
                Assert.True(connection.TryDecodeMessage());
                Assert.Equal("'office'", connection.SSID.Utf8String.ToString());
                Assert.Equal(0x5E, connection.BSSID.Byte6);
                Assert.Equal(127, connection.IpAddress.Optionalipv4Address.address1);
                Assert.Equal(433u, connection.LinkSpeed);

                var networks = messages.Skip(1).Cast<NorriraWiFiScanResultReport>().ToList();
                Assert.All(networks, n => Assert.True(n.TryDecodeMessage()));
                Assert.Equal(new[] { "'office'", "'cafe'" }, networks.Select(n => n.OptionalSSID.Utf8String.ToString()));
                Assert.Equal(new[] { "'[WPA2][ESS]'", "'[ESS]'" }, networks.Select(n => n.OptionalCapabilities.Utf8String.ToString()));
                Assert.Equal(new uint?[] { 2412, 5180 }, networks.Select(n => n.OptionalFrequency));
                Assert.Equal(new int?[] { -52, -71 }, networks.Select(n => n.OptionalRSSI));
                Assert.Equal(new byte?[] { 0, 1 }, networks.Select(n => n.OptionalCellIndex));
            });
        }

        [Fact]
        public void WithTheRadioOffTheStateModuleRefusesAndAScanReportsOnlyItsStateOff()
        {
            WithWlanService("off", card =>
            {
                Assert.False(new StateChange(WiFiApi.Create(card), () => { }).Activate());

                // No connection report: the one frame of a tick is the scan state alone.
                var report = Assert.IsType<NorriraWiFiScanResultReport>(Scan(card, 1).Single());
                Assert.True(report.TryDecodeMessage());
                Assert.Equal(WiFiScanState.Off, report.ScanState);
                Assert.Null(report.OptionalSSID);
            });
        }
    }
}
