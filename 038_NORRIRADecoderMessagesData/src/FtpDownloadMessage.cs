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
    /// The FtpDownloadMessage represents a file has been downloaded from a remote FTP server
    /// </summary>
    [Serializable]
    [MessageAttribute(MessageIdentity.FtpDownload)]
    [MessagePath("Data Reports")]
    [ParentMessage(DataMessageTypeCode.DataObject, typeof(DataObjectMessage))]
    [DisplayName("FTP Download Message")]
    public class FtpDownloadMessage : DataObjectMessage
    {
        public FtpDownloadMessage(MessageIdentity identity, DataObjectFrame frame)
            : base(identity, frame)
        {
        }

        /// <summary>
        /// Gets the file size received with the message
        /// </summary>
        public FileSize Received
        {
            get
            {
                FtpDownloadFrame downloadSuccessfulFrame = Frame as FtpDownloadFrame;
                return null != downloadSuccessfulFrame ? (FileSize)((DataPeriodicFrame)downloadSuccessfulFrame).Payload : ((DataPeriodicFrame)(DataPayloadFrame)Frame).Payload;
            }
        }

        /// <summary>
        /// Construct a FtpDownloadMessage.
        /// </summary>
        /// <param name="identity">Specific identity for this message.  Messages can have multiple values.</param>
        /// <param name="frame">Frame being decoded to create a DataModel.Message object.</param>
        /// <returns>Message created from the data passed in matching the identity parameter</returns>
        protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new FtpDownloadMessage(identity, ObjectFrameHelpers.CheckFrame<DataPayloadFrame>(frame as ObjectFrame));
        }
    }
}
