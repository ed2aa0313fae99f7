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
    /// PD Broadcast that DL-SCH configuration info message
    /// </summary>
    [Serializable]
    [ParentMessage(new byte[] { 0x02, 0x31 }, typeof(QuavilorMessage))]
    [Message((MessageIdentity)42812)]
    [DisplayName("LTE L2 DL-SCH Configuration Info Message")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class QuavilorLl2DlschConfigurationInfoMessage : QuavilorMessage
    {
        private IeTimestamp timestamp;

        private ushort semipersistScheduleInterval;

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
        /// Gets the period (ms) of semi-persistent packet arrival
        /// 1560 : [1..10] ms
        /// 1856 : [1..640] ms
        /// </summary>
        public ushort SemipersistScheduleInterval
        {
            get
            {
                return this.semipersistScheduleInterval;
            }

            internal set
            {
                this.semipersistScheduleInterval = value;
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
        /// An instance of QuavilorLl2DlschConfigurationInfoMessage
        /// </returns>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, frame, typeof(QuavilorLl2DlschConfigurationInfoMessage));
        }

        /// <summary>
        /// Creates the message.
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <param name="frame">The frame.</param>
        /// <returns>
        /// An instance of QuavilorLl2DlschConfigurationInfoMessage
        /// </returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new QuavilorLl2DlschConfigurationInfoMessage(identity, frame);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="QuavilorLl2DlschConfigurationInfoMessage"/> class.
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <param name="frame">The frame.</param>
        protected QuavilorLl2DlschConfigurationInfoMessage(MessageIdentity identity, Frame frame)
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

            this.SemipersistScheduleInterval = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }
    }
}
