using System;
using System.Linq;
using Microsoft.Practices.Unity;
using NORRIRA.DataModel;
using NORRIRA.Domain.Decoder;
using NORRIRA.IdentityRepository;
using Xunit;

namespace Program.Tests
{
    // The MTR text 070 and the Pritatro text 072: records and reports decoded by 218 and 051 (made as MtrLppDecoderTests and
    // PritatroLppTextTests make them) formatted through 215's text decoder manager, the decoders registered by their
    // vendors' modules.
    public class MtrPritatroTextTests
    {
        static string DecodeAndFormat<T>(NORRIRA.Domain.IDomainModule module, ProducerIdentity producer, byte[] bytes)
        {
            var container = new UnityContainer();
            new NORRIRA.Decoder.Framework.DomainModule().InitModule(container);
            module.InitModule(container);
            Frame frame = Frame.CreateFromBytes(producer, MessageIdentity.None, 0, UtcTime.Now, FrameType.DataFrame, bytes);
            var message = container.Resolve<IMessageIdentificationManager>().GetIdentifiers(producer)
                .Select(identifier => identifier.IdentifyMessage(frame)).First(m => m != null);
            Assert.IsType<T>(message);
            return container.Resolve<IMessageFormatter<string>>().FormatMessage(message);
        }

        // An MTR event data record (record type 5): the record header (bitmap version, file revision 220, 5 octets, type),
        // date, time with tenths, the event code and its 16-bit cause code (little endian), then the rest of the record.
        static string FormatMtrEvent(byte eventCode, ushort causeCode)
        {
            var bytes = new byte[] { 0x02, 0x01, 220, 0, 0, 0, 0, 0, 5, 24, 1, 2, 10, 20, 30, 0, eventCode, (byte)causeCode, (byte)(causeCode >> 8) }
                .Concat(new byte[80]).ToArray();
            return DecodeAndFormat<NORRIRA.Decoder.Messages.Mtr.MtrEventData>(new NORRIRA.ServiceProvider.Mtr.Module(), ProducerIdentity.MTRPRODUCER, bytes);
        }

        [Fact]
        public void MtrEventDataIsFormattedWithItsEventsRrCause()
        {
            // Event 22 carries an RR cause (3GPP TS 44.018): 1 is an abnormal release.
            string text = FormatMtrEvent(22, 1);

            Assert.Contains("Event Code : 22", text);
            Assert.Contains("Cause Code : 1 - Abnormal release, unspecified", text);
            Assert.Contains("IE_Cell_Pointer", text);
        }

        [Fact]
        public void MtrInternalBscCauseNamesTheLayer3MessageOfItsProtocol()
        {
            // Event 10's cause code packs a layer 3 message type (8 bits), a cause (4) and the protocol discriminator (4):
            // CC (3) message 0x25 is a Disconnect, MM (5) message 0x24 a CM Service Request.
            Assert.Contains("Message Type: 37, Cause: 1, PD: 3 Disconnect", FormatMtrEvent(10, 0x2513));
            Assert.Contains("Message Type: 36, Cause: 0, PD: 5 CM Service Request", FormatMtrEvent(10, 0x2405));
        }

        [Fact]
        public void PritatroRrcStateReportIsFormattedByItsFormatter()
        {
            // As PritatroLppTextTests: the general format header (version 4, type 3, report id 10), then the RRC state
            // report's state and the stop sync pattern 0x1234.
            var bytes = new byte[] { 0x00, 0x00, 0x12, 0x34, 0x00, 0x0C, 4, 0, 0x30, 10, 0x00, 0x00, 0x10, 0x00, 2, 0x12, 0x34 };

            string text = DecodeAndFormat<NORRIRA.Decoder.Messages.Pritatro.PritatroRrcStateReport>(new NORRIRA.ServiceProvider.Pritatro.Module(),
                ProducerIdentity.PritatroWcdma, bytes);

            Assert.Contains("RRC State : 2 (", text);
            Assert.Contains("Stop Sync Pattern", text);
        }

        [Fact]
        public void PritatroReportThatOpensWithTheSyncPatternIsDecodedFromItsFirstByte()
        {
            // The same RRC state report without the leading direction/reserved/finger header: it opens with the sync bytes.
            var bytes = new byte[] { 0xA5, 0xB6, 0x00, 0x0C, 4, 0, 0x30, 10, 0x00, 0x00, 0x10, 0x00, 2, 0x12, 0x34 };

            string text = DecodeAndFormat<NORRIRA.Decoder.Messages.Pritatro.PritatroRrcStateReport>(new NORRIRA.ServiceProvider.Pritatro.Module(),
                ProducerIdentity.PritatroWcdma, bytes);

            Assert.Contains("RRC State : 2 (", text);
        }
    }
}
