using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Microsoft.Practices.Unity;
using NORRIRA.DataModel;
using NORRIRA.Domain.Decoder;
using NORRIRA.Domain.Notification;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.NMEA;
using NORRIRA.Equipment.NMEA.Settings;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Subscription;
using NORRIRA.ServiceModel;
using Xunit;

namespace Program.Tests
{
    // The vendor refinement parts: a vendor message decoded by the vendor's identification decoder is composed into
    // information elements by the composer resolver that the vendor's service provider module registers, through 055's
    // composer group resolver (as RefinementSharedTests does for 311).
    public class VendorRefinementTests
    {
        // The composers take their generation from the application's configuration, read once per domain: all vendor
        // cases run in one domain whose configuration gives every composer of the vendor parts generation 1, but those
        // that read elements other composers of the part make (generation 2).
        private static readonly string[] SecondGeneration =
        {
            "NORRIRA.Refinement.NMEA.Position.HeadingComposer", "NORRIRA.Refinement.NMEA.Position.NumberOfSatellitesComposer",
            "NORRIRA.Refinement.NMEA.Position.PositionComposer", "NORRIRA.Refinement.NMEA.Position.SpeedComposer",
        };

        private static readonly Lazy<AppDomain> Domain = new Lazy<AppDomain>(() =>
        {
            var composers = new[] { typeof(NORRIRA.Refinement.NMEA.Resolver), typeof(NORRIRA.Refinement.Pesq.Resolver),
                typeof(NORRIRA.Refinement.QualityMeasurement.Resolver), typeof(NORRIRA.Refinement.Rendalor.Resolver),
                typeof(NORRIRA.Refinement.WiFi.Resolver), typeof(NORRIRA.Refinement.Garterio.Resolver) }
                .SelectMany(resolver => resolver.Assembly.GetTypes())
                .Where(type => typeof(IComposer).IsAssignableFrom(type) && !type.IsAbstract)
                .Select(type => "<add name=\"" + type.FullName + "\" generation=\"" + (SecondGeneration.Contains(type.FullName) ? 2 : 1) + "\" />");
            string config = Path.Combine(Path.GetTempPath(), "VendorRefinementTests-" + Guid.NewGuid().ToString("N") + ".config");
            File.WriteAllText(config, "<?xml version=\"1.0\" encoding=\"utf-8\"?><configuration><configSections>"
                + "<section name=\"composerGenerationConfiguration\" type=\"NORRIRA.Refinement.Configuration.ComposerGenerationConfiguration, NORRIRA.Refinement\" />"
                + "</configSections><composerGenerationConfiguration><composers>" + string.Concat(composers)
                + "</composers></composerGenerationConfiguration></configuration>");
            return AppDomain.CreateDomain("VendorRefinementTests", null, new AppDomainSetup
            {
                ApplicationBase = AppDomain.CurrentDomain.BaseDirectory,
                ConfigurationFile = config,
            });
        });

        private static string Run(CrossAppDomainDelegate compose)
        {
            lock (Domain)
            {
                Domain.Value.DoCallBack(compose);
                return (string)Domain.Value.GetData("Composed");
            }
        }

        // In the test domain: identifies each frame with the decoders the container holds, composes the messages in turn
        // with the composers of the producer, and keeps what they compose as "identity=value" texts.
        private static void Compose(IUnityContainer container, ProducerIdentity producer, params Frame[] frames)
        {
            var composed = new List<string>();
            var provider = new ProviderCompoundIdentity(Identity.NewIdentity(), Identity.NewIdentity());
            IComposerGroupAggregator refinement = container.Resolve<IComposerGroupResolver>().GetComposers(Identity.Empty, producer);
            refinement.Activate(provider, result => composed.AddRange(result.ProducerResult.Select(ie => ie.Identity + "=" + ie)));
            foreach (Frame frame in frames)
            {
                refinement.Compose(new ComposerGroupContainer(container.Resolve<IMessageIdentificationManager>().GetIdentifiers(frame.ProducerIdentity)
                    .Select(identifier => identifier.IdentifyMessage(frame)).First(m => m != null)));
            }
            AppDomain.CurrentDomain.SetData("Composed", string.Join(";", composed.OrderBy(text => text, StringComparer.Ordinal)));
        }

        private static Frame DataFrame(ProducerIdentity producer, byte[] bytes)
        {
            return Frame.CreateFromBytes(producer, MessageIdentity.None, 0, UtcTime.Now, FrameType.DataFrame, bytes);
        }

        private static IUnityContainer Container(NORRIRA.Domain.ServiceModel.ServiceProviderModule module)
        {
            var container = new UnityContainer();
            new NORRIRA.Decoder.Framework.DomainModule().InitModule(container);
            new NORRIRA.Refinement.DomainModule().InitModule(container);
            module.InitModule(container);
            return container;
        }

        private static Frame NmeaSentence(string body)
        {
            byte checksum = Encoding.ASCII.GetBytes(body).Aggregate((byte)0, (x, b) => (byte)(x ^ b));
            return DataFrame(ProducerIdentity.NMEA, Encoding.ASCII.GetBytes("$" + body + "*" + checksum.ToString("X2")));
        }

        // 363 through 145's module: a VTG sentence in autonomous mode gives the mode indicator (generation 1), which the fix
        // validator of the satellites and position composers (generation 2) needs before they send the count and the
        // position of the GGA sentence that follows; the VTG sentence gives the speed too (5.5 knots = 10.19 km/h).
        [Fact]
        public void NmeaModuleResolverComposesTheModeAndTheFixDataOfNmeaSentences()
        {
            Assert.Equal("Altitude=;GeographicalPosition=48.11730000° N 11.51666667° E 545.40;GpsUtcTime=12:35:19;Heading=54.7000°;Latitude=48° 7' 2.28000000\" (N);"
                + "Longitude=11° 31' 0.00000000\" (E);ModeIndicator=;NumberOfSatellites=8;PositionValid=;QualityIndicator=" + NORRIRA.Business.Positioning.QualityIndicator.GpsFix + ";Speed=10.19", Run(ComposeNmea));
        }

        private static void ComposeNmea()
        {
            Compose(Container(new NORRIRA.ServiceProvider.NMEA.UDPModule()), ProducerIdentity.NMEA,
                NmeaSentence("GPVTG,054.7,T,034.4,M,005.5,N,010.2,K,A"),
                NmeaSentence("GPGGA,123519,4807.038,N,01131.000,E,1,08,0.9,545.4,M,46.9,M,,"));
        }
   
        // 187 through 102's module: a PESQ "AQM ready" report (type 90) with algorithm 0 gives the algorithm (POLQA narrowband),
        // the audio channel (circuit switched), the source (no RTP: no frequent AQM or synch status before it) and the sentence.
        // (Its volume and its score are composed too.)
        [Fact]
        public void PesqModuleResolverComposesTheScoreOfAnAqmReadyReport()
        {
            Assert.Equal("AqmAlgorithmDownlink=" + NORRIRA.Business.ExtendsAqmAlgorithmType.StringValue(NORRIRA.Business.AqmAlgorithmType.PolqaNb)
                + ";AqmAudioChannelTypeDownlink=CS;AqmSourceDownlink=;AqmWordsDownlink=3;PesqScoreDownlinkDescriptor=;Vol=-0.0012", Run(ComposePesq));
        }

        private static void ComposePesq()
        {
            var stream = new MemoryStream();
            var w = new BinaryWriter(stream);
            // The PESQ header: direction 1, reserved, length, message type 90, checksum, frame number; then the report:
            // algorithm 0, report version 0, reserved (16 bits), the score, calculation time, volume -12, sentence 3.
            w.Write((ushort)1); w.Write(0u); w.Write(40u); w.Write(90u); w.Write(0u); w.Write(1u);
            w.Write((byte)0); w.Write((byte)0); w.Write((ushort)0); w.Write(31250u); w.Write(8000u); w.Write(-12); w.Write(3u);
            w.Flush();
            Compose(Container(new NORRIRA.ServiceProvider.Pesq.Module()), ProducerIdentity.PesqGsm, DataFrame(ProducerIdentity.PesqGsm, stream.ToArray()));
        }

        // 277 through 024's module: an audio MOS downlink object frame (version 1.1, as 119 reads it) with POLQA (algorithm 3),
        // result OK and MOS 3.5 from the AQM source gives the algorithm, the bearer and source (AQM is in neither of 277's
        // tables), the sentence of its reference, the POLQA score and the optional volume (-26).
        [Fact]
        public void QualityMeasurementModuleResolverComposesAnAudioMosDownlinkReport()
        {
            Assert.Equal("AqmAlgorithmDownlink=" + NORRIRA.Business.ExtendsAqmAlgorithmType.StringValue(NORRIRA.Business.AqmAlgorithmType.PolqaNb)
                + ";AqmAudioChannelTypeDownlink=Any;AqmSourceDownlink=Unknown;AqmWordsDownlink=ref_f1.wav;PolqaNbScoreDown=;Vol=-26", Run(ComposeQualityMeasurement));
        }

        private static void ComposeQualityMeasurement()
        {
            DateTime start = new DateTime(2026, 3, 1, 12, 0, 0, DateTimeKind.Utc);
            var stream = new MemoryStream();
            var w = new BinaryWriter(stream);
            // Media source 6 (AQM), MOS algorithm 3, result type 1 (OK), MOS 3.5, the audio reference, optional fields
            // (id byte, value) up to a zero byte, then the start and stop times of the calculation.
            ObjectFrameSerializationHelper.Serialize(w, new Version(1, 1));
            w.Write(6); w.Write(3); w.Write(1); w.Write(3.5f);
            byte[] name = Encoding.UTF8.GetBytes("ref_f1.wav");
            w.Write(name.Length); w.Write(name);
            w.Write((byte)2); w.Write(-26.0);
            w.Write((byte)0);
            w.Write(start.ToBinary()); w.Write(start.AddSeconds(8).ToBinary());
            w.Flush();
            Compose(Container(new NORRIRA.ServiceProvider.QualityMeasurement.Module()), ProducerIdentity.AudioQuality,
                Frame.CreateFromBytes(ProducerIdentity.AudioQuality, MessageIdentity.AudioMosDownlink, 0, UtcTime.Now, FrameType.ObjectFrame, stream.ToArray()));
        }

        // 135 through 343's module: the resolver it registers holds the part's composers. (What they compose, positions and
        // pilot scans, can be made now; no test feeds them the scanner's responses yet.)
        [Fact]
        public void RendalorModuleRegistersTheResolverOfItsComposers()
        {
            Assert.Equal("InternalWcdmaFingerComposer;PositionComposer;WcdmaPilotScanComposer", Run(ResolveRendalor));
        }

        private static void ResolveRendalor()
        {
            Resolve(new NORRIRA.ServiceProvider.Rendalor.Module(), "Rendalor");
        }

        // 250 through 030's module, as 135 (its scan responses come as object frames of the scanner).
        [Fact]
        public void GarterioModuleRegistersTheResolverOfItsComposers()
        {
            Assert.Equal("EpsCellScanComposer;EpsRssiScanComposer;EpsScannedRsrpDiversityComposer;EpsScannedRsrqDiversityComposer;EpsSpectrumScanComposer",
                Run(ResolveGarterio));
        }

        private static void ResolveGarterio()
        {
            Resolve(new NORRIRA.ServiceProvider.Garterio.Module(), "Garterio");
        }

        private static void Resolve(NORRIRA.Domain.ServiceModel.ServiceProviderModule module, string name)
        {
            AppDomain.CurrentDomain.SetData("Composed", string.Join(";", Container(module).Resolve<IComposerResolver>(name).Composers
                .Select(composer => composer.GetType().Name).OrderBy(text => text, StringComparer.Ordinal)));
        }

        // 317 through 225's module, as the program joins them: the domain's locator finds 225's module and 055's beside the
        // program, and the refinement the domain resolves composes a Wi-Fi connection info report (as PesqMtuWiFiDecoderTests builds
        // it) into the BSSID (its element shows no text) and the link speed of the connection; 311's container identity
        // composer gives the message's identity.
        [Fact]
        public void WiFiModuleResolverComposesAConnectionInfoReport()
        {
            Assert.Equal("ContainerIdentity=NORRIRAWiFiConnectionInfoReport;WifiBssid=;WifiLinkSpeed=433", Run(ComposeWiFi));
        }

        private static void ComposeWiFi()
        {
            var stream = new MemoryStream();
            var w = new BinaryWriter(stream);
            // A byte, the report type 1 (connection info); the SSID as a little-endian length and its bytes, the BSSID, the
            // network id, the IP address as its length and bytes, the MAC address and the link speed in Mbps.
            w.Write(new byte[] { 0, 1 });
            w.Write((ushort)6); w.Write(Encoding.ASCII.GetBytes("office"));
            w.Write(new byte[] { 0x00, 0x1A, 0x2B, 0x3C, 0x4D, 0x5E });
            w.Write(7);
            w.Write(new byte[] { 4, 192, 168, 1, 20 });
            w.Write(new byte[] { 0x02, 0x11, 0x22, 0x33, 0x44, 0x55 });
            w.Write(433u);
            w.Flush();
            using (var domain = new NORRIRA.Domain.DomainResolver())
            {
                Compose(domain.Container, ProducerIdentity.NorriraWiFi, DataFrame(ProducerIdentity.NorriraWiFi, stream.ToArray()));
            }
        }

        // The live position as the program joins it: the domain's real-time manager makes a provider for the
        // NMEA UDP receiver that the domain's service provider manager attaches (behind the licence, a receiver of the
        // tests' own that makes 116's UDP channel), which feeds the channel's messages through data reduction into the
        // composers; the domain's position manager makes the receiver the live position's preferred provider. The GGA
        // sentence sent to the channel (as a receiver repeats it) ends the channel's activation, and its quality and
        // its position reach the domain's subscribers as the receiver's.
        [Fact]
        public void TheDomainsPositionManagerGivesThePositionThatAnNmeaUdpReceiverSends()
        {
            Assert.Equal("QualityIndicator=" + NORRIRA.Business.Positioning.QualityIndicator.GpsFix + " of the receiver; position 48.11730000° N 11.51666667° E 545.40"
                + " of the preferred receiver; activated", Run(ComposeLiveNmea));
        }

        private static void ComposeLiveNmea()
        {
            var descriptor = new NMEADescriptor();
            var udp = new NMEAUdpChannelDescriptor { Endpoint = new IPEndPoint(IPAddress.Loopback, EquipmentGpsTests.FreeUdpPort()) };
            descriptor.AddChannelDescriptor(udp);
            using (var domain = new NORRIRA.Domain.DomainResolver())
            using (var composed = new BlockingCollection<string>())
            using (var positions = new BlockingCollection<string>())
            using (var sender = new UdpClient())
            {
                var receiver = new UdpReceiver(descriptor, domain.NotificationBroker, domain.ServiceFactory);
                receiver.ContainerInitialization(domain.Container.Resolve<NORRIRA.Instrumentation.ServiceModel.ILabelInstrumentationProvider>(),
                    domain.Container.Resolve<ServiceSessionFactory>(), domain.ServiceManager, domain.Container.Resolve<NORRIRA.Core.Security.IUserAccountControl>());
                var manager = (ServiceProviderManager)domain.ServiceProviderManager;
                manager.ServiceProvidersResolver = () => new NORRIRA.Domain.ServiceModel.IServiceProvider[] { receiver };
                manager.ServiceProviderSupplierFactoriesResolver = () => new ServiceProviderSupplierFactory[0];
                var token = domain.SubscriptionBroker.Subscribe<QualityIndicator>(new InformationElementView<QualityIndicator>(ie => composed.Add(
                    ie.Identity + "=" + ie.Value + (ie.ProviderInstanceIdentity.ProviderInstanceIdentity == descriptor.InstanceIdentity ? " of the receiver" : " of " + ie.ProviderInstanceIdentity))));
                NORRIRA.Domain.Components.IPositionProvider live = domain.PositionManager.LivePositionProvider;
                live.PropertyChanged += (s, e) =>
                {
                    if (e.PropertyName == "CurrentPosition")
                        positions.Add(live.CurrentPosition + (live.PreferredProvider.ProviderInstanceIdentity == descriptor.InstanceIdentity ? " of the preferred receiver" : " of another"));
                };

                Assert.True(manager.Activate());
                IService activation = receiver.GetService(ServiceIdentity.ActivateAll).Single();
                ServiceSession session = activation.StartAsync(activation.Settings.CreateSet());
                byte[] gga = Encoding.ASCII.GetBytes(EquipmentGpsTests.Nmea("GPGGA,123519,4807.038,N,01131.000,E,1,08,0.9,545.4,M,46.9,M,,"));
                string quality = "no quality", position = "no position";
                for (int i = 0; i < 100 && !positions.TryTake(out position, 200); i++)
                {
                    sender.Send(gga, gga.Length, udp.Endpoint);
                }
                composed.TryTake(out quality, 5000);
                AppDomain.CurrentDomain.SetData("Composed", quality + "; position " + position + (session.Wait(TimeSpan.FromSeconds(10)) && receiver.Active ? "; activated" : "; not activated"));
                token.Unsubscribe();
                manager.Deactivate();
            }
        }

        // The NMEA equipment as 116's makes its UDP channel, of the tests' own (no licence is asked for it).
        private sealed class UdpReceiver : Equipment
        {
            public UdpReceiver(NMEADescriptor descriptor, INotificationBroker broker, IServiceFactory factory) : base(descriptor, broker, factory) { }

            protected override ServiceProviderDescriptor OnCreateProviderDescriptor() { return null; }

            protected override NORRIRA.Equipment.Framework.Settings.EquipmentSettings OnCreateEquipmentSettings(EquipmentDescriptor descriptor) { return new NMEASettings(); }

            protected override IEnumerable<ServiceProviderChannel> OnCreateChannel(ServiceProviderChannelDescriptor channelDescriptor)
            {
                var udp = channelDescriptor as NMEAUdpChannelDescriptor;
                return udp == null ? new ServiceProviderChannel[0] : new ServiceProviderChannel[] { new NMEAUdpChannel(udp, (NMEASettings)Settings, null) };
            }
        }
    }
}
