using System;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using Microsoft.Practices.Unity;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.RouteDiary.Client;
using NORRIRA.RouteDiary.Common;
using NORRIRA.RouteDiary.Common.DiskStorage;
using NORRIRA.RouteDiary.Common.Export;
using NORRIRA.RouteDiary.Core;
using NORRIRA.RouteDiary.Core.Contracts;
using NORRIRA.RouteDiary.Core.Notifications;
using NORRIRA.RouteDiary.Server;
using Xunit;

namespace Program.Tests
{
    // RouteDiary (265) keeps a diary of a measurement route in libraries on disk: notes with attachments, the
    // events and positions that the Investigation server pushes to it, and an HTML report of it all.
    public class RouteDiaryTests : IDisposable
    {
        private readonly string root = Path.Combine(Path.GetTempPath(), "RouteDiaryTests-" + Guid.NewGuid().ToString("N"));

        public RouteDiaryTests()
        {
            // Storage folders are named after the local time zone's id, which holds a '/' on Linux ("Etc/UTC").
            TimeZoneInfoProvider.SetProvider(new UtcZone());
        }

        public void Dispose()
        {
            TimeZoneInfoProvider.SetProvider(TimeZoneInfoProvider.Default);
            if (Directory.Exists(root))
            {
                Directory.Delete(root, true);
            }
        }

        private DiskStorageManager OpenLibrary(string name)
        {
            var storage = new DiskStorageManager(root);
            Assert.True(storage.CreateAndSelectLibrary(name));
            return storage;
        }

        private DiskStorageManager ReopenWithHistory(string name)
        {
            Thread.Sleep(1100); // storage units are named to the second
            var storage = new DiskStorageManager(root);
            Assert.Contains(name, storage.AvailableLibraries);
            Assert.True(storage.SelectLibrary(name));
            storage.CurrentStartTime = UtcTime.MinValue;
            storage.CurrentStopTime = UtcTime.MaxValue;
            Assert.True(storage.LoadHistoryAsync().Wait(TimeSpan.FromSeconds(10)));
            return storage;
        }

        [Fact]
        public void ACreatedLibraryIsListedAndSelectableAndAMissingOneIsNot()
        {
            OpenLibrary("Drive A").Close();

            var storage = new DiskStorageManager(root);
            Assert.Equal(new[] { "Drive A" }, storage.AvailableLibraries.ToArray());
            Assert.False(storage.SelectLibrary("Drive B"));
            Assert.True(storage.SelectLibrary("Drive A"));
            Assert.Equal("Drive A", storage.CurrentLibraryName);
            storage.Close();
        }

        [Fact]
        public void ALibraryIsRenamedUnlessInUseOrTakenAndIsDeleted()
        {
            OpenLibrary("Old").Close();
            var storage = OpenLibrary("Current");

            Assert.False(storage.RenameLibrary("Current", "Other"));
            Assert.False(storage.RenameLibrary("Old", "Current"));
            Assert.True(storage.RenameLibrary("Old", "New"));
            Assert.Contains("New", storage.AvailableLibraries);
            Assert.DoesNotContain("Old", storage.AvailableLibraries);

            storage.DeleteLibrary("New");
            Assert.DoesNotContain("New", storage.AvailableLibraries);
            Assert.False(Directory.Exists(Path.Combine(root, "New")));
            storage.Close();
        }

        [Fact]
        public void ACommittedNoteWithAnAttachmentIsStoredAndReadBackAfterClose()
        {
            var storage = OpenLibrary("Notes");
            string attachment = Path.Combine(root, "photo.txt");
            File.WriteAllText(attachment, "picture");
            var note = new Note { Text = "Bridge closed" };
            note.AddAttachment(new AttachmentEntry(attachment));
            note.Timestamp = UtcTime.Now;
            storage.AddNote(note);
            Assert.Single(storage.AggregatedStorage.Notes);
            Assert.True(File.Exists(Path.Combine(root, "Notes", "photo.txt")));
            storage.Close();

            INote read = Assert.Single(ReopenWithHistory("Notes").AggregatedStorage.Notes);
            Assert.Equal("Bridge closed", read.Text);
            Assert.Equal("photo.txt", Assert.Single(read.Attachments).FileName);
        }

        [Fact]
        public void EventsAndPositionsPushedByTheServerAreStoredAndReadBackAsTheirKinds()
        {
            var storage = OpenLibrary("Events");
            storage.AddPosition(new Position(59.33, 18.06));
            storage.AddNotifications(new Notification[] { new ProviderAttached("Maker", "Phone X", "MS1"), new ScriptStarted("drive.scs") }
                .Select(n => NotificationTypeResolver.Resolve(n.AsNotification())));
            storage.Close();

            var read = ReopenWithHistory("Events").AggregatedStorage;
            Assert.Equal(59.33, Assert.Single(read.Positions).Latitude);
            var attached = Assert.IsType<ProviderAttached>(read.Notifications.Single(n => n.NotificationType == NotificationType.ProviderAttached));
            Assert.Equal("Attached MS1 Maker Phone X", attached.ToString());
            Assert.Equal("Started drive.scs", read.Notifications.Single(n => n is ScriptStarted).ToString());
        }

        [Fact]
        public void TheServicePushesUpdatesToARegisteredClient()
        {
            // ServerHost listens on a named pipe, which Mono's WCF cannot carry duplex; the same service and
            // client talk here over TCP on this machine.
            var listener = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            listener.Start();
            int port = ((System.Net.IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            var address = new Uri("net.tcp://127.0.0.1:" + port + "/RouteDiary");
            var aggregator = new PushingAggregator();
            var host = new ServiceHost(new RouteDiaryService(aggregator), address);
            host.AddServiceEndpoint(typeof(IRouteDiaryService), new NetTcpBinding(SecurityMode.None), "RouteDiaryService");
            host.Open();
            try
            {
                var received = new ManualResetEventSlim();
                UpdatePayload payload = null;
                var client = new RouteDiaryClient(new RouteDiaryCallback(p => { payload = p; received.Set(); }),
                    new NetTcpBinding(SecurityMode.None), new EndpointAddress(address + "/RouteDiaryService"));
                client.Open();
                client.ChannelFactory.CreateChannel().Register();

                // The service waits for the callback's reply, which Mono's client sends late; push from aside.
                System.Threading.Tasks.Task.Run(() => aggregator.Push(new UpdatePayload(new Position(48.2, 16.37), new[] { new RouteStarted(new Identity("route 1"), "route1.log").AsNotification() })));
                Assert.True(received.Wait(TimeSpan.FromSeconds(10)));
                Assert.Equal(16.37, payload.CurrentPosition.Longitude);
                var started = Assert.IsType<RouteStarted>(NotificationTypeResolver.Resolve(payload.Notifications.Single()));
                Assert.Equal("route1.log", started.FileName);
                client.Abort();
            }
            finally
            {
                host.Abort();
            }
        }

        [Fact]
        public void ExportWritesAnHtmlReportOfNotesEventsAndRoutes()
        {
            var storage = OpenLibrary("Report");
            storage.AddNote(new Note { Text = "Tunnel <A>", Timestamp = UtcTime.Now });
            storage.AddNotifications(new[] { new RouteStarted(new Identity("r"), Path.Combine(root, "r.log")) });
            Thread.Sleep(20);
            storage.AddPosition(new Position(1, 2));
            storage.AddPosition(new Position(1.5, 2.5));
            Thread.Sleep(20);
            storage.AddNotifications(new[] { new RouteStopped(new Identity("r"), Path.Combine(root, "r.log")) });
            string output = Path.Combine(root, "report.html");

            TrackImageExportOrder order = null;
            ExportResult result;
            using (var information = ExportInformation.Create(storage, storage.AggregatedStorage, null, new UnityContainer(), "Morning drive"))
            {
                result = HtmlExport.GenerateHtmlExport(output, information, o => { order = o; File.WriteAllText(o.Path.FullName, "png"); return true; });
            }

            Assert.True(result.IsSuccess, result.Error);
            string html = File.ReadAllText(output);
            Assert.Contains("Morning drive", html);
            Assert.Contains("Tunnel &lt;A&gt;", html);
            Assert.Contains("Started " + Path.Combine(root, "r.log"), html);
            Assert.Equal(2, order.Track.Count);
            Assert.Contains("report_files/route0.png", html);
            storage.Close();
        }

        private sealed class UtcZone : TimeZoneInfoProvider
        {
            public override TimeZoneInfo Local { get { return TimeZoneInfo.Utc; } }

            public override TimeZoneInfo Utc { get { return TimeZoneInfo.Utc; } }
        }

        private sealed class PushingAggregator : IInformationAggregator
        {
            private Action<UpdatePayload> action;

            public bool Stopped { get; private set; }

            public void Start(Action<UpdatePayload> action)
            {
                this.action = action;
            }

            public void Stop(bool notifyClient)
            {
                Stopped = true;
            }

            public void Push(UpdatePayload payload)
            {
                action(payload);
            }
        }
    }
}
