using System.Linq;
using Microsoft.Practices.Unity;
using NORRIRA.DataModel;
using NORRIRA.Domain.Decoder;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Cdma;
using Xunit;

namespace Program.Tests
{
    // The CDMA message decoder 101, registered by the shared decoders' module as the program registers it.
    public class CdmaDecoderTests
    {
        [Fact]
        public void PcGeneratedReverseTrafficCallCancelIsIdentifiedThroughItsChannelAndTypeAndDecoded()
        {
            var container = new UnityContainer();
            new NORRIRA.Decoder.Framework.DomainModule().InitModule(container);
            new NORRIRA.ServiceProvider.Shared.Module().InitModule(container);
            // PcGeneratedCdmaMessage: 17 = a PC-generated layer 3 message; PcGeneratedLayer3CdmaMessage: direction 1 (reverse),
            // logical channel 1 (r-dsch, so Layer3RtchMessage), a reserved byte; Layer3RtchMessage: message type 35 (Call Cancel);
            // then the layer 2 header ACK_SEQ 5, MSG_SEQ 2, ACK_REQ 1, ENCRYPTION 0 and TAG 9: 101 010 1 00 1001 (000).
            byte[] bytes = { 17, 1, 1, 0, 35, 0xAA, 0x48 };
            Frame frame = Frame.CreateFromBytes(ProducerIdentity.PcGeneratedMessageLayer3Cdma, MessageIdentity.None, 0, UtcTime.Now, FrameType.DataFrame, bytes);

            var message = container.Resolve<IMessageIdentificationManager>().GetIdentifiers(ProducerIdentity.PcGeneratedMessageLayer3Cdma)
                .Select(identifier => identifier.IdentifyMessage(frame)).First(m => m != null);

            var cancel = Assert.IsType<RtchCallCancel>(message);
            Assert.True(cancel.TryDecodeMessage());
            Assert.Equal(MessageDirection.Uplink, cancel.Context.Direction);
            Assert.Equal(35, cancel.MessageCode);
            Assert.Equal(5, cancel.layer2Block.Optionalheader.ACK_SEQ);
            Assert.Equal(9, cancel.TAG);
            Assert.Null(cancel.CRC.OptionalCRC); // a PC-generated message carries no CRC
        }

        [Fact]
        public void PcGeneratedSecurityModeCommandWithSignalingEncryptionMode2IsDecodedWithItsKeySize()
        {
            var container = new UnityContainer();
            new NORRIRA.Decoder.Framework.DomainModule().InitModule(container);
            new NORRIRA.ServiceProvider.Shared.Module().InitModule(container);
            // Direction 0 (forward), logical channel 1 (f-dsch, so Layer3FtchMessage), message type 43 (Security Mode
            // Command); layer 2 header all zero, USE_TIME 0, D_SIG_ENCRYPT_MODE 2, NUM_RECS 0, ENC_KEY_SIZE 5,
            // C_SIG_ENCRYPT_MODE_INCL 1, C_SIG_ENCRYPT_MODE 1: 000000000 0 010 000 101 1 001 (0).
            byte[] bytes = { 17, 0, 1, 0, 43, 0x00, 0x10, 0xB2 };
            Frame frame = Frame.CreateFromBytes(ProducerIdentity.PcGeneratedMessageLayer3Cdma, MessageIdentity.None, 0, UtcTime.Now, FrameType.DataFrame, bytes);

            var message = container.Resolve<IMessageIdentificationManager>().GetIdentifiers(ProducerIdentity.PcGeneratedMessageLayer3Cdma)
                .Select(identifier => identifier.IdentifyMessage(frame)).First(m => m != null);

            var command = Assert.IsType<FtchSecurityModeCommandMessage>(message);
            Assert.True(command.TryDecodeMessage());
            Assert.Equal(2, command.D_SIG_ENCRYPT_MODE);
            Assert.Equal(5, command.OptionalINCL_D_SIG_ENCRYPT_MODE.ENC_KEY_SIZE);
            Assert.Equal(1, command.OptionalINCL_C_SIG_ENCRYPT_MODE_INCL.C_SIG_ENCRYPT_MODE);
        }
    }
}
