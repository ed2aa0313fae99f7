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
    /// YouTube Start Response Failure
    /// </summary>
    [Serializable]
    [MessageAttribute(MessageIdentity.OnDeviceYouTubeStartResponseFailure)]
    [ParentMessage(new byte[] { 0x10, 0x03 }, typeof(OnDeviceYouTubeMessage))]
    [DisplayName("YouTube Start Response Failure")]
    [GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
    public class OnDeviceYouTubeStartResponseFailure : OnDeviceYouTubeMessage
    {
        YouTubeStartResponseFailure result;
   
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
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceYouTubeStartResponseFailure));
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
        protected static Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data) { return new OnDeviceYouTubeStartResponseFailure(identity, data); }
        /// <summary>
        /// Internal constructor must contain at least an identity parameter and a data parameter.
        /// Based on this parameter you can construct a decoded message or an undecoded message.
        /// </summary>
        /// <param name="identity"></param>
        /// <param name="data"></param>
        protected OnDeviceYouTubeStartResponseFailure(MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data) { }
        /// <summary>
        /// Failure Reason
        /// </summary>
        public YouTubeStartResponseFailure Result
        {
            get
            {
                return result;
            }
            internal set { result = value; }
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
            YouTubeStartResponseFailure value = (YouTubeStartResponseFailure)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            Result = value;
        }
    }
}
