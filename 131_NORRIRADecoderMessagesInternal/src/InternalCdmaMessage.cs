using System;
using System.Linq;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Internal;

namespace NORRIRA.Decoder.Messages.Internal
{
    /// <summary>
    /// File contains the define the InternalCdmaMessage
    /// </summary>
    [Serializable]
    [Message(NORRIRA.IdentityRepository.MessageIdentity.InternalCdmaMessage)]
    [ParentMessage((byte)5, typeof(InternalMessage))]
    public class InternalCdmaMessage : InternalMessage
    {
        #region Identify Message
        /// <summary>
        /// Identify the InternalCdmaMessage message
        /// </summary>
        /// <param name="manager">Hierarchy managed</param>
        /// <param name="cursor">Points to the place in the frame that should be read next.</param>
        /// <param name="frame">The frame that contains the message</param>
        /// <param name="context">Context handler for multiword</param>
        /// <returns>The decoded message (if found), otherwise null</returns>
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, NORRIRA.DataModel.Frame frame, MessageIdentificationContext context)
        {
            // Create data frame
            DataFrame dataFrame = frame as DataFrame;

            // Create cursor if the function is called directly (not from hierarchy manager)
            if (null == cursor)
                cursor = new Cursor<byte>(dataFrame.Length, false);

            // Try to decode the message (top of the recursive call), or create the object with its auto generated params
            NORRIRA.DataModel.Message message = (NORRIRA.DataModel.Message)DecodedMessage.InternalIdentifyMessage(manager, frame, cursor, typeof(InternalCdmaMessage), context, null);
            // When identification yields no message, fall back to building an InternalCdmaMessage
            // from the data frame with its auto generated parameters, so a message of this type is
            // still produced for the frame rather than stopping at the failed decode.
            if (null == message)
                message = DecodedMessage.InternalCreateMessage(manager, dataFrame, typeof(InternalCdmaMessage));

            // The result is either the message decoded by the hierarchy or the fallback object
            // created above.
            return message;
        }

        /// <summary>
        /// Returns for created InternalCdmaMessage - internal use only.
        /// </summary>
        /// <param name="identity">The identity of this message</param>
        /// <param name="frame">The frame that contains the message</param>
        /// <returns> Decoded Message Object</returns>
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame frame)
        {
            // The constructor is protected, so this static method is the way code outside the
            // class hierarchy gets an instance; identity and frame are passed unchanged to the
            // base InternalMessage.
            return new InternalCdmaMessage(identity, frame);
        }
        #endregion

        #region Contructor
        /// <summary>
        /// Initialize a new instance of InternalCdmaMessage
        /// </summary>
        /// <param name="identity">The identity of this message</param>
        /// <param name="frame">The frame that contains the message</param>
        protected InternalCdmaMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame frame)
            : base(identity, frame)
        {

        }
        #endregion
    }
}
