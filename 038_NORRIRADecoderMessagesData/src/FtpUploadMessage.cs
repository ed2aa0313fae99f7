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
    /// The FtpUploadMessage represents a file has been uploaded to a remote FTP server.
    /// </summary>
    [Serializable]
    [MessageAttribute(MessageIdentity.FtpUpload)]
    [MessagePath("Data Reports")]
    [ParentMessage(DataMessageTypeCode.DataObject, typeof(DataObjectMessage))]
    [DisplayName("FTP Upload Message")]
    public class FtpUploadMessage : DataObjectMessage
    {
        public FtpUploadMessage(MessageIdentity identity, DataObjectFrame frame) : base(identity,frame){}

        /// <summary>
        /// Gets the file size of the file uploaded with the message
        /// </summary>
        public FileSize Sent
        {
            get
            {
                FtpUploadFrame frame = Frame as FtpUploadFrame;
                return null != frame ? ((DataPeriodicFrame)frame).Payload : ((DataPeriodicFrame)(DataPayloadFrame)Frame).Payload;
            }
        }

        /// <summary>
        /// Construct a FtpUploadMessage.
        /// </summary>
        /// <param name="identity">Specific identity for this message.  Messages can have multiple values.</param>
        /// <param name="frame">Frame being decoded to create a DataModel.Message object.</param>
        /// <returns>Message created from the data passed in matching the identity parameter</returns>
        protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new FtpUploadMessage(identity, ObjectFrameHelpers.CheckFrame<DataPayloadFrame>(frame as ObjectFrame));
        }
    }
}
