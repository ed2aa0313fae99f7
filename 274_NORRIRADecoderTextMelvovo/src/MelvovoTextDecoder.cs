namespace NORRIRA.Decoder.Text.Melvovo
{
    using System;
    using System.Collections.Generic;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.Text;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Class that generates the formatted text for the Melvovo Decoder
    /// </summary>
    public class MelvovoTextDecoder : Decoder
    {
        #region Protected Properties

        /// <summary>
        /// Gets the relayed decoders.
        /// </summary>
        protected override ICollection<Type> RelayedDecodersBaseTypes
        {
            get
            {
                // A new list is built on every get, so a caller that changes the returned
                // collection does not affect later reads.
                ICollection<Type> relayedDecoders = new List<Type>();
                relayedDecoders.Add(typeof(Text.Internal.GenericInternalMessage));
                return relayedDecoders;
            }
        }

        /// <summary>
        /// Gets the Type that marks the start of a file
        /// </summary>
        protected override Type StartType
        {
            get
            {
                return typeof(MelvovoCellReselectionInfo);
            }
        }

        #endregion        
        #region Protected Methods

        /// <summary>
        /// Register which messages are supported.
        /// </summary> 
        protected override void OnRegisterSupportedItems()
        {
            // Registration is by producer, not by message identity. Each formatter class names its
            // own message through its MessageAttribute.
            this.AddSupportedItem(ProducerIdentity.Melvovo);
        }

        #endregion                
    }
}
