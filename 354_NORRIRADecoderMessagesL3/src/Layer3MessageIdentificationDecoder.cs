/*
 * Configures a message-identification decoder for PC-generated layer 3 messages. That type is
 * given as both the root type and the only relayed decoder base type, and a single supported
 * producer identity is registered.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Decoder.Messages.L3
{
    public class Layer3MessageIdentificationDecoder : NORRIRA.Decoder.Framework.MessageIdentification.Decoder 
    {
        protected override Type RootType
        {
            get
            {
                return typeof(PcGeneratedLayer3Message);
            }
        }

        protected override ICollection<Type> RelayedDecodersBaseTypes
        {
            get
            {
                // A new list is built on each read.
                return new List<Type> { typeof(PcGeneratedLayer3Message) };
            }
        }
        
        protected override void OnRegisterSupportedItems()
        {
            this.AddSupportedItem(ProducerIdentity.PcGeneratedMessageLayer3Umts);
        }
    }
}
