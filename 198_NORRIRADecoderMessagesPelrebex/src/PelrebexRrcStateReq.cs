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
    [MessageAttribute(((MessageIdentity)(39430)))]
    [ParentMessageAttribute(new ushort[] {
            9,
            11}, typeof(PelrebexDtmDmFrame))]
    [System.ComponentModel.DisplayName("RRC State Request")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class PelrebexRrcStateReq : PelrebexDtmDmFrame
    {
        
        private IeT_UARFCN m_uarfcn;
        
        private IeT_DL_PSC m_sc;
        
        private byte m_foundExpectedCell;
        
        private byte m_activeCellsShallBeBarred;
        
        private byte m_currentCarrierCellSelectionWaitTimer;
        
        private T_URRC_STATE m_urrcState;
        
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(PelrebexRrcStateReq));
        }
        
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new PelrebexRrcStateReq(identity, data);
        }
        
        protected PelrebexRrcStateReq(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }
        
        public IeT_UARFCN uarfcn
        {
            get
            {
                return this.m_uarfcn;
            }
            internal set
            {
                this.m_uarfcn = value;
            }
        }
        
        public IeT_DL_PSC sc
        {
            get
            {
                return this.m_sc;
            }
            internal set
            {
                this.m_sc = value;
            }
        }
        
        public byte foundExpectedCell
        {
            get
            {
                return this.m_foundExpectedCell;
            }
            internal set
            {
                this.m_foundExpectedCell = value;
            }
        }
        
        public byte activeCellsShallBeBarred
        {
            get
            {
                return this.m_activeCellsShallBeBarred;
            }
            internal set
            {
                this.m_activeCellsShallBeBarred = value;
            }
        }
        
        public byte currentCarrierCellSelectionWaitTimer
        {
            get
            {
                return this.m_currentCarrierCellSelectionWaitTimer;
            }
            internal set
            {
                this.m_currentCarrierCellSelectionWaitTimer = value;
            }
        }
        
        public T_URRC_STATE urrcState
        {
            get
            {
                return this.m_urrcState;
            }
            internal set
            {
                this.m_urrcState = value;
            }
        }
        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeT_UARFCN _new_uarfcn = new IeT_UARFCN();
            _new_uarfcn.Decode(frame, cursor, context);
            this.uarfcn = _new_uarfcn;
            IeT_DL_PSC _new_sc = new IeT_DL_PSC();
            _new_sc.Decode(frame, cursor, context);
            this.sc = _new_sc;
            this.foundExpectedCell = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.activeCellsShallBeBarred = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.currentCarrierCellSelectionWaitTimer = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            cursor.Move(8);
            long T_URRC_STATE_data = ((long)(DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 32)));
            this.urrcState = ((T_URRC_STATE)(T_URRC_STATE_data));
        }
    }
}
