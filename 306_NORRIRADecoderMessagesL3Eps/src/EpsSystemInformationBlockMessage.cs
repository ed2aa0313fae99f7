namespace NORRIRA.Decoder.Messages.L3Eps
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// A decoded message handling LTE measuring objects information.
    /// </summary>
    [MessagePath("Layer 3 Messages;EPS;SIB")]
    [ParentMessage(0, typeof(DecodedMessage))]
    [Message(MessageIdentity.None)]
    [Serializable]
    public class EpsSystemInformationBlockMessage : DecodedMessage
    {
        #region Overridden methods

        /// <summary>
        /// Identifies the message based on a data cursor.
        /// </summary>
        /// <param name="manager">Hierarchy manager.</param>
        /// <param name="cursor">Data cursor.</param>
        /// <param name="frame">Frame the cursor operates on.</param>
        /// <param name="context">The message identification context.</param>
        /// <returns>The message; Null otherwise.</returns>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            ObjectFrame objectFrame = frame as ObjectFrame;

            if (objectFrame != null)
            {
                return InternalIdentifyMessage(manager, frame, cursor, typeof(EpsSystemInformationBlockMessage), context, (int)frame.Identity);
            }

            DataFrame dataFrame = frame as DataFrame;

            if (dataFrame == null)
            {
                throw new ArgumentException("data should be a DataFrame", "frame");
            }

            if (cursor == null)
            {
                throw new ArgumentNullException("cursor");
            }

            int typeTableKey = (int)DataBitConverter.ToUInt32BigEndian(dataFrame.Data, cursor, 8);
            Message message = InternalIdentifyMessage(manager, frame, cursor, typeof(EpsSystemInformationBlockMessage), context, typeTableKey);
            return message ?? InternalCreateMessage(manager, dataFrame, typeof(EpsSystemInformationBlockMessage));
        }

        /// <summary>
        /// Creates a message based on a message identity.
        /// </summary>
        /// <param name="identity">The message identity.</param>
        /// <param name="frame">The data associated with the message.</param>
        /// <returns>The created message.</returns>
        protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new EpsSystemInformationBlockMessage(identity, frame);
        }

        #endregion

        /// <summary>
        /// Gets the Message direction
        /// </summary>
        /// <value>Direction of the message overridden from base message.</value>
        public override MessageDirection Direction
        {
            get { return MessageDirection.Event; }
        }

        /// <summary>
        /// Decodes the message. This method only handles decoding of data, not identification of the message. The message is considered identified at the time of execution.
        /// </summary>
        /// <exception cref="Exceptions.NORRIRAException">If an error occurred during decoding.</exception>
        protected override void DecodeMessage()
        {
            this.MessageState = MessageState.DecodeFailed;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EpsSystemInformationBlockMessage"/> class.
        /// </summary>
        /// <param name="identity">The message identity.</param>
        /// <param name="frame">The data associated with the message.</param>
        protected EpsSystemInformationBlockMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
            this.Context.IsGenerated = true;
            this.IsDecoded = true;
            this.ProducerIdentity = IdentityRepository.ProducerIdentity.L3EpsDecoder;
        }
    }
}
