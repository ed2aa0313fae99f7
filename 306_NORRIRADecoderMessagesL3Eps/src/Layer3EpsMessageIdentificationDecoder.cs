/*
 * Registers a decoder for generated EPS layer 3 messages. It names PcGeneratedLayer3EpsMessage
 * both as the root type where identification starts and as the only base type for relayed
 * decoders.
 */
namespace NORRIRA.Decoder.Messages.L3Eps
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Collections.Generic;
    using System.Text;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.IdentityRepository;
    
    
    /// <summary>
    /// Contains logic needed to decode all EPS layer 3 messages
    /// </summary>
    public class Layer3EpsMessageIdentificationDecoder : NORRIRA.Decoder.Framework.MessageIdentification.Decoder
    {
        /// <summary>
        /// Performs item register on all supported items.
        /// </summary>
        protected override void OnRegisterSupportedItems()
        {
            // One producer identity only: ProducerIdentity.GeneratedLayer3EpsMessage.
            this.AddSupportedItem(ProducerIdentity.GeneratedLayer3EpsMessage);
        }
        
        protected override System.Type RootType
        {
            get
            {
                return typeof(PcGeneratedLayer3EpsMessage);
            }
        }
        
        protected override System.Collections.Generic.ICollection<System.Type> RelayedDecodersBaseTypes
        {
            get
            {
                // A new list is built on every read, so changing the returned collection does not
                // affect later reads.
                System.Collections.Generic.List<System.Type> others = new System.Collections.Generic.List<System.Type>();
                others.Add(typeof(PcGeneratedLayer3EpsMessage));
                return others;
            }
        }
    }
}
