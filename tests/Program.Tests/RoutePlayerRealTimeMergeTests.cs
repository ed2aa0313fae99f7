using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using Microsoft.Practices.Unity;
using NORRIRA.Business.Positioning;
using NORRIRA.Core.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Domain;
using NORRIRA.Domain.Notification;
using NORRIRA.Domain.Route;
using NORRIRA.IdentityRepository;
using NORRIRA.Merge.PesqMerge.Settings;
using NORRIRA.Notification.Route;
using NORRIRA.Route;
using NORRIRA.Route.Merge;
using NORRIRA.Route.Player;
using NORRIRA.Route.Position;
using NORRIRA.Route.RealTime;
using NORRIRA.Route.RealTime.Position;
using NORRIRA.Route.Storage;
using Xunit;

namespace Program.Tests
{
    // NORRIRA.Route.RealTime writes a route as its messages arrive (the DomainResolver's RouteWriterManager),
    // NORRIRA.Route.Player plays route files message by message through 063's reader manager, and
    // NORRIRA.Merge.PesqMerge merges PESQ results into a route file through 295's merge manager. Each route is made
    // under a route licence, which nothing here holds: the jobs run up to that check, and it says no.
    [Collection("DomainResolver")]
    public class RoutePlayerRealTimeMergeTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "RoutePlayerRealTimeMergeTests" + Guid.NewGuid().ToString("N"));

        public RoutePlayerRealTimeMergeTests()
        {
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        [Fact]
        public void TheWriterManagerRecordsNoRouteWithoutTheRealTimeRoutesLicence()
        {
            string file = Path.Combine(folder, "drive.rou");
            using (var resolver = new DomainResolver())
            {
                resolver.Container.RegisterType<IDataContractSurrogate, DataContractSurrogate>(new ContainerControlledLifetimeManager());
                var manager = Assert.IsType<WriterManager>(resolver.RouteWriterManager);
                var states = new List<RecordingState>();
                resolver.NotificationBroker.Subscribe<RouteWriterCreateNotification>(n => states.Add(n.State), keepSubscriberReferenceAlive: true);

                var e = Assert.Throws<RouteCreateException>(() => manager.Create(new Uri(file), RouteMode.Create, TimeSpan.FromSeconds(2)));
                Assert.Equal(RouteCreateCause.CanNotOpenTarget, e.Cause);
                Assert.Equal(RecordingState.Creating, Assert.Single(states));
                Assert.False(manager.IsRecording);
                Assert.Empty(manager.Writers);
                Assert.False(File.Exists(file));

                // Why the writer was not made: a real-time route cannot be made without its licence.
                Assert.Throws<LicenseException>(() => new NORRIRA.Route.RealTime.Route(Identity.NewIdentity(), null, resolver.DataContractSurrogate, resolver.Container));
            }
        }

        [Fact]
        public void ARecordingsFileNameIsNumberedPastTheNamesTaken()
        {
            using (var resolver = new DomainResolver())
            {
                resolver.Container.RegisterType<IDataContractSurrogate, DataContractSurrogate>(new ContainerControlledLifetimeManager());
                var manager = (WriterManager)resolver.RouteWriterManager;
                var asked = new List<string>();
                manager.FileExists = name => { asked.Add(name); return asked.Count < 3; };

                string name = manager.CreateUniqueFileName(new Uri(folder + "/"), "Drive ", " north").LocalPath;

                // The prefix, the start time and the suffix; the name and its first number are taken, so it gets the second.
                Assert.Equal(3, asked.Count);
                Assert.Equal(asked[0].Replace(".rou", "-2.rou"), name);
                Assert.Equal(asked[0].Replace(".rou", "-1.rou"), asked[1]);
                Assert.Matches(@"Drive \d{4}-\d\d-\d\d \d\d-\d\d-\d\d north-2\.rou$", name);
            }
        }

        [Fact]
        public void TheTrackWrittenAsPositionsArriveReadsBackFromTheRouteFileAsGpx()
        {
            string file = Path.Combine(folder, "track.trp");
            var times = new[] { new DateTime(2026, 3, 1, 12, 0, 0, DateTimeKind.Utc), new DateTime(2026, 3, 1, 12, 0, 4, DateTimeKind.Utc) };
            using (var store = RouteStore.Create(file))
            {
                var track = new WaypointSetWriter(WaypointType.Track);
                track.SetStore(store);
                var group = track.CreateWaypointGroupWriter("drive");
                group.AddWaypoint(new GeographicalPosition(new Latitude(59.3293), new Longitude(18.0686), new Altitude(12.5)), Identity.Empty, new UtcTime(times[0], UtcTime.TimeZoneInfoLocal));
                group.AddWaypoint(new GeographicalPosition(new Latitude(59.3301), new Longitude(18.0712), new Altitude(14.0)), Identity.Empty, new UtcTime(times[1], UtcTime.TimeZoneInfoLocal));
                track.Close();
            }

            using (var store = RouteStore.Open(file, false))
            {
                string contentType = store.GetContentType(PartDescriptors.GenericWaypointTrackPartDescriptor);
                Assert.Equal("application/xml", contentType);
                var read = new GpxReader(WaypointType.Track).Read(store.GetStream(PartDescriptors.SpecificWaypointTrackPartDescriptor(contentType)));
                var waypoints = read.WaypointGroups.Single(g => g.Name == "drive").Waypoints.ToList();
                Assert.Equal(times, waypoints.Select(w => w.UtcTime.Time).ToArray());
                Assert.Equal(new[] { 59.3293, 59.3301 }, waypoints.Select(w => Math.Round(((GeographicalPosition)w.Position).Latitude.DecimalDegreeWithDirection, 6)).ToArray());
            }
        }

        [Fact]
        public void ThePlayersKindsOfRouteOpenNoLogfileWithoutTheirLicence()
        {
            string file = Path.Combine(folder, "drive.mtu");
            File.WriteAllBytes(file, new byte[16]);
            using (var resolver = new DomainResolver())
            {
                Assert.Contains(resolver.Modules, module => module is NORRIRA.Route.Player.DomainModule);
                IRouteReaderManager readers = resolver.RouteReaderManager;

                Assert.Throws<RouteException>(() => readers.Open(new Uri(file)));
                Assert.Empty(readers.Readers);

                // The player registers its kinds of route by name; each is refused its licence when it is made.
                foreach (string kind in new[] { MTU.ContainerName, PocketIndoor.ContainerName, TPZ.ContainerName, Compound.ContainerName })
                {
                    var e = Assert.ThrowsAny<Exception>(() => resolver.Container.Resolve<IRoute>(kind));
                    Assert.IsType<LicenseException>(e.GetBaseException());
                }
            }
        }

        [Fact]
        public void AnIndoorArchiveIsOpenedByTheKindItsContentNames()
        {
            string pocket = WriteIndoorArchive("pocket.zip", PocketIndoor.ContainerName);
            string compound = WriteIndoorArchive("compound.zip", Compound.ContainerName);

            using (var cache = new ZipEvaluatorCache(pocket))
            {
                var opened = new PocketIndoorEvaluator().Evaluate(new Uri(pocket), cache).Single();
                Assert.Equal(PocketIndoor.ContainerName, opened.RouteType);
                Assert.Equal("drive.log", Path.GetFileName(opened.PrimaryPath.LocalPath));
                Assert.Equal(new[] { PocketIndoor.ContentLabel, PocketIndoor.UndeterminedLabel },
                             opened.AdditionalPaths.Select(p => p.Item1).OrderBy(l => l == PocketIndoor.UndeterminedLabel).ToArray());
                Assert.Empty(new CompoundIndoorEvaluator().Evaluate(new Uri(pocket), cache));
            }

            using (var cache = new ZipEvaluatorCache(compound))
            {
                Assert.Equal(CompoundIndoor.ContainerName, new CompoundIndoorEvaluator().Evaluate(new Uri(compound), cache).Single().RouteType);
                Assert.Empty(new PocketIndoorEvaluator().Evaluate(new Uri(compound), cache));
            }
        }

        [Fact]
        public void ThePesqMergerCopiesTheRouteButMergesNothingWithoutTheRoutesLicence()
        {
            string source = Path.Combine(folder, "source.trp");
            string destination = Path.Combine(folder, "destination.trp");
            File.WriteAllBytes(source, new byte[] { 1, 2, 3 });
            File.WriteAllBytes(destination, new byte[] { 9 });
            using (var resolver = new DomainResolver())
            {
                var manager = resolver.Container.Resolve<MergeManager>();
                Assert.Contains("PESQ XML", manager.Mergers);
                var merger = manager.CreateMerger("PESQ XML");
                var settings = Assert.IsType<PesqMergeSettingsXml>(merger.Settings);
                settings.SourceUri = new Uri(source);
                settings.DestinationUri = new Uri(destination);
                settings.PesqSourceUri = new Uri(folder + "/");
                var completed = new List<Tuple<bool, bool>>();

                Assert.Throws<LicenseException>(() => merger.Merge((p, s, c) => { }, (ok, aqm) => completed.Add(Tuple.Create(ok, aqm))));

                // The source was copied over the destination before its route was opened; the merge completed with nothing.
                Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(destination));
                Assert.Equal(new[] { Tuple.Create(false, false) }, completed);
                Assert.False(merger.IsProcessing);
            }
        }

        // xunit may run the tests from shadow copies, and every DomainResolver of this assembly initializes the player's
        // module, whose activation context needs the stand-in libActCtx.so: it is loaded from the build folder when the
        // assembly is, and Mono's look-up by name then finds it.
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void LoadNativeStandIns()
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                dlopen(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "libActCtx.so"), 2 /* RTLD_NOW */);
            }
        }

        [DllImport("libdl.so.2")]
        private static extern IntPtr dlopen(string file, int mode);

        // An indoor archive as the player's evaluators take it: its content file naming the logfile's format, the
        // logfile, and a file of another kind.
        private string WriteIndoorArchive(string name, string logfileFormat)
        {
            string file = Path.Combine(folder, name);
            using (var zip = new Ionic.Zip.ZipFile())
            {
                zip.AddEntry("Content.xml", "<?xml version=\"1.0\"?><Content><LogfileFormat>" + logfileFormat + "</LogfileFormat><Logfile>drive.log</Logfile></Content>");
                zip.AddEntry("drive.log", new byte[] { 1, 2, 3 });
                zip.AddEntry("map.png", new byte[] { 4 });
                zip.Save(file);
            }
            return file;
        }
    }
}
