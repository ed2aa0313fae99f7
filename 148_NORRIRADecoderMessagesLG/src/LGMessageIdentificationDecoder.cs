namespace NORRIRA.Decoder.Messages.LG
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.Internal;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.IdentityRepository;

    /// <summary> Allows addition to, modification to, extraction from, and excution of the defined
    /// decoder through its tailored identification algorithm. </summary>
    public class LGMessageIdentificationDecoder : NORRIRA.Decoder.Framework.MessageIdentification.Decoder
    {
        /// <summary> Create a new instance of the LG message implmentation of the decoder. </summary>
        public LGMessageIdentificationDecoder() : base() { }

        /// <summary>Adds the this decoder to the set of externally discovered and registered decoders.</summary>
        protected override void OnRegisterSupportedItems()
        {
            base.AddSupportedItem(ProducerIdentity.DISCRIMINATOR_LG);
        }

        /// <summary>The root type deduced by the identification algorithm at the beginning of the decoding process.</summary>
        protected override System.Type RootType
        {
            get
            {
                return typeof(LGMessage);
            }
        }

        /// <summary>Internally defined root types and all external root types applicable.</summary>
        protected override ICollection<System.Type> RelayedDecodersBaseTypes
        {
            get
            {
                ICollection<System.Type> relayedDecoderRootTypes = new List<System.Type>();
                relayedDecoderRootTypes.Add(typeof(GenericInternalMessage));
                relayedDecoderRootTypes.Add(typeof(EpsLayer3Message));
                return relayedDecoderRootTypes;
            }
        }
    }
}
