/*
 * Sets up Caltavel message identification by overriding three hooks of the framework decoder: the
 * root message type is CaltavelBaseMessage, the only relayed-decoder base type is
 * GenericInternalMessage, and a single producer identity is registered as supported.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.Caltavel
{
    public class CaltavelMessageIdentificationDecoder : global::NORRIRA.Decoder.Framework.MessageIdentification.Decoder
    {
        protected override ICollection<Type> RelayedDecodersBaseTypes
        {
            get
            {
                // A fresh list is built on every get, so a caller that changes the returned
                // collection does not change later results.
                ICollection<Type> types = new List<Type>();
                types.Add(typeof(GenericInternalMessage));
                return types;
            }
        }
        protected override Type RootType
        {
            get
            {
                return typeof(CaltavelBaseMessage);
            }
        }
        protected override void OnRegisterSupportedItems()
        {
            base.AddSupportedItem((ProducerIdentity)0x00006230);
        }
    }
}
