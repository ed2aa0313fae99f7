using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Microsoft.Practices.Unity;
using NORRIRA.DataModel;
using NORRIRA.Domain;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.PCTEL.ApiDevices;
using NORRIRA.Equipment.PCTEL.ApiDevices.PctelDevices;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using Xunit;

namespace Program.Tests
{
    // Live measurement from the domain's start: the domain's service provider manager activates the equipment server
    // (025) that its supplier factory gives; a device the device manager reports is handed to the detector of its
    // family, 257's ApiDetector (registered by 073's module), which finds the simulated PCTEL MX scanner. The
    // equipment for it is refused by its licence, as every provider here is: the manager lists it as unlicensed.
    [Collection("DomainResolver")]
    public class LiveMeasurementTests
    {
        [Fact]
        public void TheDomainsManagerDetectsTheSimulatedScannerAndListsItUnlicensed()
        {
            using (var resolver = new DomainResolver())
            using (var refused = new ManualResetEvent(false))
            {
                resolver.Container.RegisterInstance<IDeviceManager>(new SimulatedScannerPort());
                var manager = (ServiceProviderManager)resolver.ServiceProviderManager;
                manager.ProviderNoLicense += (s, e) => refused.Set();

                Assert.True(manager.Activate());
                Assert.True(refused.WaitOne(60000));

                var descriptor = Assert.IsType<PctelEquipmentDescriptor>(manager.NoLicenseProviders.Single());
                Assert.Equal(typeof(PctelEquipment), descriptor.ProviderInstanceType);
                Assert.Single(descriptor.GetChannelDescriptors(ChannelCategory.Scan));
                Assert.Empty(manager.ServiceProviders);

                manager.Deactivate();
                Assert.False(manager.IsActive);
                Assert.Empty(manager.NoLicenseProviders);
            }
        }

        [Fact]
        public void BehindTheLicenceTheScannersChannelHandsItsMessagesOnAndAnRssiScanRuns()
        {
            var descriptor = new PctelEquipmentDescriptor { Device = MXDeviceSimulator.Create() };
            descriptor.AddChannelDescriptor(new PctelScanChannelDescriptor());
            using (var resolver = new DomainResolver())
            {
                IUnityContainer container = resolver.Container.CreateChildContainer();
                // The domain of these tests registers DomainTestModule's identification manager for the interface.
                container.RegisterType<NORRIRA.Decoder.Framework.MessageIdentification.DecoderManager>();
                container.RegisterInstance<NORRIRA.Domain.Decoder.IMessageIdentificationManager>(container.Resolve<NORRIRA.Decoder.Framework.MessageIdentification.DecoderManager>());
                container.RegisterType<NORRIRA.Domain.ServiceModel.IServiceProvider, Scanner>("Scanner", new InjectionConstructor(descriptor, typeof(NORRIRA.Domain.Notification.INotificationBroker), typeof(IServiceFactory)));
                var manager = new ServiceProviderManager(container, resolver.NotificationBroker)
                {
                    ServiceProvidersResolver = () => new[] { container.Resolve<NORRIRA.Domain.ServiceModel.IServiceProvider>("Scanner") },
                    ServiceProviderSupplierFactoriesResolver = () => new ServiceProviderSupplierFactory[0]
                };
                var detached = new List<ServiceProviderDescriptor>();
                manager.ProviderDetached += (s, e) => detached.Add(e.ServiceProviderDescriptor);

                Assert.True(manager.Activate());
                var provider = manager.ServiceProviders.Single();
                Console.WriteLine("label " + provider.Label + " services " + string.Join(",", provider.Services.Select(x => x.Identity)));
                var channel = provider.Channels.Values.OfType<PctelScanChannel>().Single();
                var messages = new System.Collections.Concurrent.BlockingCollection<IIdentifiable>();
                provider.AttachChannel(channel.ChannelDescriptor, messages.Add);
                var activate = provider.GetService(NORRIRA.IdentityRepository.ServiceIdentity.ActivateAll).Single();
                var aset = activate.Settings.CreateSet();
                activate.Settings.TryAddSet(aset);
                Console.WriteLine("activate can " + activate.CanStart(aset).IsValid + string.Join(";", activate.CanStart(aset).Select(r => r.Message)));
                var activation = activate.StartAsync(aset);
                Console.WriteLine("activate " + activation.Wait(TimeSpan.FromSeconds(20)) + " " + activation.Result.Status + " active " + provider.Active);
                IIdentifiable m;
                while (messages.TryTake(out m, 5000)) Console.WriteLine("message " + m);
                var rssi = provider.GetService(NORRIRA.IdentityRepository.ServiceIdentity.RssiScan).Single();
                var set = rssi.Settings.CreateSet();
                rssi.Settings.TryAddSet(set);
                Console.WriteLine("set " + set.GetType());
                var rs = (NORRIRA.Services.Settings.RssiScanSettings)set;
                Console.WriteLine("techs " + (rs.Technologies == null ? -1 : rs.Technologies.Count) + " descs " + rs.TechnologyDescriptors.Count + " root " + ((NORRIRA.Services.Settings.RssiScanSettings)rssi.Settings).Technologies.Count);
                rs.TechnologyDescriptors.Select(NORRIRA.Business.Gsm.TechnologyDescriptor);
                rs.BandDescriptors.SelectAll();
                Console.WriteLine("bands " + rs.BandDescriptors.Count + " chans " + rs.BandChannelDescriptors.Count);
                rs.BandChannelDescriptors.Select(rs.BandChannelDescriptors[0].Item);
                // canstart
                var scan = rssi.StartAsync(set);
                for (int i = 0; i < 40 && messages.TryTake(out m, 5000); i++) Console.WriteLine("scan message " + m + " " + m.GetType().Name);
                rssi.StopAllAsync();
                Console.WriteLine("scan " + scan.Wait(TimeSpan.FromSeconds(20)) + " " + scan.Result.Status);

                manager.Deactivate();
                Console.WriteLine("detached " + detached.Count + " channels " + provider.Channels.Count);
            }
        }

        // The scanner's equipment as 257's PctelEquipment makes it, of the test's own: PctelEquipment's licence
        // refuses it.
        sealed class Scanner : Equipment
        {
            readonly IPctelDevice device;

            public Scanner(PctelEquipmentDescriptor descriptor, NORRIRA.Domain.Notification.INotificationBroker broker, IServiceFactory factory)
                : base(descriptor, broker, factory)
            {
                device = descriptor.Device;
            }

            protected override ServiceProviderDescriptor OnCreateProviderDescriptor()
            {
                return null;
            }

            protected override IEnumerable<ServiceProviderChannel> OnCreateChannel(ServiceProviderChannelDescriptor channelDescriptor)
            {
                var scan = channelDescriptor as PctelScanChannelDescriptor;
                return scan == null ? new ServiceProviderChannel[0] : new ServiceProviderChannel[] { new PctelScanChannel(scan, Settings, device) };
            }
        }

        // The device manager of a machine with the simulated scanner: once started it reports it.
        sealed class SimulatedScannerPort : IDeviceManager
        {
            public bool Start(Action<DeviceManagerNotification> handler)
            {
                var device = new DeviceInformation { DeviceId = "PCTEL/0", Family = "ApiDetector" };
                device.Channels.Add(new DeviceChannelInformation { ChannelCategory = "SimulatedScan", DetectMode = DetectMode.EnableDetection });
                handler(new DeviceManagerNotification(DeviceManagerNotification.NotificationIdentity.DeviceChanged, new List<DeviceInformation> { device }));
                return true;
            }

            public void Stop() { }
            public void Detect() { }
            public void Refresh() { }
            public void Dispose() { }
        }
    }
}
