/*
 * Configures the Pelrebex text decoder. Formatting starts at the PelrebexMessage formatter class,
 * Layer3Message is given as the relayed decoder base type, and one producer identity is registered
 * as supported.
 */
namespace NORRIRA.Decoder.Text.Pelrebex {
    using System;
    using System.Collections.Generic;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.L3;
    using NORRIRA.IdentityRepository;

    public class PelrebexTextDecoder : NORRIRA.Decoder.Framework.Text.Decoder {
        protected override Type StartType {
            get {
                return typeof(NORRIRA.Decoder.Text.Pelrebex.PelrebexMessage);
            }
        }
        
        protected override ICollection<Type> RelayedDecodersBaseTypes {
            get {
                // A new list is built on every get, so each read returns a fresh list.
                List<Type> relayedTypeList = new List<Type>();
                relayedTypeList.Add(typeof(Layer3Message));
                return relayedTypeList;
            }
        }
        
        protected override void OnRegisterSupportedItems() {
            base.AddSupportedItem(ProducerIdentity.PelrebexGeneric);
        }
    }
}
