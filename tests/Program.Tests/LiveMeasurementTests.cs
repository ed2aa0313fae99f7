using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using Microsoft.Practices.Unity;
using NORRIRA.Configuration;
using NORRIRA.Core.Timers;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Domain;
using NORRIRA.Domain.Notification;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.PCTEL.ApiDevices;
using NORRIRA.Equipment.PCTEL.ApiDevices.PctelDevices;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.ServiceProvider.PerformanceCounter;
using NORRIRA.ServiceProvider.PerformanceCounter.Settings;
using NORRIRA.Services.Settings;
using Xunit;
using IServiceProvider = NORRIRA.Domain.ServiceModel.IServiceProvider;
using ServiceProvider = NORRIRA.ServiceModel.ServiceProvider;

namespace Program.Tests
{
    // Live measurement from the domain's start: the domain's service provider manager activates the equipment server
    // (025) that its supplier factory gives; a device that the device manager reports is handed to the detector of its
    // family, 257's ApiDetector (registered by 073's module), which finds the simulated PCTEL MX scanner. Every provider
    // here is refused by its licence (the equipment for the scanner, and the performance counter, pinpoint and filemark
    // providers that their modules register); behind the licence, providers of the tests' own that make the same
    // channels are attached by a manager: a channel attached hands its messages on, activated by the provider's
    // activation service, and a scan service started on it runs.
    [Collection("DomainResolver")]
    public class LiveMeasurementTests
    {
        [Fact]
        public void TheDomainsManagerDetectsTheSimulatedScannerAndListsItsEquipmentUnlicensed()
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
                Assert.NotNull(descriptor.Device);
                Assert.Empty(manager.ServiceProviders);
                // Why: the equipment is not made without its licence.
                Assert.Throws<LicenseException>(() => new PctelEquipment(descriptor, resolver.NotificationBroker, resolver.ServiceFactory));

                manager.Deactivate();
                Assert.False(manager.IsActive);
                Assert.Empty(manager.NoLicenseProviders);
            }
        }

        [Fact]
        public void TheProvidersThatTheModulesRegisterAreRefusedByTheirLicences()
        {
            using (var resolver = new DomainResolver())
            {
                IServiceProviderManager manager = resolver.ServiceProviderManager;
                Assert.True(manager.Activate());
                Assert.Empty(manager.ServiceProviders);
                manager.Deactivate();

                IServiceFactory factory = resolver.ServiceFactory;
                Assert.Throws<LicenseException>(() => new NORRIRA.ServiceProvider.PerformanceCounter.PerformanceCounter(resolver.NotificationBroker, factory, null));
                Assert.Throws<LicenseException>(() => new NORRIRA.ServiceProvider.Pinpoint.Pinpoint(resolver.NotificationBroker, factory));
                Assert.Throws<LicenseException>(() => new NORRIRA.ServiceProvider.Filemark.Filemark(resolver.NotificationBroker, factory));
            }
        }

        [Fact]
        public void BehindTheLicenceTheScannerIsAttachedItsChannelHandsItsMessagesOnAndAnRssiScanRuns()
        {
            var descriptor = new PctelEquipmentDescriptor { Device = MXDeviceSimulator.Create() };
            descriptor.AddChannelDescriptor(new PctelScanChannelDescriptor());
            using (var resolver = new DomainResolver())
            {
                var detached = new List<ServiceProviderDescriptor>();
                ServiceProviderManager manager = Manager(resolver, container => new Scanner(descriptor, resolver.NotificationBroker, container.Resolve<IServiceFactory>()));
                manager.ProviderDetached += (s, e) => detached.Add(e.ServiceProviderDescriptor);

                Assert.True(manager.Activate());
                IServiceProvider provider = manager.ServiceProviders.Single();
                Assert.Same(descriptor, provider.ProviderDescriptor);
                Assert.Same(provider, manager.GetServiceProvider(provider.Label));
                Assert.Equal(new[] { ServiceIdentity.ActivateAll, ServiceIdentity.DeactivateAll, ServiceIdentity.RssiScan }, provider.Services.Select(s => s.Identity).ToArray());
                Assert.Equal(ServiceCategories.Scan, provider.GetService(ServiceIdentity.RssiScan).Single().Categories);
                var channel = provider.Channels.Values.OfType<PctelScanChannel>().Single();

                var messages = new BlockingCollection<IIdentifiable>();
                provider.AttachChannel(channel.ChannelDescriptor, messages.Add);
                Activate(provider);
                Assert.True(WaitFor<DeviceInformationMessage>(messages));

                IService rssi = provider.GetService(ServiceIdentity.RssiScan).Single();
                var settings = (RssiScanSettings)rssi.Settings.CreateSet();
                settings.TechnologyDescriptors.Select(NORRIRA.Business.Gsm.TechnologyDescriptor);
                settings.BandDescriptors.SelectAll();
                settings.BandChannelDescriptors.Select(settings.BandChannelDescriptors[0].Item);
                ServiceSession scan = rssi.StartAsync(settings);
                Assert.True(WaitFor<RssiChannelResponseMessage>(messages));
                rssi.StopAllAsync();
                Assert.True(scan.Wait(TimeSpan.FromSeconds(20)));

                manager.Deactivate();
                Assert.Same(descriptor, detached.Single());
                Assert.Empty(provider.Channels);
            }
        }

        [Fact]
        public void BehindItsLicenceThePerformanceCounterChannelDeliversFramesThatItsDecodersIdentify()
        {
            using (var resolver = new DomainResolver())
            {
                ServiceProviderManager manager = Manager(resolver, container => new Counters(resolver.NotificationBroker, container.Resolve<IServiceFactory>(), container.Resolve<ISharedTimer>()));
                Assert.True(manager.Activate());
                IServiceProvider provider = manager.ServiceProviders.Single();
                var items = new List<PerformanceCounterItem> { new PerformanceCounterItem { Name = @"\Processor(_Total)\% Processor Time", Interval = "00:00:01" } };
                foreach (Channel channel in provider.Channels.Values)
                {
                    ((PerformanceCounterSettings)((ISettingsConfigurable<PersistentSettingsBase>)channel).Settings)["CounterItems"] = items;
                }

                var messages = new BlockingCollection<IIdentifiable>();
                provider.AttachChannel(provider.ProviderDescriptor.GetChannelDescriptors(ChannelCategory.PerformanceCounter).Single(), messages.Add);
                Activate(provider);

                Assert.True(WaitFor<NORRIRA.Decoder.Messages.PerformanceCounter.PerformanceCounterMessage>(messages));
                manager.Deactivate();
            }
        }

        [Fact]
        public void AChannelIsLeftWhenItsLastAttachmentIsDetachedAndOnlyTheProvidersOwnChannelsAreAttached()
        {
            using (var resolver = new DomainResolver())
            {
                ServiceProviderManager manager = Manager(resolver, container => new Counters(resolver.NotificationBroker, container.Resolve<IServiceFactory>(), container.Resolve<ISharedTimer>()));
                Assert.True(manager.Activate());
                IServiceProvider provider = manager.ServiceProviders.Single();
                ChannelDescriptor counters = provider.ProviderDescriptor.GetChannelDescriptors(ChannelCategory.PerformanceCounter).Single();
                var channel = (ServiceProviderChannel)provider.Channels[counters.InstanceIdentity];

                Identity first = provider.AttachChannel(counters, item => { });
                provider.AttachChannel(counters, item => { });
                provider.DetachChannel(first);
                Assert.Equal(ChannelState.Inactive, channel.State);
                provider.DetachAllChannels();
                Assert.Equal(ChannelState.Unknown, channel.State);

                // A channel of another provider's descriptor is none of this provider's.
                Assert.Equal(Identity.Empty, provider.AttachChannel(new PerformanceCounterDescriptor().ChannelDescriptors.Last(), item => { }));
                manager.Deactivate();
            }
        }

        // A manager over the domain's container that attaches the provider given, and no supplier's (the domain's own
        // providers are refused by their licences).
        static ServiceProviderManager Manager(DomainResolver resolver, Func<IUnityContainer, ServiceProvider> create)
        {
            IUnityContainer container = resolver.Container.CreateChildContainer();
            return new ServiceProviderManager(container, resolver.NotificationBroker)
            {
                ServiceProvidersResolver = () =>
                {
                    ServiceProvider provider = create(container);
                    provider.ContainerInitialization(container.Resolve<NORRIRA.Instrumentation.ServiceModel.ILabelInstrumentationProvider>(),
                        container.Resolve<ServiceSessionFactory>(), resolver.ServiceManager, container.Resolve<NORRIRA.Core.Security.IUserAccountControl>());
                    return new IServiceProvider[] { provider };
                },
                ServiceProviderSupplierFactoriesResolver = () => new ServiceProviderSupplierFactory[0]
            };
        }

        // The provider's channels activated through its activation service.
        static void Activate(IServiceProvider provider)
        {
            IService activation = provider.GetService(ServiceIdentity.ActivateAll).Single();
            ServiceSession session = activation.StartAsync(activation.Settings.CreateSet());
            Assert.True(session.Wait(TimeSpan.FromSeconds(20)));
            Assert.True(provider.Active);
        }

        static bool WaitFor<TMessage>(BlockingCollection<IIdentifiable> messages)
        {
            IIdentifiable message;
            while (messages.TryTake(out message, 20000))
            {
                if (message is TMessage)
                {
                    return true;
                }
            }
            return false;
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

        // The scanner's equipment as 257's PctelEquipment makes its channels, of the tests' own (no licence is asked
        // for it).
        sealed class Scanner : Equipment
        {
            readonly IPctelDevice device;

            public Scanner(PctelEquipmentDescriptor descriptor, INotificationBroker broker, IServiceFactory factory)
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

        // The performance counter provider as 103's makes its channels, of the tests' own.
        sealed class Counters : ServiceProvider
        {
            readonly ISharedTimer timer;

            public Counters(INotificationBroker broker, IServiceFactory factory, ISharedTimer timer)
                : base(new PerformanceCounterDescriptor(), broker, factory)
            {
                this.timer = timer;
            }

            protected override ServiceProviderDescriptor OnCreateProviderDescriptor()
            {
                return null;
            }

            protected override IEnumerable<ServiceProviderChannel> OnCreateChannel(ServiceProviderChannelDescriptor channelDescriptor)
            {
                return new ServiceProviderChannel[] { new PerformanceCounterChannel(channelDescriptor, timer) };
            }
        }
    }
}
