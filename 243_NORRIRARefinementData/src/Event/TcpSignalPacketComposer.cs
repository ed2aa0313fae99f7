/*
 * Turns decoded TcpSignalPacket messages whose TCP flags include the reset bit into TCP reset
 * packet events. Each message is decoded, its flags are tested against the reset mask, and for a
 * match a TcpSignalPacketValue is built and passed to the base class with the message's UTC time.
 */
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.InformationElement;
using NORRIRA.InformationElement.Event;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;

namespace NORRIRA.Refinement.Data.Event
{
    [ComposerProducerIdentity(ProducerIdentity.RefinementData)]
    [ComposerDependency(MessageIdentity.TcpSignalPacket)]
    public class TcpSignalPacketComposer : NORRIRA.InformationElement.TcpSignalPacketComposer
    {
        /// <summary>
        /// Bit for the RST flag in the TCP header flags field.
        /// </summary>
        private const int TcpFlagRst = 0x04;

        /// <summary>
        /// This composer has a single branch, so only TcpSignalPacket messages reach
        /// OnTcpSignalPacketMessage.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<TcpSignalPacketMessage>(
                    msg => msg.IsMessage(MessageIdentity.TcpSignalPacket),
                    OnTcpSignalPacketMessage)
                );
        }

        protected override IComposer OnCreateDefault()
        {
            return new TcpSignalPacketComposer();
        }

        private void OnTcpSignalPacketMessage(TcpSignalPacketMessage msg)
        {
            // Flags 0x14 (ACK and RST) give 0x14 & 0x04 = 0x04 and pass; flags 0x10 (ACK only)
            // give 0 and are skipped.
            if (msg.TryDecodeMessage() &&
                ((msg.TcpHeaderFlags & TcpFlagRst) != 0))
            {
                // The decoded packet direction is cast to the business IPPacketDirection enum that
                // TcpSignalPacketValue takes.
                var packetValue = new TcpSignalPacketValue(msg.TcpHeaderFlags, (NORRIRA.Business.IPPacketDirection)msg.PacketDirection, msg.SessionIdentity);
                CreateTcpResetPacket(msg.UtcTime, packetValue);
            }
        }
    }
}
