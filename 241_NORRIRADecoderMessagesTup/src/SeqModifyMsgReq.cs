namespace NORRIRA.Decoder.Messages.Tup
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.IdentityRepository;
    
    /// <summary>
    /// Message definition for SEQ_MODIFY_MSG_REQ.
    /// </summary>
    [Serializable]
    [ParentMessageAttribute(new byte[] { 16, 12 }, typeof(GenericIframe))]
    [MessageAttribute(MessageIdentity.iSeqModifyMsgReq)]
    [DisplayName("SEQ_MODIFY_MSG_REQ")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class SeqModifyMsgReq : GenericIframe
    {
        private ReadOnlyCollection<Byte> m_matchBitmapMask;
        
        private ReadOnlyCollection<Byte> m_matchBitmapValue;
        
        private ReadOnlyCollection<Byte> m_modifyBitmapMask;
        
        private ReadOnlyCollection<Byte> m_modifyBitmapValue;
        
        private Byte m_readNextOp;
        
        private Byte m_gotoIndex;
        
        private Byte m_signallingLayer;
        
        private Byte m_tupDirection;
        
        private Byte m_matchBitmapSize;
        
        private Byte m_modifyBitmapSize;
        
        #region constructors
        protected static Message IdentifyMessage(
            HierarchyManager manager, 
            Cursor cursor, 
            Frame data, 
            MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(
                                manager,
                                data,
                                typeof(SeqModifyMsgReq));
        }
        
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new SeqModifyMsgReq(identity, data);
        }
        
        protected SeqModifyMsgReq(MessageIdentity identity, Frame data):
            base(identity, data)
        {
        }
        #endregion

        public Byte ReadNextOp
        {
            get
            {
                return this.m_readNextOp;
            }
            internal set
            {
                this.m_readNextOp = value;
            }
        }
        
        public Byte GotoIndex
        {
            get
            {
                return this.m_gotoIndex;
            }
            internal set
            {
                this.m_gotoIndex = value;
            }
        }
        
        public Byte SignallingLayer
        {
            get
            {
                return this.m_signallingLayer;
            }
            internal set
            {
                this.m_signallingLayer = value;
            }
        }
        
        public Byte TupDirection
        {
            get
            {
                return this.m_tupDirection;
            }
            internal set
            {
                this.m_tupDirection = value;
            }
        }
        
        public Byte MatchBitmapSize
        {
            get
            {
                return this.m_matchBitmapSize;
            }
            internal set
            {
                this.m_matchBitmapSize = value;
            }
        }
        
        public ReadOnlyCollection<Byte> MatchBitmapMask
        {
            get
            {
                if ((this.m_matchBitmapMask == null)) {
                    this.m_matchBitmapMask = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return this.m_matchBitmapMask;
            }
            internal set
            {
                this.m_matchBitmapMask = value;
            }
        }
        
        public ReadOnlyCollection<Byte> MatchBitmapValue
        {
            get
            {
                if ((this.m_matchBitmapValue == null)) {
                    this.m_matchBitmapValue = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return this.m_matchBitmapValue;
            }
            internal set
            {
                this.m_matchBitmapValue = value;
            }
        }
        
        public Byte ModifyBitmapSize
        {
            get
            {
                return this.m_modifyBitmapSize;
            }
            internal set
            {
                this.m_modifyBitmapSize = value;
            }
        }
        
        public ReadOnlyCollection<Byte> ModifyBitmapMask
        {
            get
            {
                if ((this.m_modifyBitmapMask == null)) {
                    this.m_modifyBitmapMask = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return this.m_modifyBitmapMask;
            }
            internal set
            {
                this.m_modifyBitmapMask = value;
            }
        }
        
        public ReadOnlyCollection<Byte> ModifyBitmapValue
        {
            get
            {
                if ((this.m_modifyBitmapValue == null)) {
                    this.m_modifyBitmapValue = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return this.m_modifyBitmapValue;
            }
            internal set
            {
                this.m_modifyBitmapValue = value;
            }
        }
        
        #region Decode methods
        protected internal override void DecodeMessage(
            DataFrame frame, 
            Cursor cursor, 
            DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.ReadNextOp = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.GotoIndex = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.SignallingLayer = ((Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
            this.TupDirection = ((Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
            this.MatchBitmapSize = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            int num = ((System.Int32)(System.Math.Min((System.Int32)(MatchBitmapSize), 256)));
            List<byte> list = new List<byte>(num);
            for (int i = 0; ((i < 256) 
                        && (i < MatchBitmapSize)); i = (i + 1))
            {
                list.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
            }
            this.MatchBitmapMask = new ReadOnlyCollection<byte>(list);
            int num1;
            if (((System.Byte)(MatchBitmapSize) > 256)) {
                num1 = 256;
            }
            else {
                num1 = ((System.Byte)(MatchBitmapSize));
            }
            List<byte> list1 = new List<byte>(num1);
            for (int i = 0; ((i < 256) 
                        && (i < MatchBitmapSize)); i = (i + 1))
            {
                list1.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
            }
            this.MatchBitmapValue = new ReadOnlyCollection<byte>(list1);
            this.ModifyBitmapSize = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            int num2;
            if (((System.Byte)(ModifyBitmapSize) > 256)) {
                num2 = 256;
            }
            else {
                num2 = ((System.Byte)(ModifyBitmapSize));
            }
            List<byte> list2 = new List<byte>(num2);
            for (int i = 0; ((i < 256) 
                        && (i < ModifyBitmapSize)); i = (i + 1))
            {
                list2.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
            }
            this.ModifyBitmapMask = new ReadOnlyCollection<byte>(list2);
            int num3;
            if (((System.Byte)(ModifyBitmapSize) > 256)) {
                num3 = 256;
            }
            else {
                num3 = ((System.Byte)(ModifyBitmapSize));
            }
            List<byte> list3 = new List<byte>(num3);
            for (int i = 0; ((i < 256) 
                        && (i < ModifyBitmapSize)); i = (i + 1))
            {
                list3.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
            }
            this.ModifyBitmapValue = new ReadOnlyCollection<byte>(list3);
        }
        #endregion
    }
}
