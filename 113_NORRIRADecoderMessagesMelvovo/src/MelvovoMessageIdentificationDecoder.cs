/*
 * Declares how Melvovo messages are identified: data from the Melvovo producer is registered as
 * supported, and decoded messages are rooted under MelvovoBaseMessage. Generic internal messages
 * and EPS layer 3 messages are named as the base types for relayed decoders, and the base Decoder
 * reads these overrides.
 */
namespace NORRIRA.Decoder.Messages.Melvovo
{
    using System;
    using System.Collections.Generic;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.Internal;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.IdentityRepository;

    public class MelvovoMessageIdentificationDecoder : Decoder
    {
        #region Properties

        protected override ICollection<Type> RelayedDecodersBaseTypes
        {
            get
            {
                // Each read builds a fresh list, so a caller that adds to or removes from the
                // returned collection changes nothing for later reads.
                ICollection<Type> relayedDecodersBaseTypes = new List<Type>();
                relayedDecodersBaseTypes.Add(typeof(GenericInternalMessage));
                relayedDecodersBaseTypes.Add(typeof(EpsLayer3Message));
                return relayedDecodersBaseTypes;
            }
        }

        protected override Type RootType
        {
            get
            {
                // Messages decoded here are placed beneath MelvovoBaseMessage.
                return typeof(MelvovoBaseMessage);
            }
        }

        #endregion

        #region Operations

        protected override void OnRegisterSupportedItems()
        {
            // Ties this decoder to data from the Melvovo producer.
            this.AddSupportedItem(ProducerIdentity.Melvovo);
        }
        #endregion
    }
}
