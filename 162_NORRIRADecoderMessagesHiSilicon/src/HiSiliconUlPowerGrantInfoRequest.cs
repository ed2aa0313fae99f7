namespace NORRIRA.Decoder.Messages.HiSilicon {
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;

    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;

    /// <summary>Contains request for control of uplink power grant information.</summary>
    [Serializable]
    [MessageAttribute((MessageIdentity)0xFF65)]
    [DisplayName("UL Power Grant Info Request")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(534, typeof(HiSiliconCommandRequestMessage))]
    [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE SingleMode Messages")]
    public class HiSiliconUlPowerGrantInfoRequest : HiSiliconCommandRequestMessage {
        #region Fields
        /// <summary>Unique index defined in ALB-63208.</summary>
        private uint messageId;
        /// <summary>Indicator to start/stop automatical message reporting.</summary>
        private StartSwitch16 startSwitch;
        #endregion
        #region Methods
        /// <summary>Constructs a message with all properties set to default values.</summary>
        /// <param name="manager">Manager responsible for identifying from raw data.</param>
        /// <param name="cursor">Cursor through data while identifying.</param>
        /// <param name="data">Raw data for the frame containing this message.</param>
        /// <param name="context">Contextual information needed to identify the message.</param>
        /// <returns>
        /// Message of this type constructed from the given raw data,
        /// or null if no message of this type found.
        /// </returns>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconUlPowerGrantInfoRequest));
        }

        /// <summary>Constructs severed version of this message type from raw data.</summary>
        /// <param name="identity">Type of the message to construct.</param>
        /// <param name="data">Raw data to use to construct the message.</param>
        /// <returns>Frame item of type <see cref="HiSiliconUlPowerGrantInfoRequest"/>.</returns>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data) {
            return new HiSiliconUlPowerGrantInfoRequest(identity, data);
        }

        /// <summary>Constructs a message with all properties set to default values.</summary>
        /// <param name="identity">Message identity (type) to decode as.</param>
        /// <param name="data">Raw data for this message.</param>
        protected HiSiliconUlPowerGrantInfoRequest(MessageIdentity identity, Frame data) : base(identity, data) {
        }
        #endregion

        #region Properties
        /// <summary>Unique message index.</summary>
        public uint MessageId {
            get { return this.messageId; }
            internal set { this.messageId = value; }
        }

        /// <summary>Indicator to start/stop automatic message reporting.</summary>
        public StartSwitch16 StartSwitch {
            get { return this.startSwitch; }
            internal set { this.startSwitch = value; }
        }
        #endregion

        #region ILogMessage Members
        /// <summary>Include Log record creation</summary>
        /// <param name="frame">Frame item containing record data.</param>
        /// <param name="cursor">Cursor through underlying data.</param>
        /// <param name="context">Contextual information for decoding.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);

            // MessageId
            this.MessageId = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

            this.StartSwitch = (StartSwitch16)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
            cursor.Move(16);
        }
        #endregion
    }
}
