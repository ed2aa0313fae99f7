using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.Domain.Decoder;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using Xunit;

namespace Program.Tests
{
    // The small vendor refinement parts (353 DRT, ...): a vendor message decoded by the vendor's identification decoder is
    // composed into information elements by the vendor's composer resolver through 055's composer group resolver (as
    // LgHiSiliconMelvovoViaModuleTests), both registered by the vendor's service provider module, which the program's domain finds.
    [Collection("DomainResolver")]
    public class SmallVendorRefinementTests
    {
        // The composers take their generation from the program's configuration (examples/Host/App.config), read once
        // per domain: one domain that takes it.
        private static readonly Lazy<AppDomain> Domain = new Lazy<AppDomain>(() => HostTests.ProgramDomain("SmallVendorRefinementTests"));

        private static string Run(CrossAppDomainDelegate compose)
        {
            lock (Domain)
            {
                Domain.Value.DoCallBack(compose);
                return (string)Domain.Value.GetData("Composed");
            }
        }

        // In the test domain: the domain set up from the program's folder (its locator finds the vendor's module, which
        // registers its identification decoder and composer resolver, and 311's); identifies each frame in turn through
        // the domain's message identification manager, composes its message with the composers of the producer and of
        // the information element producer (as 055's provider joins them), and keeps what they compose as
        // "identity=value" texts, a frame's sorted and the frames' parted by "|" (311's container identity composer gives
        // each message's identity).
        private static void Compose(ProducerIdentity producer, params byte[][] frames)
        {
            using (var domain = new NORRIRA.Domain.DomainResolver())
            {
                var composed = new List<string>();
                IComposerGroupAggregator refinement = domain.ComposerGroupResolver.GetComposers(Identity.Empty, producer, ProducerIdentity.InformationElement);
                refinement.Activate(new ProviderCompoundIdentity(Identity.NewIdentity(), Identity.NewIdentity()), result => composed.Add(
                    string.Join(";", result.ProducerResult.Select(ie => Text(ie) ?? ie.Identity + "=" + ie).OrderBy(text => text, StringComparer.Ordinal))));
                foreach (byte[] bytes in frames)
                {
                    Frame frame = Frame.CreateFromBytes(producer, MessageIdentity.None, 0, UtcTime.Now, FrameType.DataFrame, bytes);
                    Message message = domain.MessageIdentificationManager.GetIdentifiers(producer)
                        .Select(identifier => identifier.IdentifyMessage(frame)).First(m => m != null);
                    refinement.Compose(new ComposerGroupContainer(message));
                }
                AppDomain.CurrentDomain.SetData("Composed", string.Join("|", composed));
            }
        }

        // 353: a DRT GPS information report on the position channel (header: version, direction, protocol, opcode 0x0101
        // little endian; then latitude, longitude, altitude, satellites, HDOP, status 1 = locked, UTC, speed, heading)
        // gives the position, the heading, the number of satellites and the speed (30 mph = 48.28 km/h).
        [Fact]
        public void DrtResolverComposesThePositionOfAGpsInformationReport()
        {
            Assert.Equal("Altitude=;ContainerIdentity=GpsInformation;GeographicalPosition=57.50000000° N 11.25000000° E 40.00;Heading=90.0000°;"
                + "Latitude=57° 30' 0.00000000\" (N);Longitude=11° 15' 0.00000000\" (E);NumberOfSatellites=7;PositionValid=;Speed=48.28", Run(ComposeDrt));
        }

        private static void ComposeDrt()
        {
            var stream = new MemoryStream();
            var writer = new BinaryWriter(stream);
            writer.Write(new byte[] { 0, 0, 0x01, 0x01 });
            writer.Write(57.5); writer.Write(11.25); writer.Write(40.0); writer.Write((ushort)7); writer.Write(1.5);
            writer.Write((byte)1); writer.Write(1000u); writer.Write(30.0); writer.Write(90.0);
            writer.Flush();
            Compose(ProducerIdentity.DrtPosition, stream.ToArray());
        }

        // 353's scan composers on 158's messages, in the scanner's channel: a start RSSI scan v2 (opcode 0x107) of task 3 in
        // the band 353 names 115011 (band 1), channels 300 and 350 at 2140 and 2145 MHz, composes nothing; its RSSI scan
        // data v2 (0x108) gives the RSSI scan of both channels, the stop RSSI scan of task 3 (0x105) takes it out of
        // context; then an LTE measurement report (0x210) of channel 300 gives the cell scan of cell 31 (PCI 1, group 10),
        // from which 311's scanned LTE composers make their elements (among them the scanned cell, EARFCN index 1 and cell
        // index 1, and the EARFCN, index 1), and by those the RSRP and RSRQ diversity of the report's cell (one receiver,
        // transmit ports 1 and 2).
        [Fact]
        public void DrtResolverComposesRssiScansAndLteMeasurementsOfTheScanner()
        {
            Assert.Equal("ContainerIdentity=DrtStartRssiScanVersion2|ContainerIdentity=DrtRssiScanDataVersion2;EpsRssiScan=3:300 2140 -75.50 IBand1/350 2145 -80.25 IBand1"
                + "|ContainerIdentity=StopRssiScan;EpsRssiScan=out|ContainerIdentity=LteMeasurementData;EpsCellScan=300:31 -85.5;EpsScannedCarrierFrequencyOffset=;"
                + "EpsScannedCellIdentity=[1, 1] 31;EpsScannedChannelRssi=;EpsScannedDelaySpread=;EpsScannedDuplexMode=;EpsScannedEarfcn=1 300;EpsScannedPschRp=;"
                + "EpsScannedRsrpDiversity=[1, 1, 1, 1] -86.0/[1, 1, 1, 2] -87.0;EpsScannedRsrqDiversity=[1, 1, 1, 1] -10.0/[1, 1, 1, 2] -11.0",
                Run(ComposeDrtScans));
        }

        private static void ComposeDrtScans()
        {
            byte[] start = DrtFrame(0x107, w =>
            {
                w.Write((ushort)3);
                foreach (string text in new[] { "115011", "FrequencyVector", "Noise", "NoLogging" })
                {
                    w.Write(System.Text.Encoding.ASCII.GetBytes(text + "\0"));
                }
                w.Write((ushort)2); w.Write((ushort)300); w.Write(2140000f); w.Write((ushort)350); w.Write(2145000f);
                w.Write(System.Text.Encoding.ASCII.GetBytes("1250\0"));
            });
            // Each record: timestamp, status, frequency (kHz, a 32-bit float), RSSI in hundredths of a dBm.
            byte[] data = DrtFrame(0x108, w =>
            {
                w.Write((ushort)3); w.Write((ushort)2);
                w.Write(0UL); w.Write((ushort)0); w.Write(2140000f); w.Write(-7550);
                w.Write(0UL); w.Write((ushort)0); w.Write(2145000f); w.Write(-8025);
            });
            byte[] stop = DrtFrame(0x105, w => w.Write((ushort)3));
            // The record: timestamp, status, channel, six enable flags, bandwidth, ports, TDD, ECP, PSCH detected, PCI, PCI
            // group, time offset, PSCH, SSCH and BCH RSSI, RSRP, its count and ports, RSRQ, its count and ports, SCH and RS
            // CINR, CFO, no BCH data, SCH RQ; values in hundredths.
            byte[] lte = DrtFrame(0x210, w =>
            {
                w.Write((ushort)4); w.Write((ushort)1);
                w.Write(0UL); w.Write((ushort)0); w.Write((ushort)300); w.Write(new byte[] { 1, 1, 1, 1, 1, 0 });
                w.Write(20000u); w.Write((ushort)2); w.Write((byte)0); w.Write((byte)0); w.Write((byte)1); w.Write((ushort)1); w.Write((ushort)10);
                w.Write(0); w.Write(-8000); w.Write(-8100); w.Write(-7900);
                w.Write(-8550); w.Write((ushort)2); w.Write(-8600); w.Write(-8700);
                w.Write(-1050); w.Write((ushort)2); w.Write(-1000); w.Write(-1100);
                w.Write(1200); w.Write(1300); w.Write(0); w.Write((ushort)0); w.Write(-900);
            });
            Compose(ProducerIdentity.DRT, start, data, stop, lte);
        }

        // The scans as texts: an RSSI scan's task, then each channel's EARFCN, frequency (MHz), RSSI (dBm) and band; 311's
        // scanned elements each key (a multidimensional one as its coordinates) and its value; a cell scan as the Caltavel
        // tests write it.
        private static string Text(NORRIRA.Domain.Refinement.InformationElement ie)
        {
            var rssi = ie as NORRIRA.InformationElement.EpsRssiScan;
            if (rssi != null)
            {
                return "EpsRssiScan=" + (!rssi.InContext ? "out" : string.Join(",", rssi.Value.Select(scan => scan.TaskId + ":" + string.Join("/",
                    scan.DataBlocks.OrderBy(item => item.Frequency.Hertz).Select(item => item.Channel.ToInt32() + " " + item.Frequency.Megahertz + " "
                        + item.Rssi.ToDouble().Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) + " " + item.Band)))));
            }
            if (new[] { InformationElementIdentity.EpsScannedCellIdentity, InformationElementIdentity.EpsScannedEarfcn,
                InformationElementIdentity.EpsScannedRsrpDiversity, InformationElementIdentity.EpsScannedRsrqDiversity }.Contains(ie.Identity))
            {
                return ie.Identity + "=" + string.Join("/", ie.PossibleKeys.Select(key => (ie.IsMultidimensional ? ie.GetKeyName(key) : key.ToString())
                    + " " + (ie.ToInt32(key)?.ToString() ?? ie.ToDouble(key)?.ToString("0.0", System.Globalization.CultureInfo.InvariantCulture))));
            }
            return CaltavelRefinementTests.Text(ie);
        }

        // A DRT frame: header version and direction, protocol, the opcode little endian, then the body.
        private static byte[] DrtFrame(ushort opcode, Action<BinaryWriter> body)
        {
            var stream = new MemoryStream();
            var writer = new BinaryWriter(stream);
            writer.Write((byte)0); writer.Write((byte)0); writer.Write(opcode);
            body(writer);
            writer.Flush();
            return stream.ToArray();
        }
    }
}
