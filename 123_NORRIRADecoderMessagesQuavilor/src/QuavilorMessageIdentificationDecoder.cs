namespace NORRIRA.Decoder.Messages.Quavilor
{
    using System;
    using System.Collections.Generic;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.Internal;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Decoder for Quavilor Messages
    /// </summary>
    public class QuavilorMessageIdentificationDecoder : Decoder
    {
        /// <summary>
        /// Gets the decoders that this root message should be forwarded to.
        /// </summary>
        /// <value>The relayed decoders.</value>
        protected override System.Collections.Generic.ICollection<System.Type> RelayedDecodersBaseTypes
        {
            get
            {
                ICollection<Type> result = new List<Type>();
                result.Add(typeof(GenericInternalMessage));
                result.Add(typeof(EpsLayer3Message));
                result.Add(typeof(Layer3Message));

                return result;
            }
        }

        /// <summary>
        /// Gets the root type.
        /// </summary>
        /// <value>The type of the root.</value>
        protected override Type RootType
        {
            get 
            {
                return typeof(QuavilorMessage);
            }
        }

        /// <summary>
        /// Registers the message identities.
        /// </summary>
        protected override void OnRegisterSupportedItems()
        {
            base.AddSupportedItem(ProducerIdentity.Quavilor);
        }
    }
}
