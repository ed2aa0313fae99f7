using System;
using System.IO;
using System.Linq;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Domain.Route;
using NORRIRA.IdentityRepository;
using NORRIRA.Route.Storage;
using Xunit;

namespace Program.Tests
{
    // NORRIRA.Route.Storage keeps a route in one package file (.trp): a route document, its content part, and
    // per service provider and channel a log part of frames; a transaction log (.trl) lists the route files.
    public class RouteTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "RouteTests" + Guid.NewGuid().ToString("N"));

        public RouteTests()
        {
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        [Fact]
        public void ARouteFileWrittenWithContentAndAChannelLogReadsBackTheSame()
        {
            string file = Path.Combine(folder, "drive.trp");
            const string serviceProvider = "R1";
            const string channel = "SPCI.1";
            var time = new DateTime(2026, 3, 1, 12, 0, 0, DateTimeKind.Utc);

            using (var store = RouteStore.Create(file))
            {
                Assert.Equal(RouteStoreState.Create, store.State);
                WriteText(store.GetStream(PartDescriptors.ContentPartDescriptor), "<content>drive</content>");
                WriteText(store.GetStream(PartDescriptors.SpecificServiceProviderPartDescriptor(serviceProvider)), "<provider/>");
                WriteText(store.GetStream(PartDescriptors.SpecificServiceProviderChannelPartDescriptor(serviceProvider, channel)), "<channel/>");
                using (var writer = new FrameStreamWriter(store.GetStream(PartDescriptors.SpecificServiceProviderChannelLogPartDescriptor(serviceProvider, channel))))
                {
                    var frame = new DataFrame(MessageIdentity.FrameStreamWriterResume, new UtcTime(time), 3);
                    frame.Data.GetInternalData()[0] = 7;
                    frame.Data.GetInternalData()[2] = 9;
                    writer.WriteFrame(frame);
                }
            }

            Assert.True(File.Exists(file));
            Assert.False(File.Exists(RouteStore.CreateTempFileName(file)));

            using (var store = RouteStore.Open(file, false))
            {
                Assert.Equal(RouteDocument.CurrentWriteVersion, store.Version);
                Assert.Equal("<content>drive</content>", ReadText(store.GetStream(PartDescriptors.ContentPartDescriptor)));
                Assert.Equal(new[] { serviceProvider }, store.GetRelationshipIdentities(PartDescriptors.ServiceProviderPartDescriptor).ToArray());
                Assert.Equal(new[] { channel }, store.GetRelationshipIdentities(PartDescriptors.ServiceProviderChannelPartDescriptor(serviceProvider)).ToArray());

                var reader = new FrameStreamReader(store.GetStream(PartDescriptors.SpecificServiceProviderChannelLogPartDescriptor(serviceProvider, channel)), ProducerIdentity.None, TimeZoneInfo.Utc, file);
                var read = (DataFrame)reader.ReadNextFrame();
                Assert.Equal(MessageIdentity.FrameStreamWriterResume, read.Identity);
                Assert.Equal(time, read.UtcTime.Time);
                Assert.Equal(new byte[] { 7, 0, 9 }, read.Data.ToArray());
                Assert.Null(reader.ReadNextFrame());
            }
        }

        [Fact]
        public void CancellingANewRouteLeavesNoFile()
        {
            string file = Path.Combine(folder, "cancelled.trp");
            var store = RouteStore.Create(file);
            WriteText(store.GetStream(PartDescriptors.ContentPartDescriptor), "<content/>");
            store.Cancel();

            Assert.Equal(RouteStoreState.Closed, store.State);
            Assert.False(File.Exists(file));
            Assert.False(File.Exists(RouteStore.CreateTempFileName(file)));
        }

        [Fact]
        public void TheTransactionLogListsItsRouteFilesWithTheirLastState()
        {
            var directory = new DirectoryInfo(folder);
            var first = Identity.NewIdentity();
            TransactionLogger.Add(directory, new Transaction(first, "a.trp"));
            TransactionLogger.Add(directory, new Transaction(Identity.NewIdentity(), "b.trp"));
            TransactionLogger.UpdateState(directory, first, RouteStatus.Merged);

            using (var reader = TransactionLogger.Load(new FileInfo(Path.Combine(folder, "LogFiles.trl"))))
            {
                Assert.Equal(new[] { "a.trp", "b.trp" }, reader.Transactions.Select(t => t.RelativePath).ToArray());
                var a = reader.Transactions.First();
                Assert.Equal(first, a.Identity);
                Assert.Equal(RouteStatus.Merged, a.State);
                Assert.Equal(folder, a.RootPath);
            }

            Assert.Throws<InvalidOperationException>(() => TransactionLogger.Add(directory, new Transaction(first, "c.trp")));
        }

        private static void WriteText(Stream stream, string text)
        {
            using (stream)
            {
                var bytes = Encoding.UTF8.GetBytes(text);
                stream.Write(bytes, 0, bytes.Length);
            }
        }

        private static string ReadText(Stream stream)
        {
            using (var reader = new StreamReader(stream, Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
