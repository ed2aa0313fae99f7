namespace NORRIRA.Decoder.Messages.Data
{
    using System;
    using System.ComponentModel;

    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Equipment.Frames.Data;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Written for this build, as its sibling FtpDownloadMessage: a piece of data has been received by HTTP GET (the
    /// data payload message makes it for the HTTP service types; 078 formats its session and the size received, which
    /// 345's HTTP GET session reads).
    /// </summary>
    [Serializable]
    [MessageAttribute(MessageIdentity.HttpGetMessage)]
    [MessagePath("Data Reports")]
    [ParentMessage(DataMessageTypeCode.DataObject, typeof(DataObjectMessage))]
    [DisplayName("HTTP Get Message")]
    public class HttpGetMessage : DataObjectMessage
    {
        public HttpGetMessage(MessageIdentity identity, DataObjectFrame frame)
            : base(identity, frame)
        {
        }

        /// <summary>
        /// Gets the size of the data received.
        /// </summary>
        public FileSize Received
        {
            get
            {
                HttpGetFrame httpGetFrame = Frame as HttpGetFrame;
                return null != httpGetFrame ? httpGetFrame.Payload : ((DataPayloadFrame)Frame).Payload;
            }
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new HttpGetMessage(identity, ObjectFrameHelpers.CheckFrame<DataPayloadFrame>(frame as ObjectFrame));
        }
    }
}
