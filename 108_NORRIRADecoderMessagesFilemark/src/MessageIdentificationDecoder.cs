using System;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.Filemark
{
    /// <summary>
    /// Defines the message identification decoder.
    /// This decoder is in charge of typing every frame of each log, ant their sub-frame.
    /// </summary>
    [CLSCompliant( false )]
    public class MessageIdentificationDecoder : NORRIRA.Decoder.Framework.MessageIdentification.Decoder
    {
        #region Properties

        /// <summary>
        /// Type of the root message.
        /// </summary>
        protected override Type RootType
        {
            get
            {
                return typeof( BaseMessage );
            }
        }

        #endregion

        #region Methodes

        /// <summary>
        /// This function registers all supported messages in the hierarchy.
        /// </summary>
        protected override void OnRegisterSupportedItems()
        {
            AddSupportedItem( NORRIRA.IdentityRepository.ProducerIdentity.Filemark );
        }

        #endregion
    }
}
