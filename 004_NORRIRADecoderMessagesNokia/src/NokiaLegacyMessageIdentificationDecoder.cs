using System;
using System.Collections.Generic;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Nokia
{
    /// <summary>
    /// Identifies messages from Nokia legacy logfiles
    /// </summary>
    public class NokiaLegacyMessageIdentificationDecoder : Framework.MessageIdentification.Decoder
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="NokiaLegacyMessageIdentificationDecoder"/> class.
        /// </summary>
        public NokiaLegacyMessageIdentificationDecoder()
        {
        }

        /// <summary>
        /// Gets the root type.
        /// </summary>
        /// <value>The root type.</value>
        protected override Type RootType
        {
            // Message identification for legacy files is rooted at NokiaLegacyMessage.
            get { return typeof(NokiaLegacyMessage); }
        }

        /// <summary>
        /// Gets the relayed decoders base types.
        /// </summary>
        /// <value>The relayed decoders base types.</value>
        protected override ICollection<Type> RelayedDecodersBaseTypes
        {
            get
            {
                // A new list is built on every read. Legacy records relay only to layer-3
                // decoders, not to the internal message decoders that the V3 decoder also adds.
                List<Type> baseTypes = new List<Type>();
                baseTypes.Add(typeof(NORRIRA.Decoder.Messages.L3.Layer3Message));

                return baseTypes;
            }
        }

        /// <summary>
        /// On register supported items
        /// </summary>
        protected override void OnRegisterSupportedItems()
        {
            // Producer identities accepted by this decoder. None of them appear in the V3
            // decoder's list.
            AddSupportedItem((ProducerIdentity)0xFFE);
            AddSupportedItem((ProducerIdentity)0xFFB);
            AddSupportedItem((ProducerIdentity)0xFF8);

            AddSupportedItem((ProducerIdentity)0x2009);
            AddSupportedItem((ProducerIdentity)0x200B);
            AddSupportedItem((ProducerIdentity)0x2014);
        }
    }
}
