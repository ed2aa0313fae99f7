namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.Globalization;
    using System.Text;
    using System.Xml.Serialization;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.IdentityRepository;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

    [Serializable]
    [ParentMessage(0x104, typeof(QualcommBrewHeaderMessage))]
    [SuppressMessage("Microsoft.Maintainability", "CA1501", Justification = "Message Hierarchy requires classes to be nested this way.")]
    [Message((MessageIdentity)0xe304)]
    [DisplayName("QChat RTP Message")]
    [MessagePath("Mode Reports;Qualcomm;Brew;QChat")]
    public class QualcommQChatRtpMessage : QualcommBrewHeaderMessage
    {
        private byte rtpProtocolVersion;
        private bool padding;
        private bool extension;
        private byte csrcCount;
        private bool marker;
        private QChatRtpPayloadType payloadType;
        private ushort rtpSequenceNumber;
        private uint timeStamp;
        private uint ssrc;

        /// <summary>
        /// Gets the RTP protocol version
        /// </summary>
        public byte RtpProtocolVersion
        {
            get
            {
                return this.rtpProtocolVersion;
            }

            /// <summary>
            /// RTP Protocol Version
            /// </summary>
            internal set
            {
                this.rtpProtocolVersion = value;
            }
        }

        /// <summary>
        /// Gets the padding setting of the Qualcomm QChat RTP message.
        /// </summary>
        public bool Padding
        {
            get
            {
                return this.padding;
            }

            /// <summary>
            /// Padding
            /// </summary>
            internal set
            {
                this.padding = value;
            }
        }

        /// <summary>
        /// Gets the extension setting of the Qualcomm QChat RTP message.
        /// </summary>
        public bool Extension
        {
            get
            {
                return this.extension;
            }

            /// <summary>
            /// Extention
            /// </summary>
            internal set
            {
                this.extension = value;
            }
        }

        /// <summary>
        /// Gets the CSRC count setting of the Qualcomm QChat RTP message.
        /// </summary>
        public byte CsrcCount
        {
            get
            {
                return this.csrcCount;
            }

            /// <summary>
            /// CSRC Count
            /// </summary>
            internal set
            {
                this.csrcCount = value;
            }
        }

        /// <summary>
        /// Gets the Marker setting of the Qualcomm QChat RTP message.
        /// </summary>
        public bool Marker
        {
            get
            {
                return this.marker;
            }

            /// <summary>
            /// Marker
            /// </summary>
            internal set
            {
                this.marker = value;
            }
        }

        /// <summary>
        /// Gets the payload type of the Qualcomm QChat RTP message.
        /// </summary>
        public QChatRtpPayloadType PayloadType
        {
            get
            {
                return this.payloadType;
            }

            /// <summary>
            /// Payload Type
            /// </summary>
            internal set
            {
                this.payloadType = value;
            }
        }

        /// <summary>
        /// Gets the RTP sequence number of the Qualcomm QChat RTP message.
        /// </summary>
        public ushort RtpSequenceNumber
        {
            get
            {
                return this.rtpSequenceNumber;
            }

            /// <summary>
            /// RTP sequence number
            /// </summary>
            internal set
            {
                this.rtpSequenceNumber = value;
            }
        }

        /// <summary>
        /// Gets the timestamp sequence number of the Qualcomm QChat RTP message.
        /// </summary>
        public uint TimeStamp
        {
            get
            {
                return this.timeStamp;
            }

            /// <summary>
            /// Time stamp
            /// </summary>
            internal set
            {
                this.timeStamp = value;
            }
        }

        /// <summary>
        /// Gets the Ssrc value of the Qualcomm QChat RTP message.
        /// </summary>
        public uint Ssrc
        {
            get
            {
                return this.ssrc;
            }

            /// <summary>
            /// Ssrc
            /// </summary>
            internal set
            {
                this.ssrc = value;
            }
        }

        /// <summary>
        /// Constructor for QualcommQChatRTPMessage.
        /// </summary>
        /// <param name="identity">The message identity</param>
        protected QualcommQChatRtpMessage(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        /// <summary>
        /// This method will decode the Qualcomm QChat RTP message.
        /// </summary>
        /// <param name="frame">The dataframe to decode</param>
        /// <param name="cursor">The current cursor position</param>
        /// <param name="context">The decoder context</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            base.DecodeMessage(frame, cursor, context);
            this.RtpProtocolVersion = System.Convert.ToByte(frame.Data.ToUInt32BigEndian(cursor, 2));
            if (this.RtpProtocolVersion != 0x02)
            {
                context.AddDecodingError(string.Format(CultureInfo.InvariantCulture, Properties.Resources.RtpProtocolVersionFaultError, this.RtpProtocolVersion));
            }
            else
            {
                this.Padding = frame.Data.IsNextBitMatchToPattern(cursor, 1);
                this.Extension = frame.Data.IsNextBitMatchToPattern(cursor, 1);
                this.CsrcCount = System.Convert.ToByte(frame.Data.ToUInt32BigEndian(cursor, 4));
                this.Marker = frame.Data.IsNextBitMatchToPattern(cursor, 1);
                this.PayloadType = (QChatRtpPayloadType)System.Convert.ToByte(frame.Data.ToUInt32BigEndian(cursor, 7));
                if (!(Enum.IsDefined(typeof(QChatRtpPayloadType), this.PayloadType)))
                {
                    context.AddEnumRangeFaultWarning(Properties.Resources.RtpPayloadType, this.PayloadType, cursor.BitPosition - 7, cursor.BitPosition);
                }

                this.RtpSequenceNumber = frame.Data.ToUInt16BigEndian(cursor);
                this.TimeStamp = frame.Data.ToUInt32BigEndian(cursor, 32);
                this.Ssrc = frame.Data.ToUInt32BigEndian(cursor, 32);
            }
        }

        /// <summary>
        /// IdentifyMessage.
        /// </summary>
        /// <param name="manager"></param>
        /// <param name="cursor"></param>
        /// <param name="data"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter manager not needed but signature must be this way")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommQChatRtpMessage));
        }

        /// <summary>
        /// Create QualcommQChatRTPMessage instance
        /// </summary>
        /// <param name="identity">message identity</param>
        /// <param name="data">frame</param>
        /// <returns>MessageChannel message instance</returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommQChatRtpMessage(identity, data);
        }
    }
}
