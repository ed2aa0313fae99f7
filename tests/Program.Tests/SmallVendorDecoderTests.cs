using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Microsoft.Practices.Unity;
using NORRIRA.DataModel;
using NORRIRA.Domain.Decoder;
using NORRIRA.IdentityRepository;
using Xunit;
using IdentificationDecoder = NORRIRA.Decoder.Framework.MessageIdentification.Decoder;

namespace Program.Tests
{
    // The message decoders of six vendors on 215, registered by name as their service-provider modules register them:
    // 146 Altair (text trace lines), 113 Melvovo (099's frames), 198 Pelrebex (the log frames 221 hands on), 234 Garterio
    // (164's frames), 301 Caltavel (scan receiver packets) and 031 Rohde & Schwarz (015's frames).
    public class SmallVendorDecoderTests
    {
        static Message Identify<TDecoder>(ProducerIdentity producer, MessageIdentity identity, FrameType type, byte[] bytes)
            where TDecoder : IdentificationDecoder
        {
            var container = new UnityContainer();
            new NORRIRA.Decoder.Framework.DomainModule().InitModule(container);
            new SmallDecoderModule(c => c.RegisterType<IdentificationDecoder, TDecoder>(typeof(TDecoder).Name), null).InitModule(container);
            Frame frame = Frame.CreateFromBytes(producer, identity, 0, UtcTime.Now, type, bytes);
            return container.Resolve<IMessageIdentificationManager>().GetIdentifiers(producer)
                .Select(identifier => identifier.IdentifyMessage(frame)).FirstOrDefault(m => m != null);
        }

        static Message IdentifyData<TDecoder>(ProducerIdentity producer, byte[] bytes) where TDecoder : IdentificationDecoder
        {
            return Identify<TDecoder>(producer, MessageIdentity.None, FrameType.DataFrame, bytes);
        }

        static byte[] ObjectFrameBytes(Action<BinaryWriter> body)
        {
            var stream = new MemoryStream();
            var writer = new BinaryWriter(stream);
            ObjectFrameSerializationHelper.Serialize(writer, new Version(1, 0));
            body(writer);
            writer.Flush();
            return stream.ToArray();
        }

        // Altair: header byte (text trace, not a log), version 1, the line's message id 327680 (little endian), the line.
        static byte[] AltairUplinkSchedulingLine(string line)
        {
            return new byte[] { 0x00, 1, 0x00, 0x00, 0x05, 0x00 }.Concat(Encoding.ASCII.GetBytes(line)).ToArray();
        }

        // Caltavel: direction, addresses, length, message set 1 and type 1 (query active modules response), then the
        // error code and the module mask (little endian).
        static readonly byte[] CaltavelActiveModules = { 0, 0, 0, 0, 0, 4, 0, 1, 0, 1, 0, 0, 0, 0x05, 0x00 };

        // Pelrebex, as 221 hands the phone's log bytes on: its response header byte (0), then the DTM frame: protocol
        // version 0, extended frame id 4 (DM frame), sequence, content length, FCS; the lead-in (frame length, GPRS ticks,
        // GPRS and UMTS frame numbers, trace sequence); the lead-out (sender, receiver process 9, state, signal 11
        // (RRC state request), flags without the reduction bit); the request: UARFCN 10700 and scrambling code 311
        // (little endian), found-expected-cell, barred, wait timer, a spare byte, the RRC state (4, idle).
        static readonly byte[] PelrebexRrcStateRequest =
        {
            0, 0, 4, 1, 0, 37, 0,
            0, 37, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0,
            3, 0, 9, 0, 0, 0, 0, 11, 0, 0,
            0xCC, 0x29, 0x37, 0x01, 1, 0, 5, 0, 4, 0, 0, 0,
        };

        // Melvovo: the Melvovo header, the report at item version 1.1: no serving cell, one neighbour (version bytes,
        // EARFCN and PCI, version bytes, RSRP and RSRQ).
        static readonly byte[] MelvovoCellMeasurements = ObjectFrameBytes(w =>
        {
            w.Write((byte)1); w.Write((byte)0);
            w.Write((byte)1); w.Write((byte)1);
            w.Write(false);
            w.Write(1);
            w.Write((byte)1); w.Write((byte)0);
            w.Write((byte)1); w.Write((byte)0); w.Write(1300u); w.Write(7u);
            w.Write((byte)1); w.Write((byte)0); w.Write(-101); w.Write(-14);
        });

        // Garterio: the Garterio frame's version bytes, the common response properties (version, scan id, device id,
        // scan number) and the raw data list (version, count; per item version, frequency, RSSI values), under the
        // identity 164's frame carries.
        static readonly byte[] GarterioRawRssi = ObjectFrameBytes(w =>
        {
            w.Write((byte)1); w.Write((byte)0);
            w.Write((byte)1); w.Write((byte)0); w.Write(5); w.Write(2); w.Write(77);
            w.Write((byte)1); w.Write((byte)0); w.Write(1);
            w.Write((byte)1); w.Write((byte)0); w.Write(1850000); w.Write(1);
            w.Write(-71.5f);
        });
        static readonly MessageIdentity GarterioRawIdentity = new NORRIRA.Equipment.Frames.Garterio.Response.RssiRawDataResponseFrame().Identity;

        // Rohde & Schwarz: technology and band direction, timestamp, start and stop frequency, the spectrum values in
        // hundredths of a dBm, marker frequency and values, no measurement rates, under the identity 015's frame carries.
        static readonly byte[] RohdeSchwarzSpectrum = ObjectFrameBytes(w =>
        {
            w.Write(0); w.Write(0); w.Write(1000);
            w.Write(925e6); w.Write(960e6);
            w.Write(2); w.Write((short)-7345); w.Write((short)-8000);
            w.Write(930e6); w.Write(0);
            w.Write(0);
        });
        static readonly MessageIdentity SpectrumIdentity = new NORRIRA.Equipment.Frames.RohdeSchwarz.Spectrum.SpectrumMeasurementResultFrame().Identity;

        [Fact]
        public void AltairUplinkSchedulingTraceLineIsIdentifiedByItsIdAndDecoded()
        {
            var message = IdentifyData<NORRIRA.Decoder.Messages.Altair.AltairMessageIdentificationDecoder>(
                ProducerIdentity.AltairVsMsg, AltairUplinkSchedulingLine("7 1234: 5 RB 0-9, 10 Mcs CW0,27"));

            var line = Assert.IsType<NORRIRA.Decoder.Messages.Altair.AltairUlSchedulingInfoMessage>(message);
            Assert.True(line.TryDecodeMessage());
            Assert.Equal(MessageIdentity.AltairUlSchedulingInfo, line.Identity);
            Assert.Equal(new[] { 7, 1234, 10, 27 }, new[] { line.MsgId, line.Tti, line.Rb, line.Mcs });
            Assert.Equal(NORRIRA.Decoder.Messages.Altair.Enums.TransmissionType.RetransmissionSps, line.Type);
        }

        [Fact]
        public void MelvovoCellMeasurementReportFrameIsIdentifiedAndReadFromItsFrame()
        {
            var message = Identify<NORRIRA.Decoder.Messages.Melvovo.MelvovoMessageIdentificationDecoder>(
                ProducerIdentity.Melvovo, MessageIdentity.MelvovoCellMeasReport, FrameType.ObjectFrame, MelvovoCellMeasurements);

            var report = Assert.IsType<NORRIRA.Decoder.Messages.Melvovo.MelvovoCellMeasReport>(message).CellMeasReport;
            Assert.False(report.ServingValid);
            Assert.Equal(7u, report.Neighbors.Single().Id.Id2);
            Assert.Equal(-101, report.Neighbors.Single().Meas.Meas1);
        }

        [Fact]
        public void PelrebexLogFrameOfADmFrameIsIdentifiedByProcessAndSignalAndDecoded()
        {
            var message = IdentifyData<NORRIRA.Decoder.Messages.Pelrebex.PelrebexMessageIdentificationDecoder>(
                ProducerIdentity.PelrebexGeneric, PelrebexRrcStateRequest);

            var request = Assert.IsType<NORRIRA.Decoder.Messages.Pelrebex.PelrebexRrcStateReq>(message);
            Assert.True(request.TryDecodeMessage());
            Assert.Equal(11, request.LeadOut.SignalId);
            Assert.Equal(10700, request.uarfcn.Uarfcn);
            Assert.Equal(311, request.sc.PrimaryScramblingCode);
            Assert.Equal(NORRIRA.Decoder.Messages.Pelrebex.T_URRC_STATE.E_URRC_STATE_IDLE, request.urrcState);
        }

        [Fact]
        public void GarterioRawRssiResponseFrameIsIdentifiedByTheIdentityItsFrameCarries()
        {
            var message = Identify<NORRIRA.Decoder.Messages.Garterio.GarterioMessageIdentificationDecoder>(
                ProducerIdentity.GarterioScan, GarterioRawIdentity, FrameType.ObjectFrame, GarterioRawRssi);

            var response = Assert.IsType<NORRIRA.Decoder.Messages.Garterio.RssiScanRawDataResponseMessage>(message);
            Assert.Equal(77, response.ScanNumber);
            Assert.Equal(-71.5f, response.CwScanRawDataBlocks.DataList.Single().RSSIs.Single());
        }

        [Fact]
        public void CaltavelActiveModulesResponseIsIdentifiedByMessageSetAndTypeAndDecoded()
        {
            var message = IdentifyData<NORRIRA.Decoder.Messages.Caltavel.CaltavelMessageIdentificationDecoder>(
                ProducerIdentity.CaltavelScanReports, CaltavelActiveModules);

            var response = Assert.IsType<NORRIRA.Decoder.Messages.Caltavel.CaltavelQueryActiveModulesResponse>(message);
            Assert.True(response.TryDecodeMessage());
            Assert.Equal(NORRIRA.Decoder.Messages.Caltavel.CaltavelReturnCodes.CommandProcessedGood, response.errorCode);
            Assert.Equal(5, response.ModuleMask);
            Assert.Equal(1, response.Header.MessageSet);
        }

        [Fact]
        public void RohdeSchwarzSpectrumResultFrameIsIdentifiedAndReadFromItsFrame()
        {
            var message = Identify<NORRIRA.Decoder.Messages.RohdeSchwarz.RohdeSchwarzMessageIdentificationDecoder>(
                ProducerIdentity.RohdeSchwarzScan, SpectrumIdentity, FrameType.ObjectFrame, RohdeSchwarzSpectrum);

            var result = Assert.IsType<NORRIRA.Decoder.Messages.RohdeSchwarz.RohdeSchwarzSpectrumMeasurementResult>(message);
            Assert.Equal(1000, result.Timestamp);
            Assert.Equal(960e6, result.StopFrequency.ToDouble(Unit.Hertz));
            Assert.Equal(new double?[] { -73.45, -80 }, result.SpectrumValues.Select(v => v.ToDouble(Unit.Dbm)));
        }

        public static IEnumerable<object[]> BrokenDataMessages()
        {
            // A trace line that does not match its layout; packets cut before their last field.
            yield return new object[] { "Altair", AltairUplinkSchedulingLine("7 1234 no scheduling here") };
            yield return new object[] { "Caltavel", CaltavelActiveModules.Take(13).ToArray() };
            yield return new object[] { "Pelrebex", PelrebexRrcStateRequest.Take(38).ToArray() };
        }

        [Theory]
        [MemberData(nameof(BrokenDataMessages))]
        public void BrokenMessageIsIdentifiedButNotDecoded(string vendor, byte[] bytes)
        {
            Message message = vendor == "Altair"
                ? IdentifyData<NORRIRA.Decoder.Messages.Altair.AltairMessageIdentificationDecoder>(ProducerIdentity.AltairVsMsg, bytes)
                : vendor == "Caltavel"
                    ? IdentifyData<NORRIRA.Decoder.Messages.Caltavel.CaltavelMessageIdentificationDecoder>(ProducerIdentity.CaltavelScanReports, bytes)
                    : IdentifyData<NORRIRA.Decoder.Messages.Pelrebex.PelrebexMessageIdentificationDecoder>(ProducerIdentity.PelrebexGeneric, bytes);

            var decoded = Assert.IsAssignableFrom<NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage>(message);
            Assert.NotEqual(MessageIdentity.None, decoded.Identity);
            Assert.False(decoded.TryDecodeMessage());
        }

        public static IEnumerable<object[]> CutObjectFrames()
        {
            yield return new object[] { "Melvovo", ProducerIdentity.Melvovo, MessageIdentity.MelvovoCellMeasReport, MelvovoCellMeasurements };
            yield return new object[] { "Garterio", ProducerIdentity.GarterioScan, GarterioRawIdentity, GarterioRawRssi };
            yield return new object[] { "RohdeSchwarz", ProducerIdentity.RohdeSchwarzScan, SpectrumIdentity, RohdeSchwarzSpectrum };
        }

        // A frame cut before its last field fails to be read into the message's frame type, and identification says so.
        [Theory]
        [MemberData(nameof(CutObjectFrames))]
        public void CutObjectFrameIsRefused(string vendor, ProducerIdentity producer, MessageIdentity identity, byte[] bytes)
        {
            byte[] cut = bytes.Take(bytes.Length - 3).ToArray();

            Assert.Throws<EndOfStreamException>(() => vendor == "Melvovo"
                ? Identify<NORRIRA.Decoder.Messages.Melvovo.MelvovoMessageIdentificationDecoder>(producer, identity, FrameType.ObjectFrame, cut)
                : vendor == "Garterio"
                    ? Identify<NORRIRA.Decoder.Messages.Garterio.GarterioMessageIdentificationDecoder>(producer, identity, FrameType.ObjectFrame, cut)
                    : Identify<NORRIRA.Decoder.Messages.RohdeSchwarz.RohdeSchwarzMessageIdentificationDecoder>(producer, identity, FrameType.ObjectFrame, cut));
        }
    }
}
