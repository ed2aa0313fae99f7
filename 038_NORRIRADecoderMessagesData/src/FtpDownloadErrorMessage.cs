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
    /// The FtpDownloadErrorMessage represents an error that occurs when downloading a file from an FTP server.
    /// </summary>
    [Serializable]
    [MessageAttribute(MessageIdentity.FtpDownloadError)]
    [MessagePath("Data Reports")]
    [ParentMessage(DataMessageTypeCode.DataObject, typeof(DataObjectMessage))]
    [DisplayName("FTP Download Error Message")]
    public class FtpDownloadErrorMessage : DataObjectMessage
    {
        /// <summary>
        /// Gets the error received with the message
        /// </summary>
        public ErrorCause Error
        {
            get
            {
                return ((DataObjectErrorFrame)(FtpDownloadErrorFrame)Frame).Error;
            }
        }

        /// <summary>
        /// Construct a FtpDownloadErrorMessage.
        /// </summary>
        /// <param name="identity">Specific identity for this message.  Messages can have multiple values.</param>
        /// <param name="frame">Frame being decoded to create a DataModel.Message object.</param>
        /// <returns>Message created from the data passed in matching the identity parameter</returns>
        protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new FtpDownloadErrorMessage(identity, ObjectFrameHelpers.CheckFrame<FtpDownloadErrorFrame>(frame as ObjectFrame));
        }

        /// <summary>
        /// Initializes a new instance of the FtpDownloadErrorMessage class.
        /// </summary>
        /// <param name="identity">Specific identity for this message.  Messages can have multiple values.</param>
        /// <param name="frame">Frame being decoded to create a DataModel.Message object.</param>
        protected FtpDownloadErrorMessage(MessageIdentity identity, DataObjectFrame frame)
            : base(identity, frame)
        {
        }
    }
}
