namespace NORRIRA.Decoder.Text.Drt
{
    using System;
    using System.Collections.Generic;
	using System.Diagnostics.CodeAnalysis;
    using System.Text;

    using NORRIRA.Decoder.Framework;
    using NORRIRA.IdentityRepository;

	/// <summary>
	/// Text decoder for TextDrt.
	/// </summary>
    public class DrtTextDecoder : NORRIRA.Decoder.Framework.Text.Decoder
    {
        /// <summary>
        /// The list of base types that this decoder will support relaying to.
        /// </summary>
        protected override ICollection<Type> RelayedDecodersBaseTypes
        {
            get
            {
                ICollection<Type> baseTypes = new List<Type>();
                baseTypes.Add(typeof(NORRIRA.Decoder.Messages.Internal.GenericInternalMessage));
                return baseTypes;
            }
        }

        /// <summary>
        /// Value identifying the start of the message chain.
        /// </summary>
        protected override Type StartType
        {
            get { return typeof(DrtMessage); }
        }

        /// <summary>
        /// This method is called from the base class upon initialization to register all of the supported producers.
        /// </summary>
        protected override void OnRegisterSupportedItems()
        {
            this.AddSupportedItem((ProducerIdentity)ProducerIdentities.IntelDrt);
            this.AddSupportedItem((ProducerIdentity)ProducerIdentities.IntelDrt1);
            this.AddSupportedItem((ProducerIdentity)ProducerIdentities.IntelDrt2);
            this.AddSupportedItem((ProducerIdentity)ProducerIdentities.IntelDrtLegacy);
        }

		/// <summary>
		/// Constructor of the Text Decoder.
		/// </summary>
		public DrtTextDecoder()
        {
        }
    }
}
