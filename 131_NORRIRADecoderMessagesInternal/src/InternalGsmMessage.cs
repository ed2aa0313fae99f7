namespace NORRIRA.Decoder.Messages.Internal
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// The Gsm internal message.
    /// </summary>
    [Serializable]
    [MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.InternalGsm)]
    [ParentMessageAttribute(2, typeof(InternalMessage))]
    public class InternalGsmMessage : InternalMessage
    {        
        /// <summary>
        /// Called by the decoder to discover top level Gsm internal message identities with Protocol set to 2
        /// </summary>
        /// <param name="manager">The framework hierarchy manager</param>
        /// <param name="cursor">The cursor of the frame</param>
        /// <param name="frame">The data frame</param>
        /// <param name="context">The decoding context</param>
        /// <returns>The identified message, otherwise null</returns>
        protected static new NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            DataFrame dataFrame = frame as DataFrame;
            if (cursor == null)
            {
                cursor = new Cursor<byte>(dataFrame.Length, false);
            }

            int version12 = DataBitConverter.ToByteBigEndian(dataFrame.Data, cursor);

            if (version12 < 28 || version12 > 30)
            {
                version12 = 0;
            }

            if ((int)frame.ProducerIdentity == 165)
            {
                version12 = 1;
            }

            NORRIRA.DataModel.Message message = DecodedMessage.InternalIdentifyMessage(manager, frame, cursor, typeof(InternalGsmMessage), context, version12);
            if (message == null)
            {
                message = DecodedMessage.InternalCreateMessage(manager, dataFrame, typeof(InternalGsmMessage));
            }

            return message;
        }

        /// <summary>
        /// Creates an instance of the InternalGsmMessage message class
        /// </summary>
        /// <param name="identity">The message identity</param>
        /// <param name="frame">The data frame containing the message</param>
        /// <returns>A instance of the InternalGsmMessage message class or deriving classes</returns>
        protected static new NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame frame)
        {
            return new InternalGsmMessage(identity, frame);
        }

        /// <summary>
        /// Initializes a new instance of the InternalGsmMessage class
        /// </summary>
        /// <param name="identity">The message identity</param>
        /// <param name="frame">The data frame containing the message</param>
        protected InternalGsmMessage(MessageIdentity identity, NORRIRA.DataModel.Frame frame)
            : base(identity, frame)
        {
        }
    }
}
