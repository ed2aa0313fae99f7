namespace NORRIRA.Decoder.Messages.Cdma
{
    using System;
    using System.Collections.Generic;

    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// The Layer 3 CDMA message identification decoder.
    /// </summary>
    public class Layer3CdmaMessageIdentificationDecoder : Framework.MessageIdentification.Decoder
    {
        /// <summary>
        /// Gets RootType.
        /// </summary>
        protected override Type RootType
        {
            get
            {
                return typeof(PcGeneratedCdmaMessage);
            }
        }

        /// <summary>
        /// Gets RelayedDecodersBaseTypes.
        /// </summary>
        protected override ICollection<Type> RelayedDecodersBaseTypes
        {
            get
            {
                ICollection<Type> returnList = new List<Type>();

                returnList.Add(typeof(PcGeneratedCdmaMessage));

                return returnList;
            }
        }
        /// <summary>
        /// Registers the producer IDs that this identification decoder handles.
        /// </summary>
        protected override void OnRegisterSupportedItems()
        {
            this.AddSupportedItem(ProducerIdentity.PcGeneratedMessageLayer3Cdma);
        }
 	}
}
