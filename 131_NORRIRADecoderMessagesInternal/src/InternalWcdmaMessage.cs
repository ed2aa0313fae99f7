namespace NORRIRA.Decoder.Messages.Internal
{
	using System;

	using NORRIRA.DataModel;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Decoder.Framework.MessageIdentification;

	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
	using MI = NORRIRA.Decoder.Framework.MessageIdentification;

	[Serializable()]
    [MessageAttribute((MessageIdentity)InternalMessageIdentifier.InternalWcdmaMessage)]
    [ParentMessageAttribute(3, typeof(InternalMessage))]
    public partial class InternalWcdmaMessage : InternalMessage
    {
        protected InternalWcdmaMessage(MessageIdentity identity, Frame data) : base(identity, data) { }
        /// <summary>
        /// Identify a message.
        /// </summary>
        /// <param name="manager">Hierarchy manager.</param>
        /// <param name="cursor">Cursor pointing to the beginning of the message to identify.</param>
        /// <param name="frame">Frame data in which the WCDMA internal message is identified.</param>
        /// <param name="context">Context used to store messages in.</param>
        /// <returns>Identified message.</returns>
        protected static new NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            DataFrame dataFrame = frame as DataFrame;
			if (cursor == null)
			{
				cursor = new Cursor<byte>(dataFrame.Length, false);
			}

            Message identifiedMessage = DecodedMessage.InternalIdentifyMessage(manager, (Frame)frame, cursor, typeof(InternalWcdmaMessage), context, InternalMessageIdentifier.InternalWcdmaMessage);

			if (identifiedMessage == null)
			{
                identifiedMessage = DecodedMessage.InternalCreateMessage(manager, dataFrame, typeof(InternalWcdmaMessage));
			}

			return identifiedMessage;
        }

		protected new static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame frame)
		{
			return new InternalWcdmaMessage(identity, frame);			
		}	
    }
}
