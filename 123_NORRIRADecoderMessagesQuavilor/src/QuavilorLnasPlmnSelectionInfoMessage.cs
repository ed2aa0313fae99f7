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
Subpacket name: F3_LNAS_PLMN_SEL_INFO (Format F3, revision 0) 
This message contains the result of PLMN selection.

{
    TIMESTAMP: UINT64[2]
    PLMN: UINT32
}
*/
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    [Message(MessageIdentity.LTE_NAS_PLMN_Selection_Info_Message)]
    [ParentMessageAttribute(new byte[] { 2, 0x5B }, typeof(QuavilorMessage))]
    [DisplayName("LTE NAS PLMN Selection Info Message")]
    public class QuavilorLnasPlmnSelectionInfoMessage : QuavilorMessage
    {
        private IeTimestamp m_Timestamp;
        private IeQuavilorRegisteredPlmn m_Plmn;
        
        protected static Message IdentifyMessage(
            HierarchyManager manager,
            Cursor cursor,
            Frame data,
            MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QuavilorLnasPlmnSelectionInfoMessage));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QuavilorLnasPlmnSelectionInfoMessage(identity, data);
        }
        protected  QuavilorLnasPlmnSelectionInfoMessage(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }
/*
Name: Timestamp
Structure of Timestamp
timestamp_seconds: UInt64
timestamp_useconds: UInt64
*/
        public  IeTimestamp Timestamp { get { return m_Timestamp; } internal set { m_Timestamp = value; } }
/*
Name: Plmn
Structure of Plmn
PLMN_GALSAREN: UInt16
PLMN_MNC: UInt16
*/
        public  IeQuavilorRegisteredPlmn Plmn { get { return m_Plmn; } internal set { m_Plmn = value; } }
/*
Name: Decode Message
*/
        protected internal  override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            IeTimestamp Timestamp = new IeTimestamp();
            Timestamp.Decode(frame, cursor, context);

            IeQuavilorRegisteredPlmn Plmn = new IeQuavilorRegisteredPlmn();
            Plmn.Decode(frame, cursor, context);
            this.Timestamp = Timestamp;
            this.Plmn = Plmn;
        }

    }
}
