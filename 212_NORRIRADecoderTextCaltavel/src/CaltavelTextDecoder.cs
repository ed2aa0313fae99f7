namespace NORRIRA.Decoder.Text.Caltavel
{
    using System;
    using System.Collections.Generic;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.Internal;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Contains code to decode a capture file containing Caltavel messages
    /// into a readable text format.
    /// </summary>
    public class CaltavelTextDecoder : Framework.Text.Decoder
    {
        protected override Type StartType
        {
            get
            {
                return typeof(CaltavelMessage);
            }
        }

        /// <summary>
        /// Gets the types of decoders this decoder supports for decoding internal messages.
        /// </summary>
        protected override ICollection<Type> RelayedDecodersBaseTypes
        {
            get
            {
                var baseTypes = new List<Type>();
                baseTypes.Add(typeof(GenericInternalMessage));
                return baseTypes;
            }
        }

        /// <summary>
        /// Register all items for which this decoder can decode.
        /// </summary>
        protected override void OnRegisterSupportedItems()
        {
            AddSupportedItem(ProducerIdentity.TestExecutive);
        }
    }
}
