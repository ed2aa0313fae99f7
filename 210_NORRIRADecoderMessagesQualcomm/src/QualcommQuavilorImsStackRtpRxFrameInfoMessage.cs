using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// IMS Stack RTP RX Frame Info Message
    /// </summary>
    [Serializable]
    [ParentMessage(2, typeof(QualcommQuavilorImsStackMessage))]
    [Message((MessageIdentity)QualcommMessageIdentity.ImsStack_RtpRxFrameInfo)]
    [DisplayName("IMS Stack RTP RX Frame Info Message")]
    [MessagePath("Mode Reports;Qualcomm;IMS")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class QualcommQuavilorImsStackRtpRxFrameInfoMessage : QualcommQuavilorImsStackMessage
    {
        /// <summary>
        /// Internal only constructor used by the decoder to create a message from the file.
        /// </summary>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommQuavilorImsStackRtpRxFrameInfoMessage));
        }

        /// <summary>
        /// Constructor for the message.
        /// </summary>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommQuavilorImsStackRtpRxFrameInfoMessage(identity, data);
        }

        /// <summary>
        /// Internal only constructor for the specific message. This constructor is used by the
        /// decoder to create the message and should not be used outside the message class.
        /// </summary>
        protected QualcommQuavilorImsStackRtpRxFrameInfoMessage(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        /// <summary>
        /// Gets the field "Frame number". 
        /// </summary>
        public byte FrameNumber
        {
            get;
            internal set;
        }

        /// <summary>
        /// "RTP Sequence Number". 
        /// </summary>
        public ushort RtpSequenceNumber
        {
            get;
            internal set;
        }

        /// <summary>
        /// "SSRC". 
        /// </summary>
        public uint Ssrc
        {
            get;
            internal set;
        }

        /// <summary>
        /// Gets the field "Play Timestamp". 
        /// </summary>
        public ulong PlayTimestamp
        {
            get;
            internal set;
        }

        /// <summary>
        /// Gets the field "Estimated Play Timestamp". 
        /// </summary>
        public ulong EstimatedPlayTimestamp
        {
            get;
            internal set;
        }
        
        /// <summary>
        /// Gets the field "AJB QPending". 
        /// </summary>
        public byte AjbQPending
        {
            get;
            internal set;
        }

        /// <summary>
        /// Decodes the frame into this message.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            FrameNumber = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            RtpSequenceNumber = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Ssrc = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            PlayTimestamp = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
            EstimatedPlayTimestamp = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
            AjbQPending = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            cursor.Move(24);
        }
    }
}
