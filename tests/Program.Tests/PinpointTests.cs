using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Practices.Prism.PubSubEvents;
using Microsoft.Practices.Prism.Regions;
using Microsoft.Practices.Unity;
using NORRIRA.Business.Positioning;
using NORRIRA.Components.Position;
using NORRIRA.Domain.Components;
using NORRIRA.IdentityRepository;
using NORRIRA.Windows.Pinpoint.Common;
using NORRIRA.Windows.Pinpoint.Common.Events;
using NORRIRA.Windows.Pinpoint.Common.IndoorData;
using NORRIRA.Windows.Pinpoint.Common.Models;
using NORRIRA.Windows.PinpointMenuModule.ViewModels;
using Xunit;

namespace Program.Tests
{
    // The Pinpoint modules (150 common, 149 menu, 203 map) as 147's bootstrapper hosts them, over 159's components.
    // Their views are WPF, which Mono does not run; these go through the logic under them.
    [Collection("DomainResolver")]
    public class PinpointTests
    {
        [Fact]
        public void ComponentsModuleFoundBesideTheApplicationGivesTheDomainItsPositionAndLabelComponents()
        {
            using (var resolver = new NORRIRA.Domain.DomainResolver())
            {
                Assert.Contains(resolver.Modules, module => module is NORRIRA.Components.DomainModule);
                Assert.IsType<NORRIRA.Components.ImagePositionReferenceRepository>(resolver.ImagePositionReferenceRepository);
                Assert.Same(resolver.ImagePositionReferenceRepository, resolver.ImagePositionReferenceRepository);
                Assert.IsType<NORRIRA.Components.LabelHandling.LiveManager>(resolver.Container.Resolve<ILiveLabelManager>());
            }
        }

        [Fact]
        public void ReferencePointsWithoutAnOriginAreCarriedToTheImageCorners()
        {
            // A north-up plan: 200 pixels are 0.002 degrees of longitude; none of the points is the pixel origin.
            var points = new[]
            {
                new ReferencePoint(new GeographicalPosition(new Latitude(60.0), new Longitude(10.0)), new PixelPosition(100, 100)),
                new ReferencePoint(new GeographicalPosition(new Latitude(60.0), new Longitude(10.002)), new PixelPosition(300, 100)),
                new ReferencePoint(new GeographicalPosition(new Latitude(59.999), new Longitude(10.0)), new PixelPosition(100, 300)),
            };

            ReferencePoints corners = ReferencePointFactory.CreateReferencePoints(points);

            Assert.Equal(0, corners.TopLeft.RelativePosition.X);
            Assert.Equal(200, corners.TopRight.RelativePosition.X);
            Assert.Equal(200, corners.BottomLeft.RelativePosition.Y);
            Assert.Equal(9.999, corners.TopLeft.AbsolutePosition.Longitude.DecimalDegreeWithDirection, 6);
            Assert.Equal(10.001, corners.TopRight.AbsolutePosition.Longitude.DecimalDegreeWithDirection, 6);
            Assert.Equal(60.0005, corners.TopLeft.AbsolutePosition.Latitude.DecimalDegreeWithDirection, 5);
            Assert.Equal(59.9995, corners.BottomLeft.AbsolutePosition.Latitude.DecimalDegreeWithDirection, 5);
        }

        [Fact]
        public void IndoorDataSavedAsAnIBwaveMapSetReadsBackWithItsRoutes()
        {
            string dir = Path.Combine(Path.GetTempPath(), "pinpoint-" + Guid.NewGuid().ToString("N"));
            try
            {
                var data = new IndoorData { Name = "Site" };
                var building = new Building("HQ");
                var plan = new LayoutPlan("Floor 1") { Height = 3.5f };
                var route = new Route("Walk");
                route.Waypoints.Add(new Waypoint(10, 20));
                route.Waypoints.Add(new Waypoint(30, 40));
                plan.AddRoute(route);
                building.LayoutPlans.Add(plan);
                data.Buildings.Add(building);

                Assert.True(iBwaveWriter.WriteFile(new DirectoryInfo(dir), data));
                IndoorData read = iBwaveMapSetXmlReader.ReadFile(new FileInfo(Path.Combine(dir, "mapset.xml")));

                Assert.Equal("Site", read.Name);
                LayoutPlan readPlan = read.Buildings.Single(b => b.Name == "HQ").LayoutPlans.Single();
                Assert.Equal("Floor 1", readPlan.Name);
                Assert.Equal(plan.Guid, readPlan.Guid);
                Assert.Equal(3.5f, readPlan.Height);
                Assert.False(readPlan.IsPositioned);
                RouteBase readRoute = readPlan.Routes.Single();
                Assert.Equal("Walk", readRoute.Name);
                Assert.Equal(new[] { 10, 30 }, readRoute.Waypoints.Select(w => w.PosX));
                Assert.Equal(new[] { 20, 40 }, readRoute.Waypoints.Select(w => w.PosY));
            }
            finally
            {
                if (Directory.Exists(dir)) Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void PocketPropertiesFillEveryFloorAndKeepTheBuildingsPosition()
        {
            string file = Path.GetTempFileName();
            try
            {
                File.WriteAllText(file, "<MapProperties><Width>800</Width><Height>600</Height><Latitude>N5920.1234</Latitude>" +
                    "<Longitude>E1802.3000</Longitude><MapWidth>40</MapWidth><Angle>90</Angle><PositionValid>1</PositionValid>" +
                    "<Address>Street 1</Address><Building>HQ</Building><Zoom>3</Zoom></MapProperties>");
                var data = new IndoorData();
                var building = new Building("HQ") { Address = "Kept" };
                var plan = new LayoutPlan("Floor 1");
                building.LayoutPlans.Add(plan);
                data.Buildings.Add(building);

                PocketPropertiesXmlReader.ReadPocketPropertiesFile(data, new FileInfo(file));

                Assert.Equal(new[] { 800, 600, 3, 40, 1, 90 }, new[] { plan.ImageWidth, plan.ImageHeight, plan.ZoomLevel, plan.MapWidth, plan.PositionValid, plan.Angle });
                Assert.Equal(59.336761, building.Latitude.DecimalDegreeWithDirection, 5);
                Assert.Equal(18.041667, building.Longitude.DecimalDegreeWithDirection, 5);
                Assert.Equal("Kept", building.Address);

                File.WriteAllText(file, "<MapProperties><Width>12.5</Width></MapProperties>");
                Assert.Throws<IndoorDataException>(() => PocketPropertiesXmlReader.ReadPocketPropertiesFile(data, new FileInfo(file)));
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void PocketLongitudeOfThreeDegreeDigitsKeepsThemAllAsDegrees()
        {
            Assert.Equal(-118.041667, PocketPositionConverter.ConvertToLongitude("W11802.3000"), 5);
        }

        [Fact]
        public void PocketContentNamesThePropertiesFileOfAMapNameWithSeveralDots()
        {
            var dir = new DirectoryInfo(Path.Combine(Path.GetTempPath(), "pocket-" + Guid.NewGuid().ToString("N")));
            try
            {
                Assert.True(Pocket73XmlWriter.WriteXmlContentFile(dir, "Floor.2024.jpg", "Floor.2024.tab", "Waypoint.ppf", "Walk.log"));
                Assert.Contains("<MapProperties>Floor.2024_Properties.xml</MapProperties>", File.ReadAllText(Path.Combine(dir.FullName, "Content.xml")));
            }
            finally
            {
                if (dir.Exists) dir.Delete(true);
            }
        }

        class Regions : IRegionManager
        {
            public readonly List<string> Navigated = new List<string>();
            public void RegisterViewWithRegion(string regionName, Func<object> getContentDelegate) { }
            public void RequestNavigate(string regionName, Uri source) { Navigated.Add(regionName + "/" + source.OriginalString); }
        }

        static IndoorDataStorage StorageWithRoutes(params string[] routeNames)
        {
            var plan = new LayoutPlan("Floor 1");
            foreach (string name in routeNames)
            {
                plan.AddRoute(new Route(name));
            }

            var building = new Building("HQ");
            building.LayoutPlans.Add(plan);
            var data = new IndoorData();
            data.Buildings.Add(building);
            var storage = new IndoorDataStorage { IndoorData = data };
            storage.SelectedBuilding = building;
            storage.SelectedLayoutPlan = plan;
            storage.SelectedRoute = plan.Routes.Last();
            return storage;
        }

        [Fact]
        public void EditMenuRefusesAnotherRoutesNameAndReturnsToTheMenuWhenDone()
        {
            var events = new EventAggregator();
            var regions = new Regions();
            IndoorDataStorage storage = StorageWithRoutes("Walk", "Back");
            var edits = new List<EditModeEventArguments>();
            events.GetEvent<EditModeEvent>().Subscribe(edits.Add, true);
            var menu = new MenuEditViewModel(events, regions, storage, null);

            menu.RouteName = "WALK";
            Assert.Equal("Back", storage.SelectedRoute.Name);
            Assert.False(string.IsNullOrEmpty(menu.Error));
            Assert.False(((System.Windows.Input.ICommand)menu.DoneCommand).CanExecute(null));

            menu.RouteName = new string('x', 200);
            Assert.Contains("at most", menu.Error);

            menu.RouteName = "Loop";
            Assert.Equal("Loop", storage.SelectedRoute.Name);
            Assert.True(((System.Windows.Input.ICommand)menu.DoneCommand).CanExecute(null));
            menu.DoneCommand.Execute();
            Assert.Equal(new[] { "MenuViewRegion/MenuView" }, regions.Navigated);
            Assert.False(edits.Single().EditEnabled);
        }

        class Broker : NORRIRA.Domain.Refinement.ISubscriptionBroker
        {
            public readonly List<Type> Subscribed = new List<Type>();
            public int Cancelled;

            class Token : NORRIRA.Domain.Refinement.SubscriptionToken
            {
                public Broker Owner;
                public override void Unsubscribe() { Owner.Cancelled++; }
            }

            public NORRIRA.Domain.Refinement.SubscriptionToken Subscribe<TIe>(NORRIRA.Domain.Refinement.InformationElementView view)
                where TIe : NORRIRA.Domain.Refinement.InformationElement
            {
                Subscribed.Add(typeof(TIe));
                return new Token { Owner = this };
            }

            public NORRIRA.Domain.Refinement.SubscriptionToken Subscribe<TIe>(NORRIRA.Domain.Refinement.InformationElementView view, NORRIRA.IdentityRepository.ProviderCompoundIdentity provider)
                where TIe : NORRIRA.Domain.Refinement.InformationElement { throw new NotSupportedException(); }

            public NORRIRA.Domain.Refinement.SubscriptionToken Subscribe<TIe>(NORRIRA.Domain.Refinement.InformationElementView view, NORRIRA.DataModel.Label label)
                where TIe : NORRIRA.Domain.Refinement.InformationElement { throw new NotSupportedException(); }
        }

        [Fact]
        public void MapElementSubscriptionsAreOnePerElementOfAllTechnologiesAndEndOnStop()
        {
            var groups = new NORRIRA.Windows.Pinpoint.Common.Subscription.StaticData.IInformationElementGroup[]
            {
                new NORRIRA.Windows.Pinpoint.Common.Subscription.StaticData.InformationElementGroupGsm(),
                new NORRIRA.Windows.Pinpoint.Common.Subscription.StaticData.InformationElementGroupLte(),
                new NORRIRA.Windows.Pinpoint.Common.Subscription.StaticData.InformationElementGroupWcdma(),
                new NORRIRA.Windows.Pinpoint.Common.Subscription.StaticData.InformationElementGroupWifi(),
            };
            var broker = new Broker();
            var subscriptions = new NORRIRA.Windows.Pinpoint.Common.Subscription.SubscriptionManager(broker, ie => true, ie => { }, groups);

            subscriptions.Start();
            int identities = groups.SelectMany(g => g.Entries).Select(e => e.Identity).Distinct().Count();
            Assert.True(subscriptions.Active);
            Assert.Equal(identities, broker.Subscribed.Count);
            Assert.True(identities < groups.Sum(g => g.Entries.Count()));

            subscriptions.Stop();
            Assert.False(subscriptions.Active);
            Assert.Equal(identities, broker.Cancelled);
        }

        // The domain's real-time refinement makes the composers of each provider attached, and the composers take their
        // generation from the application's configuration: the position manager's cases run in an application domain
        // whose configuration gives every composer beside the program generation 1.
        private static readonly Lazy<AppDomain> Domain = new Lazy<AppDomain>(() =>
        {
            var names = Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "NORRIRA.*.dll")
                .SelectMany(file => { try { return System.Reflection.Assembly.LoadFrom(file).GetTypes(); } catch (System.Reflection.ReflectionTypeLoadException e) { return e.Types.Where(t => t != null).ToArray(); } catch (Exception) { return new Type[0]; } })
                .Where(type => { try { return typeof(NORRIRA.Domain.Refinement.IComposer).IsAssignableFrom(type) && !type.IsAbstract; } catch (TypeLoadException) { return false; } })
                .Select(type => "<add name=\"" + type.FullName + "\" generation=\"1\" />").Distinct();
            string config = Path.Combine(Path.GetTempPath(), "PinpointTests-" + Guid.NewGuid().ToString("N") + ".config");
            File.WriteAllText(config, "<?xml version=\"1.0\" encoding=\"utf-8\"?><configuration><configSections>"
                + "<section name=\"composerGenerationConfiguration\" type=\"NORRIRA.Refinement.Configuration.ComposerGenerationConfiguration, NORRIRA.Refinement\" />"
                + "</configSections><composerGenerationConfiguration><composers>" + string.Concat(names)
                + "</composers></composerGenerationConfiguration></configuration>");
            return AppDomain.CreateDomain("PinpointTests", null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = config });
        });

        private static void Run(CrossAppDomainDelegate test)
        {
            lock (Domain)
            {
                Domain.Value.DoCallBack(test);
            }
        }

        // 159's position manager, registered by its module: a provider attached to the domain with a position channel
        // becomes the live position's preferred provider, whose elements alone (and in context) give the position.
        [Fact]
        public void TheDomainsPositionManagerFollowsTheAttachedPositionProvidersElementsOnly()
        {
            Run(FollowTheAttachedPositionProvider);
        }

        private static void FollowTheAttachedPositionProvider()
        {
            using (var resolver = new NORRIRA.Domain.DomainResolver())
            {
                Assert.IsType<NORRIRA.Components.PositionManager>(resolver.PositionManager);
                Assert.Same(resolver.PositionManager, resolver.Container.Resolve<IPositionManager>());
                var manager = Attach(resolver, new NORRIRA.Equipment.NMEA.NMEADescriptor("COM7", NORRIRA.DataModel.BaudRate.Baud4800));
                IPositionProvider live = resolver.PositionManager.LivePositionProvider;
                Assert.Contains(live, resolver.PositionManager.PositionProviders);
                var gps = new ProviderCompoundIdentity(manager.ServiceProviders.Single().ProviderDescriptor.InstanceIdentity);
                Assert.Equal(gps, live.PreferredProvider);
                Assert.False(live.IsPinpointProvider);

                var changed = new List<string>();
                live.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);
                var time = new NORRIRA.DataModel.UtcTime(new DateTime(2024, 5, 1, 12, 0, 0, DateTimeKind.Utc));
                var position = new GeographicalPosition(new Latitude(57.7), new Longitude(11.97));
                var publisher = resolver.InformationElementPublisher;
                publisher.Publish(new NORRIRA.InformationElement.GeographicalPosition(time, gps, position));
                publisher.Publish(new NORRIRA.InformationElement.NumberOfSatellites(time, gps, 8));
                publisher.Publish(new NORRIRA.InformationElement.QualityIndicator(time, gps, QualityIndicator.DifferentialGpsFix));
                Assert.Same(position, live.CurrentPosition);
                Assert.Same(position, live.LastValidPosition);
                Assert.Equal(time, live.LastValidPositionTime);
                Assert.Equal(8, live.CurrentNumberOfSatellites);
                Assert.Equal(QualityIndicator.DifferentialGpsFix, live.CurrentQualityIndicator);
                Assert.Equal(new[] { "CurrentPosition", "LastValidPositionTime", "LastValidPosition", "CurrentNumberOfSatellites", "CurrentQualityIndicator" }, changed);

                // Another provider's position is not taken; one out of context (no fix) leaves the last valid one.
                var other = new ProviderCompoundIdentity(Identity.NewIdentity());
                publisher.Publish(new NORRIRA.InformationElement.GeographicalPosition(time, other, new GeographicalPosition(new Latitude(1.0), new Longitude(2.0))));
                Assert.Same(position, live.CurrentPosition);
                publisher.Publish(new NORRIRA.InformationElement.GeographicalPosition(time, gps));
                Assert.False(live.CurrentPosition.ValidTwoDimensional);
                Assert.Same(position, live.LastValidPosition);
                manager.Deactivate();
            }
        }

        // The pinpoint provider, once preferred (as 150's pinpoint service makes it), gives the position by its pinpoints
        // only, each later than the last.
        [Fact]
        public void APreferredPinpointProviderGivesThePositionByItsNewerPinpointsOnly()
        {
            Run(PreferAPinpointProvider);
        }

        private static void PreferAPinpointProvider()
        {
            using (var resolver = new NORRIRA.Domain.DomainResolver())
            {
                var manager = Attach(resolver, new NORRIRA.ServiceProvider.Pinpoint.PinpointDescriptor());
                IPositionProvider live = resolver.PositionManager.LivePositionProvider;
                Assert.Equal(ProviderCompoundIdentity.Empty, live.PreferredProvider);
                var pinpoint = new ProviderCompoundIdentity(manager.ServiceProviders.Single().ProviderDescriptor.InstanceIdentity);
                int preferred = 0;
                live.PreferredProviderChanged += (sender, e) => preferred++;
                live.PreferredProvider = pinpoint;
                Assert.Equal(1, preferred);
                Assert.True(live.IsPinpointProvider);

                var time = new DateTime(2024, 5, 1, 12, 0, 0, DateTimeKind.Utc);
                var position = new GeographicalPosition(new Latitude(57.7), new Longitude(11.97));
                var publisher = resolver.InformationElementPublisher;
                publisher.Publish(new NORRIRA.InformationElement.Pinpoint(new NORRIRA.DataModel.UtcTime(time), pinpoint,
                    new NORRIRA.Refinement.Utility.PinpointInformation(position, Identity.Empty)));
                Assert.Same(position, live.CurrentPosition);
                Assert.Equal((Identity)pinpoint, live.LastValidPinpointIdentity);

                publisher.Publish(new NORRIRA.InformationElement.Pinpoint(new NORRIRA.DataModel.UtcTime(time.AddSeconds(-1)), pinpoint,
                    new NORRIRA.Refinement.Utility.PinpointInformation(new GeographicalPosition(new Latitude(1.0), new Longitude(2.0)), Identity.Empty)));
                publisher.Publish(new NORRIRA.InformationElement.GeographicalPosition(new NORRIRA.DataModel.UtcTime(time.AddSeconds(1)), pinpoint,
                    new GeographicalPosition(new Latitude(3.0), new Longitude(4.0))));
                Assert.Same(position, live.CurrentPosition);
                manager.Deactivate();
            }
        }

        // The domain's service provider manager, activated with one provider of the tests' own on the descriptor given
        // (the domain's own providers are refused by their licences).
        static NORRIRA.ServiceModel.ServiceProviderManager Attach(NORRIRA.Domain.DomainResolver resolver, NORRIRA.Domain.ServiceModel.ServiceProviderDescriptor descriptor)
        {
            var manager = (NORRIRA.ServiceModel.ServiceProviderManager)resolver.ServiceProviderManager;
            manager.ServiceProvidersResolver = () =>
            {
                var provider = new Provider(descriptor, resolver.NotificationBroker, resolver.ServiceFactory);
                provider.ContainerInitialization(resolver.Container.Resolve<NORRIRA.Instrumentation.ServiceModel.ILabelInstrumentationProvider>(),
                    resolver.Container.Resolve<NORRIRA.ServiceModel.ServiceSessionFactory>(), resolver.ServiceManager, resolver.Container.Resolve<NORRIRA.Core.Security.IUserAccountControl>());
                return new NORRIRA.Domain.ServiceModel.IServiceProvider[] { provider };
            };
            manager.ServiceProviderSupplierFactoriesResolver = () => new NORRIRA.Domain.ServiceModel.ServiceProviderSupplierFactory[0];
            Assert.True(manager.Activate());
            return manager;
        }

        sealed class Provider : NORRIRA.ServiceModel.ServiceProvider
        {
            public Provider(NORRIRA.Domain.ServiceModel.ServiceProviderDescriptor descriptor, NORRIRA.Domain.Notification.INotificationBroker broker, NORRIRA.Domain.ServiceModel.IServiceFactory factory)
                : base(descriptor, broker, factory) { }

            protected override NORRIRA.Domain.ServiceModel.ServiceProviderDescriptor OnCreateProviderDescriptor() { return null; }

            protected override IEnumerable<NORRIRA.ServiceModel.ServiceProviderChannel> OnCreateChannel(NORRIRA.Domain.ServiceModel.ServiceProviderChannelDescriptor channelDescriptor)
            {
                return new NORRIRA.ServiceModel.ServiceProviderChannel[0];
            }
        }
    }
}
