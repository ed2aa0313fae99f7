using System;
using System.Collections.Generic;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.VIA
{
    /// <summary>
    /// The text decoder of the VIA messages that 322 identifies. This part held formatters but no decoder that binds them
    /// (nothing in the tree registers a VIA decoder, of messages or of text); written as 322's identification decoder
    /// and the other vendors' text decoders are: the VIA producer, and relayed to the text decoders of the messages
    /// 322 relays to (GSM/WCDMA and CDMA layer 3, EPS layer 3, internal).
    /// </summary>
    public class ViaTextDecoder : NORRIRA.Decoder.Framework.Text.Decoder
    {
        protected override ICollection<Type> RelayedDecodersBaseTypes
        {
            get
            {
                List<Type> relayedDecoders = new List<Type>();
                relayedDecoders.Add(typeof(NORRIRA.Decoder.Text.L3.Layer3Message));
                relayedDecoders.Add(typeof(NORRIRA.Decoder.Text.Cdma.CdmaLayer3Message));
                relayedDecoders.Add(typeof(NORRIRA.Decoder.Text.L3Eps.EpsLayer3Message));
                relayedDecoders.Add(typeof(NORRIRA.Decoder.Text.Internal.GenericInternalMessage));
                return relayedDecoders;
            }
        }

        protected override Type StartType
        {
            get { return typeof(ViaCpGetalvoZoIdRsp); }
        }

        protected override void OnRegisterSupportedItems()
        {
            AddSupportedItem(ProducerIdentity.Via);
        }
    }
}
