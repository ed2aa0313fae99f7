using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using Microsoft.Practices.Unity;
using NORRIRA.Business.Positioning;
using NORRIRA.DataModel;
using NORRIRA.Domain;
using NORRIRA.Domain.Notification;
using NORRIRA.Domain.Route;
using NORRIRA.IdentityRepository;
using NORRIRA.Route;
using NORRIRA.Route.Position;
using NORRIRA.Route.Storage;
using Xunit;

namespace Program.Tests
{
    // NORRIRA.Route reads route files (056's packages) back: its DomainModule registers the route manager and the
    // reader manager that the DomainResolver hands out as RouteReaderManager. A route is read under the route
    // reader's licence, which nothing here holds, so opening stops there.
    [Collection("DomainResolver")]
    public class RouteReadWriteTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "RouteReadWriteTests" + Guid.NewGuid().ToString("N"));

        public RouteReadWriteTests()
        {
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        [Fact]
        public void TheReaderManagerOpensNoRouteWithoutTheRouteReadersLicence()
        {
            string file = WriteRoute(Path.Combine(folder, "drive.trp"));

            using (var resolver = new DomainResolver())
            {
                IRouteReaderManager readers = resolver.RouteReaderManager;
                Assert.IsType<ReaderManager>(readers);

                // The reader manager opens nothing before the domain's verdict on its modules has reached it (else it ends
                // the process); the domain publishes that verdict once it has created the managers.
                Assert.Throws<RouteException>(() => readers.Open(new Uri(file)));
                Assert.Empty(readers.Readers);
                Assert.Empty(readers.OpenRouteIdentities);
            }

            // Why no kind of route was found: a route cannot be made without the route reader's licence.
            Assert.Throws<LicenseException>(() => new NORRIRA.Route.Route(null, new UnityContainer()));
        }

        [Fact]
        public void TheRoutesTrackPositionsWrittenAsGpxReadBackTheSame()
        {
            var first = new WaypointSetForTest(
                new GeographicalPosition(new Latitude(59.3293), new Longitude(18.0686), new Altitude(12.5)),
                new GeographicalPosition(new Latitude(59.3301), new Longitude(18.0712), new Altitude(14.0)));
            string file = Path.Combine(folder, "track.trp");
            using (var store = RouteStore.Create(file))
            {
                WriteText(store.GetStream(PartDescriptors.ContentPartDescriptor), "<content/>");
                new GpxWriter(WaypointType.Track).Write(first, store.GetStream(PartDescriptors.SpecificWaypointTrackPartDescriptor("application/xml")));
            }

            using (var store = RouteStore.Open(file, false))
            {
                string contentType = store.GetContentType(PartDescriptors.GenericWaypointTrackPartDescriptor);
                Assert.Equal("application/xml", contentType);
                IWaypointSet read = new GpxReader(WaypointType.Track).Read(store.GetStream(PartDescriptors.SpecificWaypointTrackPartDescriptor(contentType)));

                var group = read.WaypointGroups.Single();
                Assert.Equal("drive", group.Name);
                Assert.Equal(first.Times, group.Waypoints.Select(w => w.UtcTime.Time).ToArray());
                Assert.Equal(
                    new[] { 59.3293, 18.0686, 12.5, 59.3301, 18.0712, 14.0 },
                    group.Waypoints.Select(w => (GeographicalPosition)w.Position)
                        .SelectMany(p => new[] { p.Latitude.DecimalDegreeWithDirection, p.Longitude.DecimalDegreeWithDirection, p.Altitude.Meters.Value })
                        .Select(d => Math.Round(d, 6)).ToArray());
            }
        }

        [Fact]
        public void ADamagedRouteFileIsRejectedAsNoRouteFile()
        {
            string file = WriteRoute(Path.Combine(folder, "damaged.trp"));
            byte[] bytes = File.ReadAllBytes(file);
            File.WriteAllBytes(file, bytes.Take(bytes.Length / 2).ToArray());

            var e = Assert.Throws<RouteOpenException>(() => RouteHelper.OpenAndHandleExceptions(new Uri(file), false));
            Assert.Equal(RouteOpenCause.FileFormatException, e.Cause);

            // A file that is not there is told apart.
            e = Assert.Throws<RouteOpenException>(() => RouteHelper.OpenAndHandleExceptions(new Uri(Path.Combine(folder, "none")), false));
            Assert.Equal(RouteOpenCause.FileNotFound, e.Cause);
        }

        // A route package as 056 keeps it: content, a service provider with a channel, and the channel's log of messages.
        private static string WriteRoute(string file)
        {
            using (var store = RouteStore.Create(file))
            {
                WriteText(store.GetStream(PartDescriptors.ContentPartDescriptor), "<content/>");
                WriteText(store.GetStream(PartDescriptors.SpecificServiceProviderPartDescriptor("R1")), "<provider/>");
                WriteText(store.GetStream(PartDescriptors.SpecificServiceProviderChannelPartDescriptor("R1", "SPCI.1")), "<channel/>");
                using (var writer = new FrameStreamWriter(store.GetStream(PartDescriptors.SpecificServiceProviderChannelLogPartDescriptor("R1", "SPCI.1"))))
                {
                    for (int i = 0; i < 3; i++)
                    {
                        var frame = new DataFrame(MessageIdentity.FrameStreamWriterResume, new UtcTime(new DateTime(2026, 3, 1, 12, 0, i, DateTimeKind.Utc)), 2);
                        frame.Data.GetInternalData()[0] = (byte)i;
                        writer.WriteFrame(frame);
                    }
                }
            }
            return file;
        }

        private static void WriteText(Stream stream, string text)
        {
            using (stream)
            {
                var bytes = System.Text.Encoding.UTF8.GetBytes(text);
                stream.Write(bytes, 0, bytes.Length);
            }
        }

        private sealed class WaypointSetForTest : IWaypointSet, IWaypointGroup
        {
            private readonly IWaypoint[] waypoints;

            public WaypointSetForTest(params GeographicalPosition[] positions)
            {
                waypoints = positions.Select((p, i) => (IWaypoint)new WaypointForTest(p, new UtcTime(new DateTime(2026, 3, 1, 12, 0, i, DateTimeKind.Utc)))).ToArray();
            }

            public DateTime[] Times { get { return waypoints.Select(w => w.UtcTime.Time).ToArray(); } }

            public System.Collections.Generic.IEnumerable<IWaypointGroup> WaypointGroups { get { return new IWaypointGroup[] { this }; } }

            public string Name { get { return "drive"; } }

            public System.Collections.Generic.IEnumerable<IWaypoint> Waypoints { get { return waypoints; } }
        }

        private sealed class WaypointForTest : IWaypoint
        {
            public WaypointForTest(IPositionBase position, UtcTime time)
            {
                Position = position;
                UtcTime = time;
                Identity = Identity.NewIdentity();
            }

            public IPositionBase Position { get; private set; }

            public UtcTime UtcTime { get; private set; }

            public Identity Identity { get; private set; }
        }
    }
}
