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
    /// The EmailSendErrorMessage represents an error that occurs when sending an e-mail.
    /// </summary>
    [Serializable]
    [MessageAttribute(MessageIdentity.EmailSendError)]
    [MessagePath("Data Reports")]
    [ParentMessage(DataMessageTypeCode.DataObject, typeof(DataObjectMessage))]
    [DisplayName("E-Mail Send Error Message")]
    public class EmailSendErrorMessage : DataObjectMessage
    {
        /// <summary>
        /// Gets the error received with the message
        /// </summary>
        public ErrorCause Error
        {
            get
            {
                return ((DataObjectErrorFrame)(EmailSendErrorFrame)Frame).Error;
            }
        }

        /// <summary>
        /// Construct a EmailSendErrorMessage.
        /// </summary>
        /// <param name="identity">Specific identity for this message.  Messages can have multiple values.</param>
        /// <param name="frame">Frame being decoded to create a DataModel.Message object.</param>
        /// <returns>Message created from the data passed in matching the identity parameter</returns>
        protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new EmailSendErrorMessage(identity, ObjectFrameHelpers.CheckFrame<EmailSendErrorFrame>(frame as ObjectFrame));
        }

        /// <summary>
        /// Initializes a new instance of the EmailSendErrorMessage class.
        /// </summary>
        /// <param name="identity">Specific identity for this message.  Messages can have multiple values.</param>
        /// <param name="frame">Frame being decoded to create a DataModel.Message object.</param>
        protected EmailSendErrorMessage(MessageIdentity identity, DataObjectFrame frame)
            : base(identity, frame)
        {
        }
    }
}
