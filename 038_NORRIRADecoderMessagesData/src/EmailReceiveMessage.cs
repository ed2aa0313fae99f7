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
    /// The EmailReceiveMessage represents that an e-mail has been received.
    /// </summary>
    [Serializable]
    [MessageAttribute(MessageIdentity.EmailReceive)]
    [MessagePath("Data Reports")]
    [ParentMessage(DataMessageTypeCode.DataObject, typeof(DataObjectMessage))]
    [DisplayName("E-Mail Receive Message")]
    public class EmailReceiveMessage : DataObjectMessage
    {
        /// <summary>
        /// Gets the size of the e-mail received with this message
        /// </summary>
        public FileSize Received
        {
            get
            {
                return ((DataPeriodicFrame)(EmailReceiveFrame)Frame).Payload;
            }
        }

        /// <summary>
        /// Construct a EmailReceiveMessage.
        /// </summary>
        /// <param name="identity">Specific identity for this message.  Messages can have multiple values.</param>
        /// <param name="frame">Frame being decoded to create a DataModel.Message object.</param>
        /// <returns>Message created from the data passed in matching the identity parameter</returns>
        protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new EmailReceiveMessage(identity, ObjectFrameHelpers.CheckFrame<EmailReceiveFrame>(frame as ObjectFrame));
        }

        /// <summary>
        /// Initializes a new instance of the EmailReceiveMessage class.
        /// </summary>
        /// <param name="identity">Specific identity for this message.  Messages can have multiple values.</param>
        /// <param name="frame">Frame being decoded to create a DataModel.Message object.</param>
        protected EmailReceiveMessage(MessageIdentity identity, DataObjectFrame frame)
            : base(identity, frame)
        {
        }
    }
}
