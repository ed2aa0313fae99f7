using System;
using System.Collections.Generic;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Internal;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Rendalor
{
    /// <summary>
    /// Describes text decoder for Rendalor messages.
    /// </summary>
    public class RendalorTextDecoder : NORRIRA.Decoder.Framework.Text.Decoder
    {
        /// <summary>
        /// Gets the relayed decoders base types
        /// </summary>
        protected override ICollection<Type> RelayedDecodersBaseTypes
        {
            get
            {
                ICollection<Type> relayedDecoderBaseTypes = new List<Type>();
                relayedDecoderBaseTypes.Add(typeof(GenericInternalMessage));
                relayedDecoderBaseTypes.Add(typeof(Layer3Message));

                return relayedDecoderBaseTypes;
            }
        }

        /// <summary>
        /// Gets the type of the start type
        /// </summary>
        protected override Type StartType
        {
            get { return typeof(RendalorMessage); }
        }

        /// <summary>
        /// Registers the supported items.
        /// </summary>
        protected override void OnRegisterSupportedItems()
        {
            this.AddSupportedItem(ProducerIdentity.RendalorScan);
            this.AddSupportedItem(ProducerIdentity.RendalorPosition);
        }
    }
}
