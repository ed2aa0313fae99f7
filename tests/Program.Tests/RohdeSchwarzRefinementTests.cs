using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Practices.Unity;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Decoder;
using NORRIRA.Domain.Refinement;
using NORRIRA.Equipment.Frames.RohdeSchwarz;
using NORRIRA.Equipment.Frames.RohdeSchwarz.Lte;
using NORRIRA.Equipment.Frames.RohdeSchwarz.Shared;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using Xunit;
using IE = NORRIRA.InformationElement;

namespace Program.Tests
{
    // The Rohde & Schwarz refinement part 097: scanner messages (031's messages over 015's frames) identified by the
    // decoder 350's module registers are composed into information elements by the composer resolver the same module
    // registers ("TSmxcompos"), through 055's composer group resolver (as NokiaPctelRefinementTests).
    public class RohdeSchwarzRefinementTests
    {
        // The composers take their generation from the program's configuration (examples/Host/App.config), read once
        // per domain: one domain that takes it.
        private static readonly Lazy<AppDomain> Domain = new Lazy<AppDomain>(() => HostTests.ProgramDomain("RohdeSchwarzRefinementTests"));

        private static string[] Run(CrossAppDomainDelegate compose)
        {
            lock (Domain)
            {
                Domain.Value.DoCallBack(compose);
                return (string[])Domain.Value.GetData("Composed");
            }
        }

        // In the test domain: identifies each frame with the decoders 350's module registers, composes the messages in
        // turn with the composers of the scanner's producer, and keeps, per message, what they compose (Describe).
        private static void Compose(params Tuple<MessageIdentity, byte[]>[] frames)
        {
            var container = new UnityContainer();
            new NORRIRA.Decoder.Framework.DomainModule().InitModule(container);
            new NORRIRA.Refinement.DomainModule().InitModule(container);
            new NORRIRA.ServiceProvider.RohdeSchwarz.Module().InitModule(container);

            var composed = new List<string>();
            var provider = new ProviderCompoundIdentity(Identity.NewIdentity(), Identity.NewIdentity());
            IComposerGroupAggregator refinement = container.Resolve<IComposerGroupResolver>().GetComposers(Identity.Empty, ProducerIdentity.RohdeSchwarzScan);
            var step = new List<string>();
            refinement.Activate(provider, result => step.AddRange(result.ProducerResult.Select(Describe).Where(text => text != null)));
            foreach (var bytes in frames)
            {
                Frame frame = Frame.CreateFromBytes(ProducerIdentity.RohdeSchwarzScan, bytes.Item1, 0, UtcTime.Now, FrameType.ObjectFrame, bytes.Item2);
                Message message = container.Resolve<IMessageIdentificationManager>().GetIdentifiers(ProducerIdentity.RohdeSchwarzScan)
                    .Select(identifier => identifier.IdentifyMessage(frame)).First(m => m != null);
                step.Clear();
                refinement.Compose(new ComposerGroupContainer(message));
                composed.Add(string.Join(";", step.OrderBy(text => text, StringComparer.Ordinal)));
            }
            AppDomain.CurrentDomain.SetData("Composed", composed.ToArray());
        }

        private static string Describe(NORRIRA.Domain.Refinement.InformationElement element)
        {
            if (!element.InContext)
                return element.GetType().Name + ":out";
            var health = element as IE.EquipmentHealth;
            if (health != null)
                return "EquipmentHealth:" + (int)health.Value;
            var cells = element as IE.EpsCellScan;
            if (cells != null)
                return "EpsCellScan:" + string.Join(",", cells.Value.Select(channel => channel.ScannedEarfcn.ToInt32() + " cells " +
                    string.Join("/", channel.CellIdentities) + " rsrp " + string.Join("/", channel.Rsrp.Select(v => v.Value)) +
                    " rsrq " + string.Join("/", channel.Rsrq.Select(v => v.Value)) + " cinr " + string.Join("/", channel.RsCinr)));
            var spectrum = element as IE.EpsSpectrumScan;
            if (spectrum != null)
                return "EpsSpectrumScan:" + string.Join(",", spectrum.Value.Select(scan => scan.StartFrequency.Hertz + "+" + scan.ResolutionBandWidth.Hertz));
            var gsm = element as IE.GsmScannedSpectrumFrequency;
            if (gsm != null)
                return "GsmScannedSpectrumFrequency:" + string.Join(",", gsm.Value.Select(frequency => frequency.Hertz));
            var antennas = element as IE.EpsMimoScannedNoOfReceiveAntennas;
            if (antennas != null)
                return "EpsMimoScannedNoOfReceiveAntennas:" + string.Join(",", antennas.Value);
            return null;
        }

        private static byte[] ObjectFrameBytes(Version version, Action<BinaryWriter> body)
        {
            var stream = new MemoryStream();
            var writer = new BinaryWriter(stream);
            ObjectFrameSerializationHelper.Serialize(writer, version);
            body(writer);
            writer.Flush();
            return stream.ToArray();
        }

        private static Tuple<MessageIdentity, byte[]> Written(Frame frame, MessageIdentity identity)
        {
            var stream = new MemoryStream();
            frame.WriteFrameData(stream);
            return Tuple.Create(identity, stream.ToArray());
        }

        private static Tuple<MessageIdentity, byte[]> Start(int scanId, int channel)
        {
            var start = new StartSignalScanFrame { ScanId = scanId };
            start.Channels.Add(channel);
            return Written(start, start.Identity);
        }

        private static Tuple<MessageIdentity, byte[]> Status(int errorCode)
        {
            return Written(new StatusFrame { ErrorCode = errorCode, ErrorDescription = "" }, MessageIdentity.RohdeSchwarzStatusInformation);
        }

        // 015's LTE measurement result at version 1.1: channel, timestamp, device time, no narrowband signals, the
        // wideband signals, no MIMO results.
        private static Tuple<MessageIdentity, byte[]> LteResult(int channel, params Action<BinaryWriter>[] wideband)
        {
            return Tuple.Create(MessageIdentity.RohdeSchwarzLteMeasurementResult, ObjectFrameBytes(new Version(1, 1), w =>
            {
                w.Write(channel); w.Write(1000); w.Write(0L);
                w.Write(0);
                w.Write(wideband.Length);
                foreach (var signal in wideband)
                    signal(w);
                w.Write(0);
            }));
        }

        // A wideband signal (item version 1.0): scanner base station 1, the cell, transmit antenna port, front end mask,
        // resource blocks and elements, RSRP and RSRQ (and their noise clipped values) and RS CINR in hundredths, no
        // sub band values.
        private static Action<BinaryWriter> Wideband(int cell, byte port, FrontEnds frontEnd, short rsrp, short rsrq, short cinr)
        {
            return w =>
            {
                w.Write((byte)1); w.Write((byte)0);
                w.Write(1); w.Write(cell); w.Write(port); w.Write((byte)frontEnd); w.Write(6); w.Write(72);
                w.Write(rsrp); w.Write(rsrq); w.Write(rsrp); w.Write(rsrq); w.Write(cinr);
                w.Write(0);
            };
        }

        // A scan announced by a start signal scan on EARFCN 6300, then a wideband result for cell 7: RSRP and RSRQ are
        // the largest of the cell's port 3 entries (-88 dBm of the second front end, -10 dB of the first), RS CINR the
        // largest of its port 1 and 2 entries (15 dB).
        [Fact]
        public void ModuleResolverComposesTheCellScanOfAnAnnouncedLteChannel()
        {
            var composed = Run(ComposeCellScan);

            Assert.Contains("EpsCellScan:6300 cells 7 rsrp -88 rsrq -10 cinr 15", composed[1].Split(';'));
        }

        private static void ComposeCellScan()
        {
            Compose(Start(4, 6300), LteResult(6300,
                Wideband(7, 3, FrontEnds.First, -9000, -1000, 0),
                Wideband(7, 3, FrontEnds.Second, -8800, -1200, 0),
                Wideband(7, 1, FrontEnds.First, -9000, -1000, 1500),
                Wideband(7, 2, FrontEnds.First, -9000, -1000, 1400)));
        }

        // A result on a channel that no start message announced makes no cell scan in context: after EARFCN 6300's
        // scan, a result on 6400 (same cells) puts the cell scan out of context.
        [Fact]
        public void ResultOnAChannelNoStartAnnouncedPutsTheCellScanOutOfContext()
        {
            var composed = Run(ComposeUnannouncedChannel);

            Assert.Contains("EpsCellScan:out", composed[2].Split(';'));
            Assert.DoesNotContain(composed[2].Split(';'), text => text.StartsWith("EpsCellScan:6400", StringComparison.Ordinal));
        }

        private static void ComposeUnannouncedChannel()
        {
            var cell = new[]
            {
                Wideband(7, 3, FrontEnds.First, -9000, -1000, 0),
                Wideband(7, 1, FrontEnds.First, -9000, -1000, 1500),
            };
            Compose(Start(4, 6300), LteResult(6300, cell), LteResult(6400, cell));
        }

        // Status reports: a report without error is healthy; the measurement timeout (error 119) counts as severe only
        // at the third report in a row.
        [Fact]
        public void OnlyTheThirdMeasurementTimeoutInARowMarksTheScannerSevere()
        {
            var composed = Run(ComposeTimeouts);

            Assert.Equal(new[]
            {
                "EquipmentHealth:" + (int)EquipmentHealth.Healthy, "", "", "EquipmentHealth:" + (int)EquipmentHealth.Severe,
            }, composed);
        }

        private static void ComposeTimeouts()
        {
            Compose(Status(0), Status(119), Status(119), Status(119));
        }

        // A report with an error while the scanner is already severe leaves it severe; only a report without error
        // makes it healthy again.
        [Fact]
        public void AnErrorReportWhileSevereDoesNotMarkTheScannerHealthy()
        {
            Assert.Equal(new[] { "EquipmentHealth:" + (int)EquipmentHealth.Severe, "" }, Run(ComposeErrorsWhileSevere));
        }

        private static void ComposeErrorsWhileSevere()
        {
            Compose(Status(5), Status(5));
        }

        // Wideband signals all from the first front end mean one receive antenna for the channel; one from the second
        // front end on another channel adds two (the counts of every channel since the last stop).
        [Fact]
        public void ReceiveAntennasAreTwoOnlyWhereAWidebandSignalCameFromTheSecondFrontEnd()
        {
            var composed = Run(ComposeReceiveAntennas);

            Assert.Contains("EpsMimoScannedNoOfReceiveAntennas:1", composed[0].Split(';'));
            Assert.Contains("EpsMimoScannedNoOfReceiveAntennas:1,2", composed[1].Split(';'));
        }

        private static void ComposeReceiveAntennas()
        {
            Compose(
                LteResult(6300, Wideband(7, 1, FrontEnds.First, -9000, -1000, 1500)),
                LteResult(6400, Wideband(8, 1, FrontEnds.First, -9000, -1000, 1500), Wideband(8, 1, FrontEnds.Second, -9000, -1000, 1500)));
        }

        // An LTE spectrum sweep from 800 to 801 MHz with four values: the scan starts at 800 MHz with bins of
        // 1 MHz / 4 = 250 kHz. A WCDMA sweep is no LTE spectrum scan; a GSM sweep gives the GSM bins, the same way.
        [Fact]
        public void LteAndGsmSpectrumSweepBinWidthIsTheSpanOverTheValueCount()
        {
            var composed = Run(ComposeSpectrum);

            Assert.Equal(new[] { "EpsSpectrumScan:800000000+250000", "", "GsmScannedSpectrumFrequency:800000000,800250000,800500000,800750000" }, composed);
        }

        private static Tuple<MessageIdentity, byte[]> Spectrum(RadioTechnology technology)
        {
            // Technology and band direction, timestamp, start and stop frequency, four values in hundredths of a dBm,
            // marker frequency and no marker values, no measurement rates.
            return Tuple.Create(MessageIdentity.RohdeSchwarzSpectrumMeasurementResult, ObjectFrameBytes(new Version(1, 0), w =>
            {
                w.Write((int)technology); w.Write(0); w.Write(1000);
                w.Write(800e6); w.Write(801e6);
                w.Write(4); w.Write((short)-7345); w.Write((short)-8000); w.Write((short)-8100); w.Write((short)-8200);
                w.Write(800.5e6); w.Write(0);
                w.Write(0);
            }));
        }

        private static void ComposeSpectrum()
        {
            Compose(Spectrum(RadioTechnology.Lte), Spectrum(RadioTechnology.Wcdma), Spectrum(RadioTechnology.Gsm));
        }
    }
}
