using System;
using System.ComponentModel;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// This message is the WCDMA Connected Mode Interf PN message.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    [Message(MessageIdentity.QualcommWcdmaCmInterfPnVersion2)]
    [ParentMessageAttribute(MessageIdentity.QualcommWcdmaCmInterfPnVersion2, typeof(QualcommWcdmaLogrecordMessage))]
    [DisplayName("WCDMA CM Interf PN Version 2")]
    public class QualcommWcdmaCmInterfPnVersion2 : QualcommWcdmaLogrecordMessage
    {

        private IeUE_STATE m_ueState;
        private byte m_START_SRCH_WCDMA_CFN;
        private UInt16 m_CARRIER_CHAN_NUM;
        private SByte m_CarrierRssi;
        private byte m_NUM_TASKS;

        /// <summary>
        /// Identifies the incoming message as a QualcommWcdmaCmInterfPnVersion2 instance.
        /// </summary> 
        protected static new Message IdentifyMessage(HierarchyManager manager, DataModel.Cursor cursor, DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommWcdmaCmInterfPnVersion2));
        }


        /// <summary>
        /// Constructs a QualcommWcdmaCmInterfPnVersion2 messages from a frame.
        /// </summary>
        /// <param name="identity">The current identity of the message.</param>
        /// <param name="data">The frame containing the log data.</param>
        protected static new Message CreateMessage(MessageIdentity identity, DataModel.Frame data)
        {
            return new QualcommWcdmaCmInterfPnVersion2(identity, data);
        }

        /// <summary>
        /// Constructs a QualcommWcdmaCmInterfPnVersion2 message from a frame.
        /// </summary>
        /// <param name="identity">The identity of the message.</param>
        /// <param name="data">The frame containing the log data.</param>
        protected QualcommWcdmaCmInterfPnVersion2(MessageIdentity identity, DataModel.Frame data)
            : base(identity, data)
        {
        }


        /// <summary>
        /// The UE_STATE sub-message.
        /// </summary>
        public IeUE_STATE ueState
        {
            get
            {
                return this.m_ueState;
            }
            internal set
            {
                this.m_ueState = value;
            }
        }

        /// <summary>
        /// CFN value that triggers a search in connected mode.
        /// </summary>
        public byte START_SRCH_WCDMA_CFN
        {
            get
            {
                return this.m_START_SRCH_WCDMA_CFN;
            }
            internal set
            {
                this.m_START_SRCH_WCDMA_CFN = value;
            }
        }

        /// <summary>
        /// Source carrier number for intra-freq compressed mode measurements.
        /// </summary>
        public UInt16 CARRIER_CHAN_NUM
        {
            get
            {
                return this.m_CARRIER_CHAN_NUM;
            }
            internal set
            {
                this.m_CARRIER_CHAN_NUM = value;
            }
        }

        /// <summary>
        /// Carrier RSSI in dBm. These values come in steps of around 0.4571 dBms.
        /// The range is negative 99.7 to 0.
        /// </summary>
        public SByte CarrierRssi
        {
            get
            {
                return this.m_CarrierRssi;
            }
            internal set
            {
                this.m_CarrierRssi = value;
            }
        }

        /// <summary>
        /// Number of active interf PN search tasks.
        /// </summary>
        public byte NUM_TASKS
        {
            get
            {
                return this.m_NUM_TASKS;
            }
            internal set
            {
                this.m_NUM_TASKS = value;
            }
        }


        /// <summary>
        /// Decodes a log packet (including the data of QualcommWcdmaLogrecordMessage) into ready to use components.
        /// </summary>
        /// <param name="frame">The frame containing the data to decode.</param>
        /// <param name="cursor">The cursor to use for decoding the frame.</param>
        /// <param name="context">The decoding context to use.</param>
        protected internal override void DecodeMessage(DataModel.DataFrame frame, DataModel.Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            IeUE_STATE ueState = new IeUE_STATE();
            ueState.Decode(frame, cursor, context);
            this.ueState = ueState;

            this.START_SRCH_WCDMA_CFN = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.CARRIER_CHAN_NUM = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            this.CarrierRssi = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
            this.NUM_TASKS = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }


    }
}
