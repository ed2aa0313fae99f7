namespace NORRIRA.Decoder.Messages.Data
{
    using System;
    using System.ComponentModel;

    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Equipment.Frames.Data;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// The EmailSendMessage represents that an e-mail has been sent.
    /// </summary>
    [Serializable]
    [MessageAttribute(MessageIdentity.EmailSend)]
    [MessagePath("Data Reports")]
    [ParentMessage(DataMessageTypeCode.DataObject, typeof(DataObjectMessage))]
    [DisplayName("E-Mail Send Message")]
    public class EmailSendMessage : DataObjectMessage
    {
        /// <summary>
        /// Gets the size of the e-mail sent with this message
        /// </summary>
        public FileSize Sent
        {
            get
            {
                return ((DataPeriodicFrame)(EmailSendFrame)Frame).Payload;
            }
        }

        /// <summary>
        /// Construct a EmailSendMessage.
        /// </summary>
        /// <param name="identity">Specific identity for this message.  Messages can have multiple values.</param>
        /// <param name="frame">Frame being decoded to create a DataModel.Message object.</param>
        /// <returns>Message created from the data passed in matching the identity parameter</returns>
        protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new EmailSendMessage(identity, ObjectFrameHelpers.CheckFrame<EmailSendFrame>(frame as ObjectFrame));
        }

        /// <summary>
        /// Initializes a new instance of the EmailSendMessage class.
        /// </summary>
        /// <param name="identity">Specific identity for this message.  Messages can have multiple values.</param>
        /// <param name="frame">Frame being decoded to create a DataModel.Message object.</param>
        protected EmailSendMessage(MessageIdentity identity, DataObjectFrame frame)
            : base(identity, frame)
        {
        }
    }
}
