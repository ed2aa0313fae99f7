namespace NORRIRA.Decoder.Messages.Data
{
    using System;
    using System.Collections.Generic;

    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.Internal;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Message identification information for data object messages
    /// </summary>
    public class DataObjectMessageIdentificationDecoder : Decoder
    {
        #region Public Constructors

        /// <summary>
        /// Create a new instance
        /// </summary>
        public DataObjectMessageIdentificationDecoder()
        {
        }

        #endregion

        #region Protected Properties

        /// <summary>
        /// Gets the base type of the items being decoded
        /// </summary>
        protected override Type RootType
        {
            get
            {
                return typeof(DataObjectMessage);
            }
        }


        /// <summary>
        /// Gets the type that was verified when registered.
        /// </summary>
        protected override ICollection<Type> RelayedDecodersBaseTypes
        {
            get { return new System.Collections.Generic.List<System.Type>() { typeof(GenericInternalMessage) }; }
        }
        #endregion

        #region OnRegisterSupportedItems
        /// <summary>
        /// Registers the supported items for this refinery.
        /// </summary>
        protected override void OnRegisterSupportedItems()
        {
            this.AddSupportedItem(ProducerIdentity.Wlan);
            this.AddSupportedItem(ProducerIdentity.DataObject);
        }

        #endregion
    }
}
