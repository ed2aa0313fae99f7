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
    /// The HttpGetErrorMessage represents an error that occurs when performing an HTTP Get.
    /// </summary>
    [Serializable]
    [MessageAttribute(MessageIdentity.HttpGetError)]
    [MessagePath("Data Reports")]
    [ParentMessage(DataMessageTypeCode.DataObject, typeof(DataObjectMessage))]
    [DisplayName("HTTP Get Error Message")]
    public partial class HttpGetErrorMessage : DataObjectMessage
    {
        /// <summary>
        /// Gets the error received with the message
        /// </summary>
        public ErrorCause Error
        {
            get
            {
                return ((DataObjectErrorFrame)(HttpGetErrorFrame)Frame).Error;
            }
        }

        /// <summary>
        /// Construct a HttpGetErrorMessage.
        /// </summary>
        /// <param name="identity">Specific identity for this message.  Messages can have multiple values.</param>
        /// <param name="frame">Frame being decoded to create a DataModel.Message object.</param>
        /// <returns>Message created from the data passed in matching the identity parameter</returns>
        protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new HttpGetErrorMessage(identity, ObjectFrameHelpers.CheckFrame<HttpGetErrorFrame>(frame as ObjectFrame));
        }
    }
}
