using System;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Default
{
    /// <summary>
    /// Represents the default message identification decoder.
    /// </summary>
    public class DefaultMessageIdentificationDecoder : NORRIRA.Decoder.Framework.MessageIdentification.Decoder
    {
        #region RootType

        /// <summary>
        /// Gets the root of the message type hierarchy.
        /// </summary>
        /// <value>The root.</value>
        protected override Type RootType
        {
            // DefaultMessage is the root here; its IdentifyMessage ignores the cursor and context
            // and always creates a DefaultMessage.
            get { return typeof(DefaultMessage); }
        }

        #endregion

        #region OnRegisterSupportedItems

        /// <summary>
        /// Allows inheritors to register which types to match on in the identify method.
        /// </summary>
        protected override void OnRegisterSupportedItems()
        {
            // Every producer is registered except the catch-all All. GetValues yields boxed
            // values, so each one is cast back.
            foreach (object producerIdentity in Enum.GetValues(typeof(ProducerIdentity)))
                if ((ProducerIdentity)producerIdentity != ProducerIdentity.All)
                    AddSupportedItem((ProducerIdentity)producerIdentity);
        }

        #endregion
    }
}
