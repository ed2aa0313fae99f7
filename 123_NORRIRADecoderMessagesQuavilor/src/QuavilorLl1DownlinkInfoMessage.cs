using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Quavilor
{
    /// <summary>
    /// L1 Downlink Info decoded and broadcasted by Layer-1
    /// </summary>
    [Serializable]
    [ParentMessage(new byte[] { 0x02, 0x12 }, typeof(QuavilorMessage))]
    [Message((MessageIdentity)42808)]
    [DisplayName("LTE L1 Downlink Info Message")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class QuavilorLl1DownlinkInfoMessage : QuavilorMessage
    {
        private IeTimestamp timestamp;

        private uint pdschFer_x100;

        private byte resourceBlockNumber;

        private byte mcsLevel0;

        private byte mcsLevel1;

        /// <summary>
        /// Gets the timestamp
        /// </summary>
        public IeTimestamp Timestamp
        {
            get
            {
                return this.timestamp;
            }

            internal set
            {
                this.timestamp = value;
            }
        }

        /// <summary>
        /// Gets the PDSCH FER x 100
        /// [0..10000] HEX Range
        /// </summary>
        public uint PdschFer_x100
        {
            get
            {
                return this.pdschFer_x100;
            }

            internal set
            {
                this.pdschFer_x100 = value;
            }
        }

        /// <summary>
        /// Gets the resource block number
        /// </summary>
        public byte ResourceBlockNumber
        {
            get
            {
                return this.resourceBlockNumber;
            }

            internal set
            {
                this.resourceBlockNumber = value;
            }
        }

        /// <summary>
        /// Gets MCS level for the initial transport block
        /// </summary>
        public byte McsLevel0
        {
            get
            {
                return this.mcsLevel0;
            }

            internal set
            {
                this.mcsLevel0 = value;
            }
        }

        /// <summary>
        /// Gets MCS level for retransmission
        /// </summary>
        public byte McsLevel1
        {
            get
            {
                return this.mcsLevel1;
            }

            internal set
            {
                this.mcsLevel1 = value;
            }
        }

        /// <summary>
        /// Identifies the message.
        /// </summary>
        /// <param name="manager">The manager.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="frame">The frame.</param>
        /// <param name="context">The context.</param>
        /// <returns>
        /// An instance of QuavilorLl1DownlinkInfoMessage
        /// </returns>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, frame, typeof(QuavilorLl1DownlinkInfoMessage));
        }

        /// <summary>
        /// Creates the message.
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <param name="frame">The frame.</param>
        /// <returns>
        /// An instance of QuavilorLl1DownlinkInfoMessage
        /// </returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new QuavilorLl1DownlinkInfoMessage(identity, frame);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="QuavilorLl1DownlinkInfoMessage"/> class.
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <param name="frame">The frame.</param>
        protected QuavilorLl1DownlinkInfoMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }

        /// <summary>
        /// Override of DecodeMessage.
        /// </summary>
        /// <param name="frame">Frame that will be parsed</param>
        /// <param name="cursor">Cursor in the frame, should be forwarded after parsing</param>
        /// <param name="context">Context for used by the GSMDecoder</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            var timestamp = new IeTimestamp();
            timestamp.Decode(frame, cursor, context);
            this.Timestamp = timestamp;

            this.PdschFer_x100 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

            this.ResourceBlockNumber = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.McsLevel0 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.McsLevel1 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
