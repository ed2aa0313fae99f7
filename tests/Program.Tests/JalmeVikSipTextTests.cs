using System;
using System.Linq;
using Microsoft.Practices.Unity;
using NORRIRA.DataModel;
using NORRIRA.Domain.Decoder;
using NORRIRA.IdentityRepository;
using Xunit;
using IdentificationDecoder = NORRIRA.Decoder.Framework.MessageIdentification.Decoder;
using TextDecoder = NORRIRA.Decoder.Framework.Text.Decoder;

namespace Program.Tests
{
    // The text decoders 087 JalmeVik and 338 SIP: a message identified by its message decoder (186, 269) is formatted
    // to text through 215's text decoder manager, both registered by name as SmallDecodersTests does (SmallDecoderModule),
    // JalmeVik's by the JalmeVik module.
    // 338's SIP text decoder for the producer that carries SIP, as 078's IPSniffer text decoder takes in the SIP formatters.
    public class SipCarrierTextDecoder : NORRIRA.Decoder.Text.Sip.SipTextDecoder
    {
        protected override void OnRegisterSupportedItems()
        {
            AddSupportedItem(ProducerIdentity.IPSniffer);
        }
    }

    public class JalmeVikSipTextTests
    {
        static IUnityContainer Container(Action<IUnityContainer> identification, Action<IUnityContainer> text)
        {
            var container = new UnityContainer();
            new NORRIRA.Decoder.Framework.DomainModule().InitModule(container);
            new SmallDecoderModule(identification, text).InitModule(container);
            return container;
        }

        static Message Identify(IUnityContainer container, ProducerIdentity producer, byte[] bytes)
        {
            Frame frame = Frame.CreateFromBytes(producer, MessageIdentity.None, 0, UtcTime.Now, FrameType.DataFrame, bytes);
            return container.Resolve<IMessageIdentificationManager>().GetIdentifiers(producer)
                .Select(identifier => identifier.IdentifyMessage(frame)).First(message => message != null);
        }

        [Fact]
        public void JalmeVikCellLocationAndRatStateAreFormattedWithTheirFields()
        {
            var container = Container(new NORRIRA.ServiceProvider.JalmeVik.Module().InitModule, null);
            var formatter = container.Resolve<IMessageFormatter<string>>();
            // Log code 58375 (0xE407): MCC, MNC, TAC and cell identity; log code 58369 (0xE401): the RAT state byte, 16 (LTE).
            byte[] cell = new byte[] { 0x07, 0xE4 }.Concat(new[] { 240, 8, 1234, -1 }.SelectMany(BitConverter.GetBytes)).ToArray();

            string cellText = formatter.FormatMessage(Identify(container, ProducerIdentity.JalmeVik, cell));
            string ratText = formatter.FormatMessage(Identify(container, ProducerIdentity.JalmeVik, new byte[] { 0x01, 0xE4, 16 }));

            Assert.Contains("LTE Galsaren : 240", cellText);
            Assert.Contains("LTE Tac : 1234", cellText);
            Assert.Contains("LTE Ci : N/A", cellText);
            Assert.Contains("Modem RAT : LTE", ratText);
        }
    
        [Fact]
        public void SipResponseIsFormattedAndSummarisedByItsStatus()
        {
            var container = Container(
                c => c.RegisterType<IdentificationDecoder, SipCarrierTestDecoder>("SipCarrier"),
                c => c.RegisterType<TextDecoder, SipCarrierTextDecoder>("Sip"));
            const string ok = "SIP/2.0 200 OK\r\nVia: SIP/2.0/UDP 10.0.0.2:5060;branch=z9hG4bK776\r\n"
                + "From: <sip:alice@ims.example.net>;tag=49583\r\nTo: <sip:alice@ims.example.net>;tag=1410\r\nCall-ID: 843817637684230@10.0.0.2\r\n"
                + "CSeq: 1 REGISTER\r\nContent-Length: 0\r\n\r\n";
            var manager = (NORRIRA.Decoder.Framework.Text.DecoderManager)container.Resolve<IMessageFormatter<string>>();

            Message response = Identify(container, ProducerIdentity.IPSniffer, new byte[] { 2 }.Concat(System.Text.Encoding.ASCII.GetBytes(ok)).ToArray());
            var text = new NORRIRA.Decoder.Framework.Text.PlainFormatData();

            Assert.True(manager.FormatMessage(response, text));
            Assert.Equal("200 OK", manager.GetAdditionalInfoText(response));
        }
    }
}
