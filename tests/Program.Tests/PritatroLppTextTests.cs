using System;
using System.Linq;
using Microsoft.Practices.Unity;
using NORRIRA.DataModel;
using NORRIRA.Domain.Decoder;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Pritatro;
using Xunit;

namespace Program.Tests
{
    // The Pritatro message decoder 051 and the LPP text decoder 256, each registered by its module.
    public class PritatroLppTextTests
    {
        static IUnityContainer Container(Action<IUnityContainer> identification, Action<IUnityContainer> text = null)
        {
            var container = new UnityContainer();
            new NORRIRA.Decoder.Framework.DomainModule().InitModule(container);
            new SmallDecoderModule(identification, text).InitModule(container);
            return container;
        }

        // As the program's readers do: the identifiers for the frame's producer are asked in turn.
        static Message Identify(IUnityContainer container, ProducerIdentity producer, byte[] bytes)
        {
            Frame frame = Frame.CreateFromBytes(producer, MessageIdentity.None, 0, UtcTime.Now, FrameType.DataFrame, bytes);
            return container.Resolve<IMessageIdentificationManager>().GetIdentifiers(producer)
                .Select(identifier => identifier.IdentifyMessage(frame)).FirstOrDefault(m => m != null);
        }

        static Message IdentifyPritatro(params byte[] bytes)
        {
            return Identify(Container(new NORRIRA.ServiceProvider.Pritatro.Module().InitModule),
                ProducerIdentity.PritatroWcdma, bytes);
        }

        // A Pritatro general format report: direction and reserved, finger index, start sync pattern, length, protocol
        // version (major, minor), [from version 5 a sequence number], type 3 (report) in 4 bits and the report id in 12,
        // the timestamp; then the report's own fields.
        static byte[] Report(byte major, ushort reportId, params byte[] fields)
        {
            var header = new byte[] { 0x00, 0x00, 0x12, 0x34, 0x00, 0x0C, major, 0 };
            var sequence = major >= 5 ? new byte[] { 0, 0, 0x01, 0x02 } : new byte[0];
            var type = new byte[] { (byte)(0x30 | (reportId >> 8)), (byte)reportId, 0x00, 0x00, 0x10, 0x00 };
            return header.Concat(sequence).Concat(type).Concat(fields).ToArray();
        }

        // The RAT report (id 0x500): the RAT, then the stop sync pattern 0x1234.
        static readonly byte[] RatFields = { 1, 0x12, 0x34 };

        [Fact]
        public void PritatroRatReportIsIdentifiedByItsTypeAndReportIdAndDecoded()
        {
            var report = Assert.IsType<PritatroRatReport>(IdentifyPritatro(Report(4, 0x500, RatFields)));

            Assert.True(report.TryDecodeMessage());
            Assert.Equal(PritatroMessageType.ReportFromPhoneToComputer, report.MessageType);
            Assert.Equal(0x500, report.ReportId);
            Assert.Equal(0x1000u, report.Timestamp);
            Assert.Null(report.OptionalSequenceNumber);
            Assert.Equal(1, report.RAT);
            Assert.Equal(0x1234, report.stopSyncPattern.StopSyncPattern);
        }

        [Fact]
        public void OlderRatIdAndVersion5SequenceNumberReachTheSameReport()
        {
            // Report id 9 (P2K RAT) is looked up as the RAT report; from version 5 the sequence number precedes the type.
            var report = Assert.IsType<PritatroRatReport>(IdentifyPritatro(Report(5, 9, RatFields)));

            Assert.True(report.TryDecodeMessage());
            Assert.Equal(0x0102u, report.OptionalSequenceNumber);
            Assert.Equal(9, report.ReportId);
            Assert.Equal(1, report.RAT);
        }

        [Fact]
        public void BrokenPritatroReportsAreRejected()
        {
            // A report cut before its stop sync pattern is identified but fails to decode; a report id that no report has
            // is left to the framework's unknown message.
            var cut = Assert.IsType<PritatroRatReport>(IdentifyPritatro(Report(4, 0x500, RatFields.Take(1).ToArray())));
            Assert.False(cut.TryDecodeMessage());

            Assert.IsType<NORRIRA.Decoder.Framework.MessageIdentification.UnknownMessage>(IdentifyPritatro(Report(4, 0x7FF, RatFields)));
        }

        [Fact]
        public void LppRequestCapabilitiesDecodedBy262IsFormattedToText()
        {
            var container = Container(new NORRIRA.ServiceProvider.Shared.Module().InitModule);
            // As MtrLppDecoderTests builds it: type 18 (EpsLppMessageDownlink), then the LPP-Message in PER (3GPP TS 36.355):
            // only the body, endTransaction 0, requestCapabilities, r9, only otdoa-RequestCapabilities.
            var message = Identify(container, ProducerIdentity.Layer3Downlink, new byte[] { 18, 0x10, 0x00, 0x80 });
            Assert.IsType<NORRIRA.Decoder.Messages.L3EpsLpp.EpsLppRequestCapabilities>(message);

            string text = container.Resolve<IMessageFormatter<string>>().FormatMessage(message);

            Assert.Contains("commonInfoRequired : false", text);
            Assert.Contains("requestCapabilities-r9", text);
        }
    }
}
