/*
 * Tells the text-decoding framework which producer identities this decoder answers for and which
 * type decoding starts from. The framework calls OnRegisterSupportedItems to build the list of
 * supported producers, and reads StartType for the entry point. Neither member formats anything
 * itself; the per-message formatting lives in the static formatter classes of this namespace.
 */
namespace NORRIRA.Decoder.Text.Mtu
{
    using System;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Message Decoder for Mtu Messages
    /// </summary>
    public class MtuTextDecoder : Decoder
    {
        /// <summary>
        /// Registers supported items.
        /// </summary>
        protected override void OnRegisterSupportedItems()
        {
            // Each AddSupportedItem call adds one producer identity to the base Decoder's
            // supported set. This first block lists the channel, neighbour, finger and active-set
            // producers, including their Walsh and legacy variants, as separate identities, so
            // every variant has to be listed on its own.
            this.AddSupportedItem(ProducerIdentity.MtuGenericPhysicalChannel);
            this.AddSupportedItem(ProducerIdentity.MtuGenericPhysicalChannelLegacy);
            this.AddSupportedItem(ProducerIdentity.MtuControlChannel);
            this.AddSupportedItem(ProducerIdentity.MtuNeighborIndex);
            this.AddSupportedItem(ProducerIdentity.MtuControlChannelWalsh);
            this.AddSupportedItem(ProducerIdentity.MtuNeighborIndexWalsh);
            this.AddSupportedItem(ProducerIdentity.MtuFinger);
            this.AddSupportedItem(ProducerIdentity.MtuNeighborList);
            this.AddSupportedItem(ProducerIdentity.MtuForwardFundamentalChannelWalsh);
            this.AddSupportedItem(ProducerIdentity.MtuForwardFundamentalChannel);
            this.AddSupportedItem(ProducerIdentity.MtuCurrentChannel);
            this.AddSupportedItem(ProducerIdentity.MtuChannelConfigurationCdma);
            this.AddSupportedItem(ProducerIdentity.MtuChannelConfigurationCdmaWalsh);
            this.AddSupportedItem(ProducerIdentity.MtuChannelConfigurationGalsaren);
            this.AddSupportedItem(ProducerIdentity.MtuChannelConfigurationGalsarenWalsh);
            this.AddSupportedItem(ProducerIdentity.MtuActiveSet);

            // The producers the MTU message decoder identifies its messages under, whose messages these formatters take.
            this.AddSupportedItem(ProducerIdentity.GsmMtuMessage);
            this.AddSupportedItem(ProducerIdentity.GsmMtuInternalMessage);
            this.AddSupportedItem(ProducerIdentity.MtuBinnedMultiHighNInt);
            this.AddSupportedItem(ProducerIdentity.MtuBinnedMultiLowNInt);
            this.AddSupportedItem(ProducerIdentity.MtuEventReportsNInt);
            this.AddSupportedItem(ProducerIdentity.MtuFallbackStatReport);
            this.AddSupportedItem(ProducerIdentity.MtuRRCConnectionState);
            this.AddSupportedItem(ProducerIdentity.MtuNeighbourStatisticReport);
            this.AddSupportedItem(ProducerIdentity.MtuMultiMapperReport);
            this.AddSupportedItem(ProducerIdentity.MtuMultiNoSignal);
            this.AddSupportedItem(ProducerIdentity.MtuMultiSignal);
            this.AddSupportedItem(ProducerIdentity.MtuMultiMapperMeasInd);
            this.AddSupportedItem(ProducerIdentity.MtuMultiMapperStatusReport);
            this.AddSupportedItem(ProducerIdentity.MtuInternalMessage);
            this.AddSupportedItem(ProducerIdentity.MtuWcdmaMessageNInt);
            this.AddSupportedItem(ProducerIdentity.MtuGsmV2MessageNInt);
        }

        /// <summary>
        /// Gets the start message type for MTU messages.
        /// </summary>
        protected override Type StartType
        {
            // Name lookup resolves MtuBaseMessage to the static formatter class declared in this
            // same namespace, not to the message type in NORRIRA.Decoder.Messages.Mtu. That
            // class's handler formats no fields for an mr.MtuBaseMessage, but it still returns
            // true to report the message as decoded.
            get { return typeof(MtuBaseMessage); }
        }
    }
}
