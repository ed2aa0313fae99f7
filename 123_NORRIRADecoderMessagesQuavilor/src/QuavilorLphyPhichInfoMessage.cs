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
Subpacket name: F3_LPHY_PHICH_INFO (Format F3, revision 0)
This message report the HI PUCCH resource information.

{
    TS,
    UINT8           ucPhichGroupNumber; // Number of PD-CCH groups
    PHICH_DURATION  dwPhichDuration;    // Number of consecutive OFDM symbols containing PHICH
}
*/
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    [Message(MessageIdentity.LTE_PHY_PHICH_Info_Message)]
    [ParentMessageAttribute(new byte[] { 2, 0x07 }, typeof(QuavilorMessage))]
    [DisplayName("LTE PHY PHICH Info Message")]
    public class QuavilorLphyPhichInfoMessage : QuavilorMessage
    {
        private IeTimestamp m_Timestamp;
        private byte m_PhichGroupNumber;
        private PhichDuration4bytes m_PhichDuration;
        
        protected static Message IdentifyMessage(
            HierarchyManager manager,
            Cursor cursor,
            Frame data,
            MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QuavilorLphyPhichInfoMessage));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QuavilorLphyPhichInfoMessage(identity, data);
        }
        protected  QuavilorLphyPhichInfoMessage(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }
/*
Name: Timestamp
*/
        public  IeTimestamp Timestamp { get { return m_Timestamp; } internal set { m_Timestamp = value; } }
/*
Name: PhichGroupNumber
PhichGroupNumber is a Byte (8 bit unsigned int)
*/
        public  byte PhichGroupNumber { get { return m_PhichGroupNumber; } internal set { m_PhichGroupNumber = value; } }
/*
Name: PHICH DURATION
PHICH DURATION PUCCH UINT32
Type: Enumeration
Values:
PHICH_1 1
PHICH_2 2
PHICH_3 3
PHICH_4 4
PHICH_DURATION_MAX 5
*/
        public  PhichDuration4bytes PhichDuration { get { return m_PhichDuration; } internal set { m_PhichDuration = value; } }
/*
Name: Decode Message
*/
        protected internal  override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            IeTimestamp Timestamp = new IeTimestamp();
            Timestamp.Decode(frame, cursor, context);

            PhichGroupNumber = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            PhichDuration4bytes PhichDuration = (PhichDuration4bytes)DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 32);
            this.Timestamp = Timestamp;
            this.PhichDuration = PhichDuration;
        }

    }
}
