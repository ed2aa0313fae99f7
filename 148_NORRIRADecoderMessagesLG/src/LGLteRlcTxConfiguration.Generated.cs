namespace NORRIRA.Decoder.Messages.LG
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.L3Eps;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    [MessageAttribute(MessageIdentity.LGLteRlcTxConfiguration)]
    [ParentMessageAttribute(46217, typeof(LGLogMessage))]
    [DisplayName("LTE RLC Tx Configuration")]
    public class LGLteRlcTxConfiguration : LGLogMessage
    {
        
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(LGLteRlcTxConfiguration));
        }
        
        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new LGLteRlcTxConfiguration(identity, data);
        }
        
        protected LGLteRlcTxConfiguration(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }
    
        private byte m_numRb;
        public byte NumRb
        {
            get
            {
                return this.m_numRb;
            }
            internal set
            {
                this.m_numRb = value;
            }
        }
    
        private ReadOnlyCollection<IeTxConfigParamItem> m_txConfigParam;
        public ReadOnlyCollection<IeTxConfigParamItem> TxConfigParam
        {
            get
            {
                if ((this.m_txConfigParam == null))
                {
                    this.m_txConfigParam = new ReadOnlyCollection<IeTxConfigParamItem>(new List<IeTxConfigParamItem>());
                }
                return this.m_txConfigParam;
            }
            internal set
            {
                this.m_txConfigParam = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.NumRb = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if ((this.NumRb > 10))
            {
                context.AddRangeFaultWarning("NumRb", this.NumRb, "1 - 10", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
            }
            cursor.Move(24);
            List<IeTxConfigParamItem> v7;
            int v8;
            if ((NumRb > 10))
            {
                v8 = 10;
            }
            else
            {
                v8 = NumRb;
            }
            v7 = new List<IeTxConfigParamItem>(v8);
            for (int i = 0; ((i < 10) 
                        && (i < this.NumRb)); i = (i + 1))
            {
                IeTxConfigParamItem v5 = new global::NORRIRA.Decoder.Messages.LG.IeTxConfigParamItem();
                v5.Decode(frame, cursor, context);
                v7.Add(v5);
            }
            this.TxConfigParam = new ReadOnlyCollection<IeTxConfigParamItem>(v7);
        }
    }
}
