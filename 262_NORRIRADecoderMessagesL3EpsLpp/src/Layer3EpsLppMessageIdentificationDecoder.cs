/*
 * Registers for layer-3 downlink producer frames and names PcGeneratedLayer3EpsLppMessage as both
 * the root type and the only relayed decoder base type.
 */
using System;
using System.Collections.Generic;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3EpsLpp.BaseClasses;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
    public class Layer3EpsLppMessageIdentificationDecoder : Framework.MessageIdentification.Decoder
    {
        /// <summary>
        /// Register the items that we support
        /// </summary>
        protected override void OnRegisterSupportedItems()
        {
            AddSupportedItem(ProducerIdentity.Layer3Downlink);
            
        }

		protected override Type RootType
		{
			get { return typeof(PcGeneratedLayer3EpsLppMessage); }
		}		
		protected override ICollection<Type> RelayedDecodersBaseTypes
		{
			// A new single-item list is built on each read, so changes to a returned list don't
			// carry over to later reads.
			get { List<Type> items = new List<Type>(); items.Add(typeof(PcGeneratedLayer3EpsLppMessage)); return items; }
		}
    }
}
