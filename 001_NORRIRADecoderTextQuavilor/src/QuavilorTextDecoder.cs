/*
 * Configures the framework's text decoder base for Quavilor data: it registers the Quavilor
 * producer as supported, starts formatting at the QuavilorMessage formatter, and names three base
 * types for relayed decoders.
 */
#pragma warning disable 1591

namespace NORRIRA.Decoder.Text.Quavilor
{
    using System;
    using System.Collections.Generic;
    using DataModel = NORRIRA.DataModel;
    using Decoder.Framework.Text;
    using IdentityRepository;

    public class QuavilorTextDecoder : Decoder
    {
        protected override ICollection<Type> RelayedDecodersBaseTypes
        {
            get
            {
                // A new list is built on every read of the property.
                ICollection<Type> relayedTypes = new List<Type>();
              relayedTypes.Add(typeof(NORRIRA.Decoder.Text.Internal.GenericInternalMessage));
              relayedTypes.Add(typeof(NORRIRA.Decoder.Text.L3Eps.EpsLayer3Message));
              relayedTypes.Add(typeof(NORRIRA.Decoder.Text.L3.Layer3Message));
              return relayedTypes;
            }
        }

        protected override Type StartType
        {
            get
            {
                // This resolves to the formatter class in this namespace, which writes the IPC
                // header and adds the control and HDLC headers only when IncludeIntermediateLayers
                // is set.
                return typeof(QuavilorMessage);
            }
        }

        protected override void OnRegisterSupportedItems()
        {
            AddSupportedItem(ProducerIdentity.Quavilor);
        }
    }
}
#pragma warning restore 1591
