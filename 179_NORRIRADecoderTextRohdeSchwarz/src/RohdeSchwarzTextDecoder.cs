using System;
using System.Collections.Generic;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Internal;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.RohdeSchwarz
{
    /// <summary>
    /// The decoder class for a Rohde and Schwarz NORRIRA interface client device.
    /// </summary>
    public class RohdeSchwarzTextDecoder : NORRIRA.Decoder.Framework.Text.Decoder
    {
        /// <summary>
        /// Gets the base types of the decoders this class needs to execute in order to decode a message.
        /// </summary>
        /// <value>A list holding the generic internal message type.</value>
        protected override ICollection<Type> RelayedDecodersBaseTypes
        {
            get
            {
                ICollection<Type> relayedDecodersBaseTypes = new List<Type>();

                // Prepend the Rohde and Schwarz decoder with the generic internal message decoder
                relayedDecodersBaseTypes.Add(typeof(GenericInternalMessage));

                return relayedDecodersBaseTypes;
            }
        }

        /// <summary>
        /// Gets the type of message corresponding to the start point of the decode.
        /// </summary>
        /// <value>The type of message corresponding to the start point of the decode.</value>
        protected override Type StartType
        {
            get { return typeof(RohdeSchwarzMessage); }
        }

        /// <summary>
        /// Registers all supported message identities for a decoder. There can be more than 
        /// one identity registered.
        /// </summary>
        protected override void OnRegisterSupportedItems()
        {
            this.AddSupportedItem(ProducerIdentity.RohdeSchwarzTextDecoder);
        }
    }
}
