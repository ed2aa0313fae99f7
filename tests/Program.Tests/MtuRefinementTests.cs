using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Practices.Unity;
using NORRIRA.DataModel;
using NORRIRA.Domain.Decoder;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using Xunit;

namespace Program.Tests
{
    // 085 MTU refinement: an MTU GPS report decoded by 044's MTU identification decoder is composed into position elements
    // (the satellites and the fix quality), and an MTU log file header with the call events into AQM session events, by
    // 085's composers through 055's composer group resolver (as SmallVendorRefinementTests), the decoder and the composers'
    // resolver registered by the MTU module.
    public class MtuRefinementTests
    {
        // The composers take their generation from the program's configuration (examples/Host/App.config), read once
        // per domain: one domain that takes it.
        private static readonly Lazy<AppDomain> Domain = new Lazy<AppDomain>(() => HostTests.ProgramDomain("MtuRefinementTests"));

        private static string Run(CrossAppDomainDelegate compose)
        {
            lock (Domain)
            {
                Domain.Value.DoCallBack(compose);
                return (string)Domain.Value.GetData("Composed");
            }
        }

        // In the test domain: registers the MTU module, identifies each frame with the MTU decoder (other inputs are
        // elements), composes the inputs in turn with the composers of the producer, and keeps what each input gives as
        // "element type=value" texts, the inputs' results parted by '|'.
        private static void Compose(ProducerIdentity producer, params object[] inputs)
        {
            var container = new UnityContainer();
            new NORRIRA.Decoder.Framework.DomainModule().InitModule(container);
            new NORRIRA.Refinement.DomainModule().InitModule(container);
            new NORRIRA.ServiceProvider.Mtu.Module().InitModule(container);

            // 044's decoder registers none of the PSQM log producers by which it keys its internal reports (the GPS report
            // by 0x500F): it is asked for by the MTU internal message producer that it registers, and reads each frame by
            // the frame's own producer.
            var decoder = container.Resolve<IMessageIdentificationManager>().GetIdentifiers(ProducerIdentity.MtuInternalMessage)
                .OfType<NORRIRA.Decoder.Messages.Mtu.MtuMessageIdentificationDecoder>().Single();

            var composed = new List<string>();
            var results = new List<string>();
            var provider = new ProviderCompoundIdentity(Identity.NewIdentity(), Identity.NewIdentity());
            IComposerGroupAggregator refinement = container.Resolve<IComposerGroupResolver>().GetComposers(Identity.Empty, producer);
            refinement.Activate(provider, result => composed.AddRange(result.ProducerResult.Select(ie => ie.GetType().Name + "=" + ie)));
            foreach (object input in inputs)
            {
                var bytes = input as byte[];
                refinement.Compose(new ComposerGroupContainer(bytes == null ? (IIdentifiable)input
                    : decoder.IdentifyMessage(Frame.CreateFromBytes(producer, MessageIdentity.None, 0, UtcTime.Now, FrameType.DataFrame, bytes))));
                results.Add(string.Join(";", composed.OrderBy(text => text, StringComparer.Ordinal)));
                composed.Clear();
            }
            AppDomain.CurrentDomain.SetData("Composed", string.Join("|", results));
        }

        // A GPS report of version 2: read time, latitude and longitude (little-endian doubles), the valid position flag,
        // speed (m/s, 14 = 50.4 km/h) and heading (int16), altitude (int32), satellites, PDOP, HDOP and the fix quality code (1 = GPS fix).
        private static byte[] GpsReport(bool valid, byte satellites)
        {
            var stream = new MemoryStream();
            var w = new BinaryWriter(stream);
            w.Write((byte)2); w.Write(1000u); w.Write(57.7); w.Write(11.9); w.Write((byte)(valid ? 1 : 0));
            w.Write((short)14); w.Write((short)270); w.Write(45); w.Write(satellites); w.Write((ushort)12); w.Write((ushort)8);
            w.Write((byte)1);
            w.Flush();
            return stream.ToArray();
        }

        [Fact]
        public void GpsReportIsComposedIntoSatellitesAndQuality()
        {
            Assert.Equal("Altitude=;GeographicalPosition=57.70000000° N 11.90000000° E 45.00;Heading=270.0000°;Latitude=57° 42' 0.00000000\" (N);Longitude=11° 54' 0.00000000\" (E);NumberOfSatellites=9;PositionValid=;QualityIndicator=" + NORRIRA.Business.Positioning.QualityIndicator.GpsFix + ";Speed=50.40", Run(ComposeGpsReport));
        }

        private static void ComposeGpsReport()
        {
            Compose(ProducerIdentity.MtuGps, GpsReport(true, 9));
        }

        // The same report again sends nothing; another satellite count sends the count alone; a report without a valid
        // position puts the count out of context but still sends nothing new for the unchanged quality; a report cut
        // short fails to decode and sends nothing.
        [Fact]
        public void UnchangedValuesAreNotSentAgainAndALostFixOrAFailedDecodeSendNoValue()
        {
            Assert.Equal("Altitude=;GeographicalPosition=57.70000000° N 11.90000000° E 45.00;Heading=270.0000°;Latitude=57° 42' 0.00000000\" (N);Longitude=11° 54' 0.00000000\" (E);NumberOfSatellites=9;PositionValid=;QualityIndicator=" + NORRIRA.Business.Positioning.QualityIndicator.GpsFix
                + ";Speed=50.40||NumberOfSatellites=6|Altitude=;GeographicalPosition=;Heading=;Latitude=;Longitude=;NumberOfSatellites=;PositionInvalid=;Speed=|", Run(ComposeGpsReports));
        }

        private static void ComposeGpsReports()
        {
            Compose(ProducerIdentity.MtuGps, GpsReport(true, 9), GpsReport(true, 9), GpsReport(true, 6), GpsReport(false, 6),
                GpsReport(true, 7).Take(20).ToArray());
        }

        // A log file header: its version, the log file size, the work order and the priority; from version 2 the voice
        // phone number (30 ASCII bytes), the log index, the DTMF time, band, speech, PSQM and the measurement type, the
        // rest (start, stop, area and action) left zero.
        private static byte[] LogFileHeader(byte version, string voicePhone, ushort logIndex)
        {
            var stream = new MemoryStream();
            var w = new BinaryWriter(stream);
            w.Write(version); w.Write(0u); w.Write(4096u); w.Write(11u); w.Write(0u);
            if (version >= 2)
            {
                w.Write(System.Text.Encoding.ASCII.GetBytes(voicePhone.PadRight(30, '\0')));
                w.Write(logIndex); w.Write(3600u); w.Write(new byte[] { 0, 0, 0, 112 }); w.Write(new byte[96]);
            }
            w.Flush();
            return stream.ToArray();
        }

        // Call events before any header give nothing; after a header, the call's start and end give the session start
        // and the session's completion with the header's phone number and log index; a header without either keeps them.
        [Fact]
        public void AqmSessionsCarryTheLatestUsableLogFileHeader()
        {
            string[] composed = Run(ComposeAqmSessions).Split('|');
            Assert.Equal(new[] { "", "", "AqmSessionStart=" }, composed.Take(3));
            Assert.StartsWith("AqmSessionComplete=PhoneNumber: '0701234567'", composed[3]);
            Assert.Contains("LogIndex: 7", composed[3]);
            Assert.Contains("01:00:00", composed[3]); // the DTMF time, 3600 s after midnight of the header's day
            Assert.Equal("", composed[4]);
            Assert.StartsWith("AqmSessionFailure=PhoneNumber: '0701234567'", composed[5]);
            Assert.Contains("LogIndex: 7", composed[5]);
        }

        private static void ComposeAqmSessions()
        {
            var provider = new ProviderCompoundIdentity(Identity.NewIdentity(), Identity.NewIdentity());
            Compose(ProducerIdentity.MtuUnit,
                new NORRIRA.InformationElement.CallEnd(UtcTime.Now, provider),
                LogFileHeader(2, "0701234567", 7),
                new NORRIRA.InformationElement.CallEstablished(UtcTime.Now, provider),
                new NORRIRA.InformationElement.CallEnd(UtcTime.Now, provider),
                LogFileHeader(1, "", 0),
                new NORRIRA.InformationElement.CallBlocked(UtcTime.Now, provider));
        }
    }
}
