namespace NORRIRA.Decoder.Messages.Quavilor
{
    using System;
    using System.ComponentModel;

    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;

/*
Subpacket name: F3_LL1_UPLINK_INFO (Format F3, revision 0)
This message contains information about LTE L1 UL signalling state.

{
    TS,
    UINT32          uiPuschFer;             // 100*FER in PUSCH channel
    UINT8           ucResourceBlockNumber;  // Number of used RBs
    UINT8           ucMcsLevel;             // Modulation level (0: QPSK, 1: 16-QAM, 2: 64-QAM)
}
*/
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    [Message(MessageIdentity.LTE_L1_Uplink_Info_Message)]
    [ParentMessageAttribute(new byte[] { 2, 0x13 }, typeof(QuavilorMessage))]
    [DisplayName("LTE L1 Uplink Info Message")]
    public class QuavilorLl1UplinkInfoMessage : QuavilorMessage
    {
        private IeTimestamp m_Timestamp;
        private uint m_PuschFer_x100;
        private byte m_ResourceBlockNumber;
        private byte m_McsLevel;
        
        protected static Message IdentifyMessage(
            HierarchyManager manager,
            Cursor cursor,
            Frame data,
            MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QuavilorLl1UplinkInfoMessage));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QuavilorLl1UplinkInfoMessage(identity, data);
        }
/*
Name: Timestamp
*/
        public  IeTimestamp Timestamp { get { return m_Timestamp; } internal set { m_Timestamp = value; } }
/*
Name: uiPuschFer
uiPuschFer is a UInt32 (32 bit unsigned int)
*/
        public  uint PuschFer_x100 { get { return m_PuschFer_x100; } internal set { m_PuschFer_x100 = value; } }
/*
Name: ucResourceBlockNumber
ucResourceBlockNumber is a Byte (8 bit unsigned int)
*/
        public  byte ResourceBlockNumber { get { return m_ResourceBlockNumber; } internal set { m_ResourceBlockNumber = value; } }
/*
Name: ucMcsLevel
ucMcsLevel is a Byte (8 bit unsigned int)
*/
        public  byte McsLevel { get { return m_McsLevel; } internal set { m_McsLevel = value; } }
        protected  QuavilorLl1UplinkInfoMessage(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

/*
Name: Decode Message
*/
        protected internal  override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            IeTimestamp Timestamp = new IeTimestamp();
            Timestamp.Decode(frame, cursor, context);

            this.PuschFer_x100 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.ResourceBlockNumber = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.McsLevel = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.Timestamp = Timestamp;
        }

    }
}
