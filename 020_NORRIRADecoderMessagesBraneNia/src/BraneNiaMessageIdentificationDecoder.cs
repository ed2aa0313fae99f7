/*
 * Plugs Brane Nia messages into the framework's message-identification decoder by overriding three
 * hooks that the base class reads. RootType names the base message type. RelayedDecodersBaseTypes
 * lists the base types of the other decoders this one may hand work to. OnRegisterSupportedItems
 * registers the producer identities this decoder accepts.
 */
using System;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    public class BraneNiaMessageIdentificationDecoder : NORRIRA.Decoder.Framework.MessageIdentification.Decoder
    {
        #region Properties (2) 

        /// <summary>
        /// Supplies TvpBaseMessage as the root type for the base identification decoder.
        /// </summary>
        protected override Type RootType
        {
            get { return typeof(TvpBaseMessage); }
        }


        protected override ICollection<Type> RelayedDecodersBaseTypes
        {
            get
            {
                // A new list is built on every get, so a caller that changes the returned
                // collection does not affect later reads.
                List<Type> relayedDecodersBaseTypes = new List<Type>();
                relayedDecodersBaseTypes.Add(typeof(NORRIRA.Decoder.Messages.L3.Layer3Message));
                relayedDecodersBaseTypes.Add(typeof(NORRIRA.Decoder.Messages.Internal.GenericInternalMessage));
                relayedDecodersBaseTypes.Add(typeof(NORRIRA.Decoder.Messages.L3Eps.EpsLayer3Message));
                return relayedDecodersBaseTypes;
            }
        }

        #endregion Properties 

        #region Methods (1) 

        // Protected Methods (1) 

        protected override void OnRegisterSupportedItems()
        {
            // Each integer is cast straight to ProducerIdentity and passed to AddSupportedItem;
            // the 28 values are all distinct. A C# enum cast accepts any integer, so a value needs
            // no named member to compile.
            AddSupportedItem((NORRIRA.IdentityRepository.ProducerIdentity)8215);
            AddSupportedItem((NORRIRA.IdentityRepository.ProducerIdentity)8216);
            AddSupportedItem((NORRIRA.IdentityRepository.ProducerIdentity)8217);
            AddSupportedItem((NORRIRA.IdentityRepository.ProducerIdentity)8223);
            AddSupportedItem((NORRIRA.IdentityRepository.ProducerIdentity)8224);
            AddSupportedItem((NORRIRA.IdentityRepository.ProducerIdentity)8225);
            AddSupportedItem((NORRIRA.IdentityRepository.ProducerIdentity)8205);
            AddSupportedItem((NORRIRA.IdentityRepository.ProducerIdentity)8211);
            AddSupportedItem((NORRIRA.IdentityRepository.ProducerIdentity)8218);
            AddSupportedItem((NORRIRA.IdentityRepository.ProducerIdentity)8220);
            AddSupportedItem((NORRIRA.IdentityRepository.ProducerIdentity)8221);
            AddSupportedItem((NORRIRA.IdentityRepository.ProducerIdentity)8222);
            AddSupportedItem((NORRIRA.IdentityRepository.ProducerIdentity)4093);
            AddSupportedItem((NORRIRA.IdentityRepository.ProducerIdentity)32768);
            AddSupportedItem((NORRIRA.IdentityRepository.ProducerIdentity)32769);
            AddSupportedItem((NORRIRA.IdentityRepository.ProducerIdentity)8202);
            AddSupportedItem((NORRIRA.IdentityRepository.ProducerIdentity)65285);
            AddSupportedItem((NORRIRA.IdentityRepository.ProducerIdentity)65312);
            AddSupportedItem((NORRIRA.IdentityRepository.ProducerIdentity)65313);
            AddSupportedItem((NORRIRA.IdentityRepository.ProducerIdentity)65315);
            AddSupportedItem((NORRIRA.IdentityRepository.ProducerIdentity)8208);
            AddSupportedItem((NORRIRA.IdentityRepository.ProducerIdentity)257);
            AddSupportedItem((NORRIRA.IdentityRepository.ProducerIdentity)8209);
            AddSupportedItem((NORRIRA.IdentityRepository.ProducerIdentity)258);
            AddSupportedItem((NORRIRA.IdentityRepository.ProducerIdentity)8219);
            AddSupportedItem((NORRIRA.IdentityRepository.ProducerIdentity)4083);
            AddSupportedItem((NORRIRA.IdentityRepository.ProducerIdentity)65314);
            AddSupportedItem((NORRIRA.IdentityRepository.ProducerIdentity)65330);
        }

        #endregion Methods 
    }
}
