using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Microsoft.Practices.Unity;
using NORRIRA.DataModel;
using NORRIRA.Domain.Decoder;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility.CdmaScanning;
using Xunit;

namespace Program.Tests
{
    // 296 Caltavel refinement: scan receiver packets decoded by 301's identification decoder are composed into scan
    // elements by 296's composer resolver through 055's composer group resolver (as SmallVendorRefinementTests), both
    // registered by the Caltavel service provider module.
    public class CaltavelRefinementTests
    {
        // The composers take their generation from the program's configuration (examples/Host/App.config), read once
        // per domain: one domain that takes it.
        private static readonly Lazy<AppDomain> Domain = new Lazy<AppDomain>(() => HostTests.ProgramDomain("CaltavelRefinementTests"));

        // In the test domain: the Caltavel module registers 301's identification decoder and 296's resolver; the packets are
        // identified in turn, each composed with the composers of the scan receiver's producer, the scan elements kept as texts.
        private static string Compose(params byte[][] packets)
        {
            lock (Domain)
            {
                Domain.Value.SetData("Packets", packets);
                Domain.Value.DoCallBack(ComposeInDomain);
                return (string)Domain.Value.GetData("Composed");
            }
        }

        private static void ComposeInDomain()
        {
            var container = new UnityContainer();
            new NORRIRA.Decoder.Framework.DomainModule().InitModule(container);
            new NORRIRA.Refinement.DomainModule().InitModule(container);
            new NORRIRA.ServiceProvider.Caltavel.Module().InitModule(container);

            var composed = new List<string>();
            var provider = new ProviderCompoundIdentity(Identity.NewIdentity(), Identity.NewIdentity());
            IComposerGroupAggregator refinement = container.Resolve<IComposerGroupResolver>().GetComposers(Identity.Empty, ProducerIdentity.CaltavelScanReports);
            refinement.Activate(provider, result => composed.AddRange(result.ProducerResult.Select(Text).Where(text => text != null)));
            foreach (byte[] packet in (byte[][])AppDomain.CurrentDomain.GetData("Packets"))
            {
                Frame frame = Frame.CreateFromBytes(ProducerIdentity.CaltavelScanReports, MessageIdentity.None, 0, UtcTime.Now, FrameType.DataFrame, packet);
                Message message = container.Resolve<IMessageIdentificationManager>().GetIdentifiers(ProducerIdentity.CaltavelScanReports)
                    .Select(identifier => identifier.IdentifyMessage(frame)).First(m => m != null);
                refinement.Compose(new ComposerGroupContainer(message));
            }
            AppDomain.CurrentDomain.SetData("Composed", string.Join(";", composed));
        }

        internal static string Text(object ie)
        {
            var cellScan = ie as EpsCellScan;
            if (cellScan != null)
            {
                return "EpsCellScan=" + (!cellScan.InContext ? "out" : string.Join(",", cellScan.Value.Select(scan =>
                    scan.ScannedEarfcn.ToInt32() + ":" + string.Join("/", scan.CellIdentities.Select((cell, i) =>
                        cell + " " + scan.Rsrp[i].Value.Value.ToString("0.0", CultureInfo.InvariantCulture))))));
            }
            var spectrum = ie as EpsSpectrumScan;
            if (spectrum != null)
            {
                return "EpsSpectrumScan=" + (!spectrum.InContext ? "out" : string.Join(",", spectrum.Value.Select(scan =>
                    scan.ResolutionBandWidth.Hertz + " " + scan.StartFrequency.Hertz + " " + string.Join("/", scan.DataPoints.Select(point =>
                        point.ToDouble(Unit.Decibelmilliwatt).Value.ToString("0.0", CultureInfo.InvariantCulture))))));
            }
            var pilots = ie as CdmaEvdoPilotScan;
            if (pilots != null)
            {
                return "CdmaEvdoPilotScan=" + (!pilots.InContext ? "out" : string.Join(",", pilots.Value.ScannedChannels
                    .Where(channel => channel.ScannedChannelNumber.IsValid)
                    .Select(channel => channel.ScannedChannelNumber.Value + " " + (channel.ScannedBand == CdmaBandClass.BandClass0 ? "BC0" : "other") + " " + string.Join("/", channel.PilotsPn))));
            }
            return null;
        }

        // A packet: direction, the addresses, the length of what follows it, message set 55 and the message type (little
        // endian), then the body.
        private static byte[] Packet(ushort type, Action<BinaryWriter> body)
        {
            var stream = new MemoryStream();
            var writer = new BinaryWriter(stream);
            body(writer);
            writer.Flush();
            byte[] bytes = stream.ToArray();
            return new byte[] { 0, 0x10, 0x01, 0x10, 0x81, (byte)(4 + bytes.Length), 0, 55, 0, (byte)type, 0 }.Concat(bytes).ToArray();
        }

        // LTE cell ID scan report (type 57) of EARFCN 2850: the report head (schema, task, receiver, DSP, reserved, band and
        // its reserved half, technology LTE, scan time, E-UTRA RSSI -70 dBm), the message flag, the channel, the total and
        // reported cell counts; then each cell: ID, Ipss, PSS/SSS/EPSS/ESSS Io, reserved, RSRP of ports 0 and 1 (tenths of a
        // dBm), reserved, RSRQ of ports 0 and 1, reserved, carrier frequency offset, flags, reserved.
        internal static byte[] LteCellIdScanReport(byte flag, ushort total, params short[][] cells)
        {
            return Packet(57, w =>
            {
                w.Write((byte)0); w.Write((byte)1); w.Write((byte)0); w.Write((byte)0); w.Write((byte)0);
                w.Write((ushort)0); w.Write((ushort)0); w.Write((byte)16); w.Write((short)100); w.Write((short)-700);
                w.Write(flag); w.Write((ushort)2850); w.Write(total); w.Write((ushort)cells.Length);
                foreach (short[] cell in cells)
                {
                    w.Write((ushort)cell[0]); w.Write((short)100); w.Write((short)-100); w.Write((short)-110); w.Write((short)-50); w.Write((short)-60);
                    w.Write(0); w.Write(cell[1]); w.Write(cell[2]); w.Write(0); w.Write((short)-95); w.Write((short)-95); w.Write(0);
                    w.Write(10); w.Write((ushort)0); w.Write((ushort)0);
                }
            });
        }

        // Stop scan response (type 35): the return code, 0 = command processed good.
        private static readonly byte[] StopScanResponse = Packet(35, w => w.Write(0));

        // The job: a single-message LTE cell ID scan report gives the cell scan of its channel; the two ports' RSRP
        // (-90 dBm each) are added as power (-87 dBm), a port of -100 dBm with an invalid port (+10 dBm) passes through,
        // and a cell ID beyond 503 is left out.
        [Fact]
        public void ResolverComposesTheCellScanOfAnLteCellIdScanReport()
        {
            Assert.Equal("EpsCellScan=2850:7 -87.0/8 -100.0",
                Compose(LteCellIdScanReport(0, 3, new short[] { 7, -900, -900 }, new short[] { 8, -1000, 300 }, new short[] { 600, -900, -900 })));
        }

        // A report in two messages (flag 1 opens, 2 closes) is composed once, when it closes with the total count (each
        // message's cells replace the channel's, so the element holds the closing message's cell); a series that closes
        // with another count is dropped.
        [Fact]
        public void CellScanSeriesIsComposedOnlyWhenItClosesWithItsTotal()
        {
            Assert.Equal("EpsCellScan=2850:8 -90.0",
                Compose(LteCellIdScanReport(1, 2, new short[] { 7, -900, 300 }), LteCellIdScanReport(2, 2, new short[] { 8, -900, 300 })));
            Assert.Equal("",
                Compose(LteCellIdScanReport(1, 3, new short[] { 7, -900, 300 }), LteCellIdScanReport(2, 3, new short[] { 8, -900, 300 })));
        }

        // A good stop scan response (301's message under the identity 296 reads) takes the cell scan out of context.
        [Fact]
        public void StopScanResponseTakesTheCellScanOutOfContext()
        {
            Assert.Equal("EpsCellScan=2850:7 -90.0;EpsCellScan=out",
                Compose(LteCellIdScanReport(0, 1, new short[] { 7, -900, 300 }), StopScanResponse));
        }

        // Spectrum scan report (type 58): head, band, resolution bandwidth code 1 (30 kHz), technology, options, start and
        // stop frequency (Hz), message flag, total and reported points, the points (tenths of a dBm). The scan is composed
        // when the reported points reach the total.
        private static byte[] SpectrumScanReport(short total, params short[] points)
        {
            return Packet(58, w =>
            {
                w.Write((byte)0); w.Write((byte)2); w.Write((byte)0); w.Write((byte)0); w.Write((ushort)0); w.Write((ushort)0);
                w.Write((byte)1); w.Write((byte)16); w.Write((byte)0); w.Write(2620000000u); w.Write(2620120000u);
                w.Write((byte)0); w.Write(total); w.Write((short)points.Length);
                foreach (short point in points)
                {
                    w.Write(point);
                }
            });
        }

        [Fact]
        public void SpectrumScanIsComposedWhenAllItsPointsAreReported()
        {
            Assert.Equal("EpsSpectrumScan=30000 2620000000 -100.0/-99.5/-98.0/-97.5",
                Compose(SpectrumScanReport(4, -1000, -995), SpectrumScanReport(4, -980, -975)));
        }

        // CDMA PN scan report (type 48) of task 1 on channel 283 in the cellular band (band ID 0, CDMA band class 0): head,
        // scan flags, reserved, RSSI -80 dBm, message flag, channel, total and reported PNs; then each pilot: RSSI, delay,
        // PN, spread, pilot Ec/Io -5 dB, sync Ec/Io, finger count, reserved. A PN beyond 511 is left out.
        [Fact]
        public void CdmaPnScanReportGivesThePilotsOfItsChannelInItsBandClass()
        {
            byte[] report = Packet(48, w =>
            {
                w.Write((byte)0); w.Write((byte)1); w.Write((byte)0); w.Write((byte)0); w.Write((byte)0); w.Write((ushort)0); w.Write((ushort)0);
                w.Write((byte)2); w.Write((byte)0); w.Write((byte)0); w.Write((short)-800); w.Write((byte)0); w.Write((ushort)283);
                w.Write((ushort)2); w.Write((ushort)2);
                foreach (ushort pn in new ushort[] { 120, 600 })
                {
                    w.Write((short)-800); w.Write((short)3); w.Write(pn); w.Write((short)0); w.Write((short)-50); w.Write((short)0); w.Write((short)0); w.Write((short)0);
                }
            });
            Assert.Equal("CdmaEvdoPilotScan=283 BC0 120", Compose(report));
        }
    }
}
