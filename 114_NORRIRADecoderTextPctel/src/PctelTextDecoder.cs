namespace NORRIRA.Decoder.Text.Pctel
{    
    using System;
    using System.Collections.Generic;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.Internal;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// The definition for the PCTEL Text Decoder.  Adds in registration of Text formatters.
    /// </summary>
    public class PctelTextDecoder : global::NORRIRA.Decoder.Framework.Text.Decoder
    {
        /// <summary>
        /// Gets the list of message base types that have RelayedDecoders defined.
        /// </summary>
        protected override ICollection<Type> RelayedDecodersBaseTypes
        {
            get
            {
                // A new list is built on every read, so a caller that changes it does not affect
                // later reads.
                ICollection<Type> result = new List<Type>();
                result.Add(typeof(GenericInternalMessage));
                return result;
            }
        }


        /// <summary>
        /// Gets the start type used to start the relayed decoding
        /// </summary>
        protected override Type StartType
        {
            // Inside this namespace the name resolves to the static formatter class PctelMessage,
            // not to the message type of the same name.
            get { return typeof(PctelMessage); }
        }

        /// <summary>
        /// Registers the supported PCTEL Text Decoder items processed.
        /// </summary>
        protected override void OnRegisterSupportedItems()
        {
            // Only the producers listed here are declared supported by this decoder. A producer
            // left out of this list is not claimed by it.
            this.AddSupportedItem(ProducerIdentity.PCTELRsrpMessage);
            this.AddSupportedItem(ProducerIdentity.PCTEL81XXIndicationMessage);
            this.AddSupportedItem(ProducerIdentity.PCTELAttachAcceptMessage);
            this.AddSupportedItem(ProducerIdentity.PCTELIPV4TCPMessage);
            this.AddSupportedItem(ProducerIdentity.PCTELIPV4UDPMessage);
            this.AddSupportedItem(ProducerIdentity.PCTELIPV6TCPMessage);
            this.AddSupportedItem(ProducerIdentity.PCTELIPV6UDPMessage);
        }
    }
}
