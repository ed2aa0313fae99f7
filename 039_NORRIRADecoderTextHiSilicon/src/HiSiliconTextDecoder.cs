/*
 * Declares the text decoder for messages from the HiSilicon producer, telling the framework where
 * decoding starts and which other decoders' base message types it relays to.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.HiSilicon
{
    public class HiSiliconTextDecoder : NORRIRA.Decoder.Framework.Text.Decoder
    {
        protected override Type StartType
        {
            get
            {
                // Names in the enclosing namespace take precedence over using directives, so this
                // resolves to the static text-formatting class HiSiliconMessage, not the message
                // type of the same name.
                return typeof(HiSiliconMessage);
            }
        }
        protected override System.Collections.Generic.ICollection<System.Type> RelayedDecodersBaseTypes
        {
            get
            {
                // A new list is built on every get, so a caller may change the returned collection
                // without affecting later reads.
                var relayedBaseTypes = new List<Type>();
                relayedBaseTypes.Add(typeof(L3.Layer3Message));
                relayedBaseTypes.Add(typeof(L3Eps.EpsLayer3Message));
                relayedBaseTypes.Add(typeof(Internal.GenericInternalMessage));
                relayedBaseTypes.Add(typeof(Sip.SipBaseMessage));
                return relayedBaseTypes;
            }
        }
        /// <summary>
        /// The Text decoder is interested in all messages from this producer
        /// </summary>
        protected override void OnRegisterSupportedItems()
        {
            AddSupportedItem(ProducerIdentity.HiSilicon);
        }
    }
}
