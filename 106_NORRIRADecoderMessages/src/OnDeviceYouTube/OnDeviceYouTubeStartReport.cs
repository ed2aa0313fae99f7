using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.OnDeviceAbm;

namespace NORRIRA.Decoder.Messages.OnDeviceYouTube
{
    /// <summary>
    /// YouTube Start Report
    /// </summary>
    [Serializable]
    [MessageAttribute(MessageIdentity.OnDeviceYouTubeStartReport)]
    [ParentMessage(new byte[] { 0x10, 0x04 }, typeof(OnDeviceYouTubeMessage))]
    [DisplayName("YouTube Start Report")]
    [GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
    public class OnDeviceYouTubeStartReport : OnDeviceYouTubeMessage
    {
        uint accessTime;
        uint preBufferingTime;
        uint videoLength;
        ContainerType containerType;
        VideoCodec videoCodec;
        ushort videoCodecRate;
        AudioCodec audioCodec;
        ushort audioCodecRate;
        ushort videoX;
        ushort videoY;
        byte itag;

        /// <summary>
        /// Method for creating a new instance of the decoded message.
        /// </summary>
        /// <param name="manager">Reference to the hierarchy manager.</param>
        /// <param name="cursor">Reference to the current position in the data frame.</param>
        /// <param name="data">Reference to a data frame containing the decoded message data.</param>
        /// <param name="context">Reference to the current context.</param>
        /// <returns>Decoded message. If decoding failed then returns an UndecodedMessage with an ErrorMessageContext.</returns>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceYouTubeStartReport));
        }
        /// <summary>
        /// Creates an instance of the message.
        /// </summary>
        /// <param name="identity">Message identity. Determines whether to create
        /// a decoded or an undecoded message. The decoded messages set this to the actual identity number.
        /// Undecoded messages are set to the reserved "Undecoded" identity number.</param>
        /// <param name="data">Data frame containing data for message. This must always be supplied even
        /// for decoded messages in order to extract the raw bytes of the message.</param>
        /// <returns>Created message instance.</returns>
        protected static Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data) { return new OnDeviceYouTubeStartReport(identity, data); }
        /// <summary>
        /// Internal constructor must contain at least an identity parameter and a data parameter.
        /// Based on this parameter you can construct a decoded message or an undecoded message.
        /// </summary>
        /// <param name="identity"></param>
        /// <param name="data"></param>
        protected OnDeviceYouTubeStartReport(MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data) { }
        /// <summary>
        /// Buffer Access Time
        /// </summary>
        public uint AccessTime
        {
            get
            {
                return accessTime;
            }
            internal set { accessTime = value; }
        }
        /// <summary>
        /// Pre-buffering Time
        /// </summary>
        public uint PreBufferingTime
        {
            get
            {
                return preBufferingTime;
            }
            internal set { preBufferingTime = value; }
        }
        /// <summary>
        /// Video Length
        /// </summary>
        public uint VideoLength
        {
            get
            {
                return videoLength;
            }
            internal set { videoLength = value; }
        }
        /// <summary>
        /// Container Type
        /// </summary>
        public ContainerType ContainerType
        {
            get
            {
                return containerType;
            }
            internal set { containerType = value; }
        }
        /// <summary>
        /// Video Codec
        /// </summary>
        public VideoCodec VideoCodec
        {
            get
            {
                return videoCodec;
            }
            internal set { videoCodec = value; }
        }
        /// <summary>
        /// Video Codec Rate（Byte）
        /// </summary>
        public ushort VideoCodecRate
        {
            get
            {
                return videoCodecRate;
            }
            internal set { videoCodecRate = value; }
        }
        /// <summary>
        /// Audio Codec
        /// </summary>
        public AudioCodec AudioCodec
        {
            get
            {
                return audioCodec;
            }
            internal set { audioCodec = value; }
        }
        /// <summary>
        /// Audio Codec Rate（kBPS）
        /// </summary>
        public ushort AudioCodecRate
        {
            get
            {
                return audioCodecRate;
            }
            internal set { audioCodecRate = value; }
        }
        /// <summary>
        /// Video Resolution(Width)
        /// </summary>
        public ushort VideoResolutionX
        {
            get
            {
                return videoX;
            }
            internal set { videoX = value; }
        }
        /// <summary>
        /// Video Resolution(Height)
        /// </summary>
        public ushort VideoResolutionY
        {
            get
            {
                return videoY;
            }
            internal set { videoY = value; }
        }
        /// <summary>
        /// iTag
        /// </summary>
        public byte Itag
        {
            get
            {
                return itag;
            }
            internal set { itag = value; }
        }
        /// <summary>
        /// Decoder entry point method. This decodes the actual content of the message.
        /// </summary>
        /// <param name="frame">Current data frame that contains the raw data for the message and which is to be given access to the decoded result.</param>
        /// <param name="cursor">Current position in the raw data frame where the decoding starts.</param>
        /// <param name="context">Context for decoding, which for one thing may contain the decoding result of the parent.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            AccessTime = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            PreBufferingTime = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            VideoLength = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            int containerIndex = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            ContainerType = (ContainerType)containerIndex;
            int videoIndex = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            VideoCodec = (VideoCodec)videoIndex;
            VideoCodecRate = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            int audioIndex = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            AudioCodec = (AudioCodec)audioIndex;
            AudioCodecRate = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            VideoResolutionX = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            VideoResolutionY = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Itag = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
        }
    }
}
