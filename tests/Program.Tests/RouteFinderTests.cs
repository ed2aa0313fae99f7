using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using Ionic.Zip;
using NORRIRA.Business.Positioning;
using NORRIRA.Configuration;
using NORRIRA.DataModel;
using NORRIRA.Domain.Route;
using NORRIRA.Domain;
using NORRIRA.IdentityRepository;
using NORRIRA.Route.Position;
using NORRIRA.Route.Storage;
using NORRIRA.RouteFinder.Common;
using NORRIRA.RouteFinder.Common.Events;
using NORRIRA.RouteFinder.Common.SearchRules;
using NORRIRA.RouteFinder.RouteSearchProvider;
using NORRIRA.RouteFinder.SearchConfiguration.ViewModels;
using NORRIRA.RouteFinder.XmlSearchProvider;
using Xunit;

namespace Program.Tests
{
    // RouteFinder (226) searches a folder of route files: its search manager (079) runs the chosen rule on every
    // .trp file that the source rule finds; the XML search provider (093) reads a route's index of measurement
    // settings, the route search provider (154) the route itself through 063, whose reader is licensed.
    [Collection("DomainResolver")]
    public class RouteFinderTests : IDisposable
    {
        private const string Imei = "356938035643809";
        private static readonly Identity Sensor = new Identity(new Guid("6f1c2a44-5d0e-4b7a-9c11-2e3f4a5b6c7d"));

        private readonly string folder = Path.Combine(Path.GetTempPath(), "RouteFinderTests" + Guid.NewGuid().ToString("N"));

        public RouteFinderTests()
        {
            Directory.CreateDirectory(Path.Combine(folder, "week 9"));
            // 093 reads a value as the text between its section's word and its key's word.
            WriteRoute("north.trp", 59.33, "Measurement" + Sensor.Guid + "SensorName\nEquipment" + (int)ProbeIdentity.RTU + "DeviceType\n" +
                "Equipment" + Imei + "IMEI\nEquipment240011234567890IMSI\nProject" + (int)ServiceIdentity.Scripting + "Service\n" +
                "ProjectR-2026-17RouteIdentity\nUserdrive northTag");
            WriteRoute(Path.Combine("week 9", "south.trp"), 55.60, "Measurement" + Guid.Empty + "SensorName\nEquipment" + (int)ProbeIdentity.MTU + "DeviceType\n" +
                "Equipment356938035600000IMEI\nEquipment240019999999999IMSI\nProject" + (int)ServiceIdentity.Restart + "Service\n" +
                "ProjectR-2026-18RouteIdentity\nUserdrive southTag");
            File.WriteAllText(Path.Combine(folder, "north.txt"), "not a route");
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        public static IEnumerable<object[]> Searches()
        {
            yield return Search<ImeiSearchRule>(r => r.Imei = "643809", "north.trp");
            yield return Search<ImsiSearchRule>(r => r.Imsi = "240019", "south.trp");
            yield return Search<EquipmentSearchRule>(r => r.Identities.Add(Sensor), "north.trp");
            yield return Search<ProbeIdentitySearchRule>(r => r.ProbeIdentities.Add(ProbeIdentity.MTU), "south.trp");
            yield return Search<ServiceIdentitySearchRule>(r => r.Identities.Add(ServiceIdentity.Scripting), "north.trp");
            yield return Search<RouteIdentitySearchRule>(r => r.RouteIdentity = "r-2026-18", "south.trp");
            yield return Search<TagsSearchRule>(r => { r.Tags.Add("drive"); r.Tags.Add("north"); r.MatchWholeWord = true; }, "north.trp");
            yield return Search<PositionSearchRule>(r => r.Polygon.AddRange(Square(59.33)), "north.trp");
            yield return Search<ImeiSearchRule>(r => r.Imei = "490154203237518");
        }

        // The source rule takes the folder's .trp files, in subfolders too; the chosen rule keeps those it matches.
        [Theory]
        [MemberData(nameof(Searches))]
        public void TheSearchManagerFindsTheRoutesThatMatchTheChosenRule(Type ruleType, Action<ISearchRule> configure, string[] expected)
        {
            using (var resolver = new DomainResolver())
            {
                var found = new List<string>();
                var notifications = new UserNotificationEvent();
                notifications.Subscribe(n => found.Add("notification: " + n.Text));
                var manager = new SearchManager(new XmlSearchProvider(), new RouteSearchProvider(resolver), notifications);
                manager.SearchResult += (s, e) => { lock (found) { found.Add(e.Value.File.TrpPath.Name); } };
                var rule = manager.AvailableSearchRules.Single(r => r.GetType() == ruleType);
                configure(rule);
                Assert.True(manager.AddRule(rule));
                manager.SourceSearchRule.Directory = new DirectoryInfo(folder);

                manager.StartSearch(CancellationToken.None, null);

                Assert.Equal(expected, found.ToArray());
                Assert.Equal(expected, rule.Matches.Select(m => m.TrpPath.Name).ToArray());
            }
        }

        // A message text search reads the route through 063's Route, which cannot be made without the route
        // reader's licence: the rule matches nothing and keeps the refusal as the file's failure.
        [Fact]
        public void AMessageTextSearchStopsAtTheRouteReadersLicence()
        {
            using (var resolver = new DomainResolver())
            {
                var manager = new SearchManager(new XmlSearchProvider(), new RouteSearchProvider(resolver), new UserNotificationEvent());
                var found = new List<string>();
                manager.SearchResult += (s, e) => found.Add(e.Value.File.TrpPath.Name);
                var rule = manager.AvailableSearchRules.OfType<MessageContentSearchRule>().Single();
                rule.Content.Add("Attach accept");
                manager.AddRule(rule);
                manager.SourceSearchRule.Directory = new DirectoryInfo(folder);

                manager.StartSearch(CancellationToken.None, null);
                Assert.Empty(found);

                using (var context = new SearchContext(new TrpInfo(new FileInfo(Path.Combine(folder, "north.trp"))), CancellationToken.None))
                {
                    SearchResult result = rule.Execute(context);
                    Assert.False(result.IsMatch);
                    Assert.IsType<LicenseException>(result.Exception.InnerException);
                }
            }
        }

        // Without the decoder message filter beside the program the message rule's view model has no tree of
        // messages: a search with its rule starts with no messages chosen instead of failing to start.
        [Fact]
        public void AMessageSearchWithoutTheDecoderMessageFilterStarts()
        {
            Assert.False(File.Exists(Path.Combine(FileLocator.Instance.ApplicationPath, "DecoderMessageFilter.xml")));
            using (var resolver = new DomainResolver())
            {
                var notifications = new UserNotificationEvent();
                var shown = new List<string>();
                notifications.Subscribe(n => shown.Add(n.AdditionalInformation));
                var manager = new SearchManager(new XmlSearchProvider(), new RouteSearchProvider(resolver), notifications);
                var model = new MessageIdentitySearchConfigurationViewModel(manager);
                model.Rule = manager.AvailableSearchRules.OfType<MessageIdentitySearchRule>().Single();
                manager.AddRule(model.Rule);
                manager.SourceSearchRule.Directory = new DirectoryInfo(folder);

                manager.StartSearch(CancellationToken.None, null);

                Assert.Null(model.MessageIdentities);
                Assert.Empty(shown);
            }
        }

        private static object[] Search<T>(Action<T> configure, params string[] expected)
        {
            return new object[] { typeof(T), (Action<ISearchRule>)(r => configure((T)r)), expected };
        }

        private static GeographicalPosition[] Square(double latitude)
        {
            return new[]
            {
                new GeographicalPosition(new Latitude(latitude - 0.01), new Longitude(18.0)),
                new GeographicalPosition(new Latitude(latitude - 0.01), new Longitude(18.1)),
                new GeographicalPosition(new Latitude(latitude + 0.01), new Longitude(18.1)),
                new GeographicalPosition(new Latitude(latitude + 0.01), new Longitude(18.0)),
            };
        }

        // A route package written by 056 with its track, and the index of its measurement settings beside it.
        private void WriteRoute(string name, double latitude, string settings)
        {
            string file = Path.Combine(folder, name);
            using (var store = RouteStore.Create(file))
            {
                using (var stream = store.GetStream(PartDescriptors.ContentPartDescriptor))
                {
                    var bytes = Encoding.UTF8.GetBytes("<content/>");
                    stream.Write(bytes, 0, bytes.Length);
                }

                new GpxWriter(WaypointType.Track).Write(new Track(latitude), store.GetStream(PartDescriptors.SpecificWaypointTrackPartDescriptor("application/xml")));
            }

            using (var zip = ZipFile.Read(file))
            {
                zip.AddEntry("FileInformation/Tag/MeasurementSettings", settings, Encoding.ASCII);
                zip.Save();
            }
        }

        private sealed class Track : IWaypointSet, IWaypointGroup
        {
            private readonly IWaypoint[] waypoints;

            public Track(double latitude)
            {
                waypoints = new[] { 18.02, 18.05 }
                    .Select((longitude, i) => (IWaypoint)new Waypoint(
                        new GeographicalPosition(new Latitude(latitude), new Longitude(longitude)),
                        Identity.NewIdentity(),
                        new UtcTime(new DateTime(2026, 3, 1, 12, 0, i, DateTimeKind.Utc))))
                    .ToArray();
            }

            public IEnumerable<IWaypointGroup> WaypointGroups { get { return new IWaypointGroup[] { this }; } }

            public string Name { get { return "drive"; } }

            public IEnumerable<IWaypoint> Waypoints { get { return waypoints; } }
        }
    }
}
