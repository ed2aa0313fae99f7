/*
 * Sets up message identification for the PCTEL API layer. The hierarchy starts at
 * PctelObjectMessage, and results are relayed to decoders derived from GenericInternalMessage. The
 * two PCTEL object producer identities, request and response, are registered as the supported
 * items.
 */
using System;
using System.Collections.Generic;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Pctel
{
    /// <summary>
    /// Decoder identifying the message related to the PCTEL Api layer.
    /// </summary>
    public class PctelApiMessageIdentificationDecoder : NORRIRA.Decoder.Framework.MessageIdentification.Decoder
    {
        protected override ICollection<Type> RelayedDecodersBaseTypes
        {
            // A new list is built on every read, so no caller shares or alters one instance.
            get { return new List<Type>() { typeof(NORRIRA.Decoder.Messages.Internal.GenericInternalMessage) }; }
        }

        protected override Type RootType
        {
            get { return typeof(PctelObjectMessage); }
        }

        protected override void OnRegisterSupportedItems()
        {
            this.AddSupportedItem(ProducerIdentity.PctelObjectMessage);
            this.AddSupportedItem(ProducerIdentity.PctelObjectResponseMessage);
        }
    }
}
