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
    /// PHY Cell search message
    /// </summary>
    [Serializable]
    [ParentMessage(new byte[] { 0x02, 0x01 }, typeof(QuavilorMessage))]
    [Message((MessageIdentity)42801)]
    [DisplayName("LTE PHY Cell Search Info Message")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class QuavilorLphyCellSearchInfoMessage : QuavilorMessage
    {
        private IeTimestamp timestamp;

        private ushort cellId;

        private CpType cpType;

        private IeAntenna rx0;

        private IeAntenna rx1;

        private IeAntenna rx2;

        private IeAntenna rx3;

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
        /// Gets the physical cell id of searched cell [0..503]
        /// </summary>
        public ushort CellId
        {
            get
            {
                return this.cellId;
            }

            internal set
            {
                this.cellId = value;
            }
        }

        /// <summary>
        /// Gets the type of cyclic prefix
        /// used in the searched cell
        /// </summary>
        public CpType CpType
        {
            get
            {
                return this.cpType;
            }

            internal set
            {
                this.cpType = value;
            }
        }

        /// <summary>
        /// Gets the Antenna0 (Rx0) records
        /// </summary>
        public IeAntenna Rx0
        {
            get
            {
                return this.rx0;
            }

            internal set
            {
                this.rx0 = value;
            }
        }

        /// <summary>
        /// Gets the Antenna1 (Rx1) records
        /// </summary>
        public IeAntenna Rx1
        {
            get
            {
                return this.rx1;
            }

            internal set
            {
                this.rx1 = value;
            }
        }

        /// <summary>
        /// Gets the Antenna2 (Rx2) records
        /// </summary>
        public IeAntenna Rx2
        {
            get
            {
                return this.rx2;
            }

            internal set
            {
                this.rx2 = value;
            }
        }

        /// <summary>
        /// Gets the Antenna3 (Rx3) records
        /// </summary>
        public IeAntenna Rx3
        {
            get
            {
                return this.rx3;
            }

            internal set
            {
                this.rx3 = value;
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
        /// An instance of QuavilorLphyCellSearchInfoMessage
        /// </returns>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, frame, typeof(QuavilorLphyCellSearchInfoMessage));
        }

        /// <summary>
        /// Creates the message.
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <param name="frame">The frame.</param>
        /// <returns>
        /// An instance of QuavilorLphyCellSearchInfoMessage
        /// </returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new QuavilorLphyCellSearchInfoMessage(identity, frame);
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

            this.CellId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            ulong eCpType = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 32);
            this.CpType = (CpType)eCpType;

            var rx0Info = new IeAntenna();
            rx0Info.Decode(frame, cursor, context);
            this.Rx0 = rx0Info;

            var rx1Info = new IeAntenna();
            rx1Info.Decode(frame, cursor, context);
            this.Rx1 = rx1Info;

            var rx2Info = new IeAntenna();
            rx2Info.Decode(frame, cursor, context);
            this.Rx2 = rx2Info;

            var rx3Info = new IeAntenna();
            rx3Info.Decode(frame, cursor, context);
            this.Rx3 = rx3Info;
        }
    }
}
