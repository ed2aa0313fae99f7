using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Nokia;
using NORRIRA.Decoder.Text.Internal;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.IdentityRepository;
using System;
using NORRIRA.Decoder.Text.Nokia;

namespace NORRIRA.Decoder.Text.Nokia
{
    /// <summary>
    /// Decoder used to decode all messages related to Nokia legacy protocol
    /// </summary>
    public class NokiaLegacyTextDecoder : NORRIRA.Decoder.Framework.Text.Decoder
    {
        /// <summary>
        /// Gets a value indicating the start type.
        /// </summary>
        protected override System.Type StartType
        {
            get
            {
                // Return the first message class
                return typeof(NokiaLegacyMessage);
            }
        }

        /// <summary>
        /// Returns the list of Identities for all the sub-decoders to relay messages to
        /// </summary>
        protected override ICollection<Type> RelayedDecodersBaseTypes
        {
            get
            {
                List<Type> relayedTypes = new List<Type>();

                relayedTypes.Add(typeof(Layer3Message));
                
                // return complete List
                return relayedTypes;
            }
        }

        /// <summary>
        /// Registers the supported item
        /// </summary>
        protected override void OnRegisterSupportedItems()
        {
            // Register the supported item
            this.AddSupportedItem(ProducerIdentity.NokiaLegacyTraceMessage);
            this.AddSupportedItem(ProducerIdentity.NokiaLegacyRachUplink);
            this.AddSupportedItem(ProducerIdentity.NokiaLegacyWcdmaRrcMessage);
                
            this.AddSupportedItem(ProducerIdentity.NokiaLegacyGenericLayer1Uplink);
                
            this.AddSupportedItem(ProducerIdentity.NokiaLegacyRrcMessage);
            this.AddSupportedItem(ProducerIdentity.NokiaLegacyGenericLayer1Downlink);

            this.AddSupportedItem(ProducerIdentity.NokiaLegacyGenericLayer1Message);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="NokiaLegacyTextDecoder"/> class.
        /// </summary>
        public NokiaLegacyTextDecoder()
        {
        }
    }
}
