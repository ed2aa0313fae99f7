using System;
using System.Collections.Generic;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Altair
{
    /// <summary>
    /// The text decoder for Altair messages, which 143's module registers under the Altair application identifier.
    /// Written from that caller: it formats the messages of the producer that 146's identification decoder reads,
    /// relaying (as 146 relays) to the internal and EPS layer 3 text decoders, as LG's text decoder does.
    /// </summary>
    public class AltairTextDecoder : NORRIRA.Decoder.Framework.Text.Decoder
    {
        /// <summary>
        /// Gets the base types of the relayed decoders: the internal and the EPS layer 3 messages.
        /// </summary>
        protected override ICollection<Type> RelayedDecodersBaseTypes
        {
            get
            {
                ICollection<Type> relayedDecoders = new List<Type>();
                relayedDecoders.Add(typeof(NORRIRA.Decoder.Text.Internal.GenericInternalMessage));
                relayedDecoders.Add(typeof(NORRIRA.Decoder.Text.L3Eps.EpsLayer3Message));
                return relayedDecoders;
            }
        }

        /// <summary>
        /// Gets a type of this assembly, whose formatters the decoder binds.
        /// </summary>
        protected override Type StartType
        {
            get { return typeof(AltairUlSchedulingInfoMessage); }
        }

        /// <summary>
        /// Registers the Altair producer, as 146's identification decoder does.
        /// </summary>
        protected override void OnRegisterSupportedItems()
        {
            AddSupportedItem(ProducerIdentity.AltairVsMsg);
        }
    }
}
