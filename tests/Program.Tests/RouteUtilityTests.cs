using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Threading;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using Microsoft.Practices.Unity;
using NORRIRA.Business.Positioning;
using NORRIRA.Core.Container;
using NORRIRA.Core.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Domain;
using NORRIRA.Domain.Components;
using NORRIRA.Domain.License;
using NORRIRA.Domain.Route;
using NORRIRA.IdentityRepository;
using NORRIRA.Mediator.Facade;
using NORRIRA.Protection.Mixed;
using NORRIRA.Route;
using NORRIRA.Route.Position;
using NORRIRA.Route.Storage;
using NORRIRA.RouteUtility;
using NORRIRA.RouteUtility.Report;
using Xunit;
using Capability = NORRIRA.RouteUtility.Capability;
using Report = NORRIRA.RouteUtility.Report.Dravinix.Report;

namespace Program.Tests
{
    // The route utility (027, WPF; its windows do not run under Mono) starts behind the licence mediator, then runs one
    // action over route files: Decrypt, Split by region, Split by equipment, Extract timespan (split by time) and
    // Concat, each through 063's RouteConverter as its LogfileConverter calls it; Generate Report writes a workbook of
    // the logs that a folder's transaction log lists. The route files are made here with 056's RouteStore.
    [Collection("DomainResolver")]
    public class RouteUtilityTests : IDisposable
    {
        private static readonly DateTime Start = new DateTime(2026, 3, 1, 12, 0, 0, DateTimeKind.Utc);
        private readonly string folder = Path.Combine(Path.GetTempPath(), "RouteUtilityTests" + Guid.NewGuid().ToString("N"));
        private readonly string output;
        private readonly DomainResolver resolver = new DomainResolver();

        public RouteUtilityTests()
        {
            output = Directory.CreateDirectory(Path.Combine(folder, "out")).FullName;
            // The domain objects of the program's own configuration (its data contract surrogate), as its
            // DomainResolver loads them at start, over the surrogates of the types a route's parts hold. No built part
            // registers the post-processing label manager that a service provider's information asks for: none here.
            ConfigurationLoader.LoadConfiguration(resolver.Container, typeof(Capability).Assembly.Location + ".config", "domainObjectConfiguration", "DomainObjects");
            resolver.Container.RegisterInstance<SurrogateResolver>("IdentityRepository", new TestSurrogates(typeof(Identity)));
            resolver.Container.RegisterInstance<SurrogateResolver>("DataModel", new TestSurrogates(typeof(UtcTime)));
            resolver.Container.RegisterInstance<SurrogateResolver>("Probe", new TestSurrogates(null));
            resolver.Container.RegisterInstance<IPostProcessingLabelManager>(null);
        }

        public void Dispose()
        {
            resolver.Dispose();
            Directory.Delete(folder, true);
        }

        [Fact]
        public void TheProgramStartsBehindAMediatorThatGrantsNoLicenceSoConcatIsNotOffered()
        {
            string challenge = null;
            IMediatorFacade mediator = NORRIRA.Mediator.Facade.Mediator.Create(MediatorArgs.Create(
                (phrase1, passTwo) =>
                {
                    // MainWindow.CreationProcedure: the program answers the challenge through the Authenticator.
                    challenge = phrase1;
                    string token = string.Empty;
                    using (var authenticator = new Authenticator())
                    {
                        passTwo(authenticator.InitPass2(phrase1, out token) ? token : string.Empty);
                    }
                },
                Capability.Create(), new Version(1, 0), MediatorCallback.Create(), MediatorServiceArgs.Create(true, false, null, false, false),
                resolver, MediatorArgs.Provider.Primary));

            Assert.NotNull(mediator);
            Assert.False(string.IsNullOrEmpty(challenge));
            Assert.Null(resolver.LicenseProvider.GetLicense(new IdentityRepositoryLicenseTicket(RouteWriter.ConcatTrp, RouteWriter.Family)));
            // MainWindow.CheckPauseLicense offers Concat only when its PauseChecker gets its licence.
            Assert.Throws<LicenseException>(() => new PauseChecker());
        }

        [Fact]
        public void ChosenLogfilesAreCheckedAgainstTheTransactionLogOfTheirFolder()
        {
            Identity listed = Identity.NewIdentity();
            string a = WriteRoute("a.trp", listed);
            string b = WriteRoute("b.trp", Identity.NewIdentity());
            string c = WriteRoute("c.trp", Identity.NewIdentity());
            Directory.CreateDirectory(Path.Combine(folder, "sub"));
            string d = WriteRoute(Path.Combine("sub", "d.trp"), Identity.NewIdentity());
            TransactionLogger.Add(new DirectoryInfo(folder), new Transaction(listed, "a.trp"));
            TransactionLogger.Add(new DirectoryInfo(folder), new Transaction(Identity.NewIdentity(), "b.trp"));

            var logfiles = DirectoryHelper.GetTrpFileInformation(resolver, new Collection<FileSystemInfo> { new DirectoryInfo(folder) }, true)
                .ToDictionary(f => f.File.FullName);

            Assert.Equal(new[] { a, b, c, d }.OrderBy(f => f), logfiles.Keys.OrderBy(f => f));
            Assert.True(logfiles[a].Validated && logfiles[a].ValidationResult);
            Assert.Equal(string.Empty, logfiles[a].ValidationMessage);
            Assert.True(logfiles[b].Validated && !logfiles[b].ValidationResult);
            Assert.Equal(NORRIRA.RouteUtility.Properties.Resources.IdentityMismatchError, logfiles[b].ValidationMessage);
            Assert.False(logfiles[c].Validated);

            // With the folder structure kept, a file's output lies where it lay under the chosen folder, and the
            // transaction log goes beside the outputs of the files it lists.
            Assert.Equal(Path.Combine(output, "sub", "d.trp"), logfiles[d].GetOutputFile(output, true).FullName);
            Assert.Equal(Path.Combine(output, "d.trp"), logfiles[d].GetOutputFile(output, false).FullName);
            DecryptUtilityHelper.CopyTrlFilesToOutputFolder(new DirectoryInfo(output), logfiles.Values.ToList().AsReadOnly(), new List<string>(), true);
            Assert.True(File.Exists(Path.Combine(output, "LogFiles.trl")));
        }

        [Fact]
        public void DecryptStopsAtTheEncryptionLicenceOfTheLogs()
        {
            string file = WriteRoute("drive.trp", Identity.NewIdentity());
            string decrypted = Path.Combine(output, "drive.trp");

            Assert.Equal(string.Empty, DecryptUtilityHelper.VerifyLogfileCanBeOpened(file));

            // 056's encryption key maker (a stand-in) refuses the licence to open a channel's log, so the copy is undone.
            Assert.Equal("License open failed.", RouteConverter.DecryptLogfile(file, decrypted, new ManualResetEvent(false), p => { }, p => { }, resolver.DataContractSurrogate));
            Assert.False(File.Exists(decrypted));
        }

        [Fact]
        public void SplitByEquipmentWritesARouteFileForEachServiceProvider()
        {
            Identity identity = Identity.NewIdentity();
            string file = WriteRoute("p0_Oslo_p2_Walk_p4_p5.trp", identity);

            Assert.Equal(string.Empty, RouteConverter.SplitByServiceProvider(file, new DirectoryInfo(output), p => { }, p => { }, resolver.Container, resolver.DataContractSurrogate));

            // LogfileConverter finds (and overwrites) a split's files by this mask.
            string split = Directory.GetFiles(output, "p0_Oslo_p2_Walk_p4_p5_EQ*").Single();
            using (var store = RouteStore.Open(split, false))
            {
                Content content;
                using (var stream = store.GetStream(PartDescriptors.ContentPartDescriptor))
                {
                    content = Content.Create(stream, resolver.DataContractSurrogate);
                }

                Assert.Equal(new[] { identity }, content.ExtractionIdentities);
                Assert.Equal(RouteStatus.SplitByServiceProvider, content.Status);
                Assert.Equal(new[] { 0, 1, 2 }, ReadLog(store).Select(f => (int)f.Data.ToArray()[0]));
            }
        }

        [Fact]
        public void SplitByRegionAndTimeAndConcatStopAtTheRoutesLicence()
        {
            string file = WriteRoute("drive.trp", Identity.NewIdentity());
            string second = WriteRoute("next.trp", Identity.NewIdentity());
            string regionFile = Path.Combine(folder, "regions.gpx");
            using (var stream = File.Create(regionFile))
            {
                new GpxWriter(WaypointType.Route).Write(new Points("North", 59.0, 17.0, 60.0, 17.0, 60.0, 19.0, 59.0, 19.0), stream);
            }

            GeographicalRegionContainer regions = RouteConverter.CreateRegionsFromGpxFile(regionFile);
            Assert.Equal(string.Empty, regions.ErrorMessage);
            Assert.Equal("North", regions.GeographicalRegionSet.Regions.Single().Name);
            // The time range that Extract Timespan offers is the route's.
            Time range = RouteHelper.GetStartStopTime(file, resolver.DataContractSurrogate, resolver.Container);
            Assert.Equal(Start, range.StartTime.Time);
            Assert.Equal(Start.AddMinutes(30), range.StopTime.Time);

            // Each copies the route and then opens the copy as a modifiable route, whose licence 349 refuses.
            Assert.Throws<LicenseException>(() => RouteConverter.SplitLogfileByRegions(file, new DirectoryInfo(output), regionFile, regions,
                RegionSplitFileNamingScheme.OriginalFilenameFirst, p => { }, p => { }, resolver.Container, resolver.DataContractSurrogate));
            Assert.Throws<LicenseException>(() => RouteConverter.ExtractTimespan(file, new DirectoryInfo(output), range.StartTime, range.StopTime,
                p => { }, p => { }, resolver.Container, resolver.DataContractSurrogate));
            var concat = Assert.Throws<AggregateException>(() => RouteConverter.ConcatenateAsync(new[] { file, second }, output, resolver.Container,
                new Progress<RouteConcatProgress>(p => { }), CancellationToken.None).Result);
            Assert.IsType<LicenseException>(concat.InnerException);
        }

        [Fact]
        public void TheReportWorkbookListsTheMissingAdditionalAndWronglyNamedLogs()
        {
            Identity present = Identity.NewIdentity();
            WriteRoute("01_Oslo_x_Walk_1_a.trp", present);
            WriteRoute("02_Bergen_x_Drive_2_b.trp", Identity.NewIdentity());
            WriteRoute("unnamed.trp", Identity.NewIdentity());
            TransactionLogger.Add(new DirectoryInfo(folder), new Transaction(present, "01_Oslo_x_Walk_1_a.trp"));
            TransactionLogger.Add(new DirectoryInfo(folder), new Transaction(Identity.NewIdentity(), "03_Oslo_x_Walk_3_c.trp"));
            string workbook = Path.Combine(output, "report.xlsx");

            Report.CreateSpreadsheetWorkbook(workbook, ReportHelper.GenerateReportData(resolver, folder));

            using (SpreadsheetDocument document = SpreadsheetDocument.Open(workbook, false))
            {
                WorkbookPart part = document.WorkbookPart;
                Func<string, string[][]> rows = name =>
                {
                    Sheet sheet = part.Workbook.Sheets.Elements<Sheet>().Single(s => s.Name == name);
                    return ((WorksheetPart)part.GetPartById(sheet.Id)).Worksheet.GetFirstChild<SheetData>().Elements<Row>()
                        .Select(r => r.Elements<Cell>().Select(c => c.CellValue.Text).ToArray()).ToArray();
                };

                Assert.Equal(new[] { "Summary", "Missing logs", "Additional logs", "Invalid logfile names" }, part.Workbook.Sheets.Elements<Sheet>().Select(s => s.Name.Value));
                Assert.Equal(new[] { "Oslo", "Walk", string.Empty, "1--2", "2", string.Empty, string.Empty, "03_Oslo_x_Walk_3_c.trp" }, rows("Missing logs")[1]);
                string[] additional = rows("Additional logs")[1];
                Assert.Equal(new[] { "Bergen", "Drive" }, additional.Take(2));
                Assert.Equal(new[] { "00:30:00", "02_Bergen_x_Drive_2_b.trp" }, additional.Skip(4));
                Assert.Equal(new[] { "unnamed.trp" }, rows("Invalid logfile names")[1]);
                Assert.Equal(new[] { "Oslo", "Walk", Start.ToShortDateString(), "2", "1" }, rows("Summary")[1]);
            }
        }

        // A route file as the measuring program leaves it: content (identity, probe, half an hour from Start), system
        // information, one service provider labelled EQ1 with a channel of three messages, and a track.
        private string WriteRoute(string name, Identity identity)
        {
            string file = Path.Combine(folder, name);
            using (var store = RouteStore.Create(file))
            {
                var content = new Content(resolver.Container, identity) { ProbeDescriptor = new Probe(), Time = new Time(new UtcTime(Start), new UtcTime(Start.AddMinutes(30))) };
                using (var stream = store.GetStream(PartDescriptors.ContentPartDescriptor))
                {
                    DataContractSurrogateSerializer.Serialize<Content>(content, stream, resolver.DataContractSurrogate);
                }

                WriteText(store.GetStream(PartDescriptors.SystemInformationPartDescriptor), "<system/>");
                // The information parts as their surrogates write them (Mono writes an identity-valued property under
                // a type name that it cannot read back, so only plain values are written).
                WriteText(store.GetStream(PartDescriptors.SpecificServiceProviderPartDescriptor("R1")), Information("ServiceProviderInformation", "Label", "string", "EQ1"));
                WriteText(store.GetStream(PartDescriptors.SpecificServiceProviderServicePartDescriptor("R1")), "<service/>");
                WriteText(store.GetStream(PartDescriptors.SpecificServiceProviderChannelPartDescriptor("R1", "SPCI.1")), Information("ServiceProviderChannelInformation", "ElementCount", "int", "3"));
                using (var writer = new FrameStreamWriter(store.GetStream(PartDescriptors.SpecificServiceProviderChannelLogPartDescriptor("R1", "SPCI.1"))))
                {
                    for (int i = 0; i < 3; i++)
                    {
                        var frame = new DataFrame(MessageIdentity.FrameStreamWriterResume, new UtcTime(Start.AddSeconds(i)), 1);
                        frame.Data.GetInternalData()[0] = (byte)i;
                        writer.WriteFrame(frame);
                    }
                }

                new GpxWriter(WaypointType.Track).Write(new Points("drive", 59.5, 18.0, 59.5, 18.1), store.GetStream(PartDescriptors.SpecificWaypointTrackPartDescriptor("application/xml")));
            }

            return file;
        }

        private static string Information(string contract, string property, string type, string value)
        {
            return "<" + contract + " xmlns=\"http://schemas.example/NORRIRA/datacollection/serialization\" xmlns:i=\"http://www.w3.org/2001/XMLSchema-instance\">" +
                "<Properties xmlns:a=\"http://schemas.ascom.com/NORRIRA/datacollection/serialization\"><a:Property><a:Name>" + property + "</a:Name>" +
                "<a:Value i:type=\"b:" + type + "\" xmlns:b=\"http://www.w3.org/2001/XMLSchema\">" + value + "</a:Value></a:Property></Properties>" +
                (contract.Contains("Channel") ? "<Categories/>" : string.Empty) + "</" + contract + ">";
        }

        private static IEnumerable<DataFrame> ReadLog(RouteStore store)
        {
            var reader = new FrameStreamReader(store.GetStream(PartDescriptors.SpecificServiceProviderChannelLogPartDescriptor("R1", "SPCI.1")), ProducerIdentity.None, TimeZoneInfo.Utc, "log");
            for (var frame = (DataFrame)reader.ReadNextFrame(); frame != null; frame = (DataFrame)reader.ReadNextFrame())
            {
                yield return frame;
            }
        }

        private static void WriteText(Stream stream, string text)
        {
            using (stream)
            {
                byte[] bytes = Encoding.UTF8.GetBytes(text);
                stream.Write(bytes, 0, bytes.Length);
            }
        }

        // MainWindow's PauseChecker: Concat is offered when this gets its licence.
        [IdentityRepositoryLicense(RouteWriter.PauseTrpString, RouteWriter.FamilyString)]
        [LicenseProvider(typeof(NORRIRA.Domain.License.LicenseProvider))]
        private sealed class PauseChecker
        {
            public PauseChecker()
            {
                using (NORRIRA.Domain.License.LicenseManager.GetLicense(this))
                {
                }
            }
        }

        private sealed class Points : IWaypointSet, IWaypointGroup
        {
            private readonly IWaypoint[] waypoints;

            public Points(string name, params double[] latitudeLongitude)
            {
                Name = name;
                waypoints = Enumerable.Range(0, latitudeLongitude.Length / 2)
                    .Select(i => (IWaypoint)new Waypoint(new GeographicalPosition(new Latitude(latitudeLongitude[2 * i]), new Longitude(latitudeLongitude[(2 * i) + 1])),
                        Identity.NewIdentity(), new UtcTime(Start.AddSeconds(i))))
                    .ToArray();
            }

            public IEnumerable<IWaypointGroup> WaypointGroups { get { return new IWaypointGroup[] { this }; } }

            public string Name { get; private set; }

            public IEnumerable<IWaypoint> Waypoints { get { return waypoints; } }
        }

        // The surrogates of an assembly's types, or (for null) of the probe below only.
        private sealed class TestSurrogates : SurrogateResolver
        {
            private readonly bool probe;

            public TestSurrogates(Type inAssembly)
                : base((inAssembly ?? typeof(Probe)).Assembly)
            {
                probe = inAssembly == null;
            }

            public override IDictionary<Type, Type> Surrogates
            {
                get { return probe ? new Dictionary<Type, Type> { { typeof(Probe), typeof(ProbeSurrogate) } } : base.Surrogates; }
            }
        }

        // The probe a route's content names (159's ProbeDescriptor is not in the build).
        private sealed class Probe : IProbeDescriptor
        {
            public string Name { get { return "Probe"; } }
            public string Company { get { return "Test"; } }
            public string Family { get { return "Test"; } }
            public ProbeIdentity ProbeIdentity { get { return default(ProbeIdentity); } }
            public Version Version { get { return new Version(1, 0); } }
            public Version FileVersion { get { return Version; } }
            public string Subsystem { get { return string.Empty; } }
            public string RecurringIdentity { get { return "1"; } }
            public string ChassisIdentity { get { return string.Empty; } }
        }

        [DataContract(Name = "RouteUtilityTestProbe", Namespace = "urn:program-tests")]
        private sealed class ProbeSurrogate : IDeserializedObject
        {
            public ProbeSurrogate(Probe probe)
            {
            }

            public object RealObject { get { return new Probe(); } }
        }
    }
}
