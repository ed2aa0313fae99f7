namespace NORRIRA.Decoder.Messages.Pelrebex
{
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.IdentityRepository;
    using System;
    using System.CodeDom.Compiler;
    
    
    [Serializable()]
    [MessageAttribute(((MessageIdentity)(39456)))]
    [ParentMessageAttribute(new ushort[] {
            19,
            5}, typeof(PelrebexDtmDmFrame))]
    [System.ComponentModel.DisplayName("PelrebexRrClassmarkInd")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class PelrebexRrClassmarkInd : PelrebexDtmDmFrame
    {
        
        private IeT_IMEI m_imei;
        
        private IeT_IMEI m_imeisv;
        
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(PelrebexRrClassmarkInd));
        }
        
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new PelrebexRrClassmarkInd(identity, data);
        }
        
        public IeT_IMEI imei
        {
            get
            {
                return this.m_imei;
            }
            internal set
            {
                this.m_imei = value;
            }
        }
        
        public IeT_IMEI imeisv
        {
            get
            {
                return this.m_imeisv;
            }
            internal set
            {
                this.m_imeisv = value;
            }
        }
        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            cursor.Move(3872);
            IeT_IMEI _new_imei = new IeT_IMEI();
            _new_imei.Decode(frame, cursor, context);
            this.imei = _new_imei;
            IeT_IMEI _new_imeisv = new IeT_IMEI();
            _new_imeisv.Decode(frame, cursor, context);
            this.imeisv = _new_imeisv;
            cursor.Move(64);
        }
    }
}
