/*
 * Adapts the framework's message identification decoder to one producer by overriding three
 * members: the root message type, the base types for relayed decoders, and the registration hook
 * that adds the supported producer identity.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.Internal;

namespace NORRIRA.Decoder.Messages.Garterio
{
    public class GarterioMessageIdentificationDecoder : Framework.MessageIdentification.Decoder
    {
        protected override ICollection<Type> RelayedDecodersBaseTypes
        {
            get
            {
                // A new list is built on each read and holds one type.
                ICollection<Type> types = new List<Type>();
                types.Add(typeof(GenericInternalMessage));
                return types;
            }
        }

        protected override Type RootType
        {
            get
            {
                return typeof(GarterioBaseMessage);
            }
        }

        protected override void OnRegisterSupportedItems()
        {
            // Only one producer identity is registered here.
            base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.GarterioUe);
        }
    }
}
