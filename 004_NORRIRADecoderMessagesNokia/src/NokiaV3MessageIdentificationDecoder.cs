using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Nokia
{
    /// <summary>
    /// Identifies messages from Nokia V3 logfiles
    /// </summary>
    public class NokiaV3MessageIdentificationDecoder : Framework.MessageIdentification.Decoder
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="NokiaV3MessageIdentificationDecoder"/> class.
        /// </summary>
        public NokiaV3MessageIdentificationDecoder()
        {
        }

        /// <summary>
        /// Gets the root type.
        /// </summary>
        /// <value>The root type.</value>
        protected override Type RootType
        {
            // Identification for V3 files is rooted at NokiaV3Message, the base class of the GSM
            // record classes in this namespace.
            get { return typeof(NokiaV3Message); }
        }

        /// <summary>
        /// Gets the relayed decoders base types.
        /// </summary>
        /// <value>The relayed decoders base types.</value>
        protected override ICollection<Type> RelayedDecodersBaseTypes
        {
            get
            {
                // Relays to both layer-3 and generic internal message decoders. A fresh list is
                // returned on every read, so changing it does not affect later reads.
                List<Type> baseTypes = new List<Type>();
                baseTypes.Add(typeof(NORRIRA.Decoder.Messages.L3.Layer3Message));
                baseTypes.Add(typeof(NORRIRA.Decoder.Messages.Internal.GenericInternalMessage));

                return baseTypes;
            }
        }

        /// <summary>
        /// On register supported items
        /// </summary>
        protected override void OnRegisterSupportedItems()
        {
            // Producer identities accepted by this decoder, distinct from those registered by the
            // legacy decoder.
            AddSupportedItem((ProducerIdentity)0xFF7);

            #region Suppress--> Fortify Issue
            AddSupportedItem((ProducerIdentity)0xFF6);
            AddSupportedItem((ProducerIdentity)0xFF1);
            AddSupportedItem((ProducerIdentity)0xFF0);
            #endregion
        }
    }
}
