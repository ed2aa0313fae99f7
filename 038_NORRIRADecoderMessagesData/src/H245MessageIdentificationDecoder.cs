namespace NORRIRA.Decoder.Messages.Data
{
    using System;

    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Message identification information for H.245
    /// </summary>
    public class H245MessageIdentificationDecoder : Decoder
    {
        #region Public Constructors

        /// <summary>
        /// Create a new instance
        /// </summary>
        public H245MessageIdentificationDecoder()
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
                return typeof(H245Message);
            }
        }
        #endregion

        #region OnRegisterSupportedItems
        /// <summary>
        /// Registers the supported items for this refinery.
        /// </summary>
        protected override void OnRegisterSupportedItems()
        {
            this.AddSupportedItem(ProducerIdentity.H245);
        }

        #endregion
    }
}
