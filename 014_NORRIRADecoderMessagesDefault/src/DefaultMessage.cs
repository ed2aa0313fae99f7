using System.Diagnostics.CodeAnalysis;
using System;
#if CODE_ANALYSIS
#endif
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Default
{
    /// <summary>
    /// Represents a default message used when no other message type can be identified.
    /// </summary>
    [Serializable]
    [Message(MessageIdentity.Undefined)]
    [ParentMessage(0, typeof(DecodedMessage))]
    public class DefaultMessage : DecodedMessage
    {

        #region Constructor(Data)

        /// <summary>
        /// Initializes a new instance of the <see cref="DefaultMessage"/> class.
        /// </summary>
        /// <param name="data">The data for this message instance.</param>
        public DefaultMessage(Frame data)
            : this(MessageIdentity.Undefined, data)
        {
        }

        #endregion

        #region IdentifyMessage

        /// <summary>
        /// Allow inheritors to perform identification, and specify the correct message that should be created.
        /// </summary>
        /// <param name="manager">Manager used to create instantiate child messages.</param>
        /// <param name="cursor">The node in the message hierarchy that is requesting the identification.</param>
        /// <param name="data">The frame to decode.</param>
        /// <param name="context">The message context to consider.</param>
        /// <returns>A message instance.</returns>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Context is never used, but signature must be this way")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof(DefaultMessage));
        }

        #endregion

        #region CreateMessage

        /// <summary>
        /// Allow inheritors to perform identification, and specify the correct message that should be created.
        /// </summary>
        /// <remarks>This method should only be used when we already know what type of message should be created.</remarks>
        /// <param name="identity">Identity of the message to create.</param>
        /// <param name="data">The frame to decode.</param>
        /// <returns>A message instance.</returns>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Identity is never used, but signature must be this way")]
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new DefaultMessage(data.Identity, data);
        }

        #endregion

        #region Constructor(DataIdentity, Data)

        /// <summary>
        /// Initializes a new instance of the <see cref="DefaultMessage"/> class.
        /// </summary>
        /// <param name="identity">The identity that was used to identify the frame.</param>
        /// <param name="data">The data for this message instance.</param>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Identity is never used, but signature must be this way")]
        protected DefaultMessage(MessageIdentity identity, Frame data)
            : base(MessageIdentity.Undefined, data)
        {
        }

        #endregion

        #region DecodeMessage

        /// <summary>
        /// A default message holds no fields; there is nothing to decode.
        /// </summary>
        protected override void DecodeMessage()
        {
            IsDecoded = true;
        }

        #endregion
    }
}
