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
Subpacket name: F3_LRRC_TIMER_INFO (Format F3, revision 0)
This message contains information about LTE RRC timer states.

{
    T300_STATE: UInt32
    T301_STATE: UInt32
    T310_STATE: UInt32
    T311_STATE: UInt32
}
*/
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    [Message(MessageIdentity.LTE_RRC_Timer_Info_Message)]
    [ParentMessageAttribute(new byte[] { 2, 0x53 }, typeof(QuavilorMessage))]
    [DisplayName("LTE RRC Timer Info Message")]
    public partial class QuavilorLrrcTimerInfoMessage : QuavilorMessage
    {
        private IeTimestamp m_Timestamp;
        private T300 m_T300;
        private T301 m_T301;
        private T310 m_T310;
        private T311 m_T311;
        
        protected static Message IdentifyMessage(
            HierarchyManager manager,
            Cursor cursor,
            Frame data,
            MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QuavilorLrrcTimerInfoMessage));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QuavilorLrrcTimerInfoMessage(identity, data);
        }
/*
Name: Timestamp
Structure of Timestamp
timestamp_seconds: UInt64
timestamp_useconds: UInt64
*/
        public  IeTimestamp Timestamp { get { return m_Timestamp; } internal set { m_Timestamp = value; } }
/*
Name: T300
Structure of T300
T300S_IDLE: 1 bit
T300S_DISC: 1 bit
T300S_CLOSED: 1 bit
T300S_OPEN: 1 bit
reserved: 28 bits
*/
        public  T300 T300 { get { return m_T300; } internal set { m_T300 = value; } }
/*
Name: T301
structure of T301
T301S_IDLE: 1 bit
T301S_DISC: 1 bit
T301S_CLOSED: 1 bit
T301S_OPEN: 1 bit
reserved: 28 bits
*/
        public  T301 T301 { get { return m_T301; } internal set { m_T301 = value; } }
/*
Name: T310
Structure of T310
T310S_IDLE: 1 bit
T310S_DISC: 1 bit
T310S_INIT: 1 bit
T310S_OPEN: 1 bit
reserved: 28 bits
*/
        public  T310 T310 { get { return m_T310; } internal set { m_T310 = value; } }
/*
Name: T311
Structure of T311
T311S_IDLE: 1 bit
T311S_DISC: 1 bit
T311S_CLOSED: 1 bit
T311S_OPEN: 1 bit
reserved: 28 bits
*/
        public  T311 T311 { get { return m_T311; } internal set { m_T311 = value; } }
/*
Name: Decode Message
*/
        protected internal  override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            IeTimestamp Timestamp = new IeTimestamp();
            Timestamp.Decode(frame, cursor, context);

            int T300 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            this.T300 = (T300)T300;

            long T301 = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);

            T310 T310 = (T310)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);

            T311 T311 = (T311)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8) ;
            this.T311 = T311;

            this.T301 = (T301)T301;
            this.T310 = T310;
            this.Timestamp = Timestamp;
        }

    }
}
