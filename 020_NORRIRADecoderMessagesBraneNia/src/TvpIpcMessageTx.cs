namespace NORRIRA.Decoder.Messages.BraneNia
{
    using NORRIRA.Decoder.Framework.MessageIdentification;
    
    /// <summary>
    /// The following parameters were found in the preliminary sample format file of this message.<br/><br/>
    /// Decoding code has been generated based on this file.<br/><br/>
    /// NOTE: EMPSL code generation does not guarantee that the code is functionally complete, nor does EMPSL warrant<br/>
    /// the functional correctness of the code. It is the responsibility of the developer to review the code and make<br/>
    /// any additions needed.
    /// </summary>
    /// <field name="IPCMessage" type="byte" />
    /// <field name="iei" type="byte" />
    /// <field name="iei_length" type="IeTvpLength1_3" />

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
    
    [System.ComponentModel.DisplayName("IPC Message TX")]
    [MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.TVPIpcMessageTx)]
    [ParentMessageAttribute(412, typeof(TvpMessage))]
    public class TvpIpcMessageTx : TvpMessage
    {
        protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpIpcMessageTx));
        }
        
        protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new TvpIpcMessageTx(identity, data);
        }
        
        protected TvpIpcMessageTx(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }
        
        private System.Collections.ObjectModel.ReadOnlyCollection<byte> m_iPCMessage;
        
        /// <summary>
        /// Gets or sets the value of the field IPCMessage
        /// </summary>
        /// <value>1024</value>
        public System.Collections.ObjectModel.ReadOnlyCollection<byte> IPCMessage
        {
            get
            {
                if ((this.m_iPCMessage == null))
                {
                    this.m_iPCMessage = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
                }
                return this.m_iPCMessage;
            }
            internal set
            {
                this.m_iPCMessage = value;
            }
        }
        
        private byte m_iei;
        
        /// <summary>
        /// Gets or sets the value of the field iei
        /// </summary>
        /// <value>1</value>
        public byte Iei
        {
            get
            {
                return this.m_iei;
            }
            internal set
            {
                this.m_iei = value;
            }
        }
        
        private IeTvpLength1_3 m_ieiLength;
        
        /// <summary>
        /// Gets or sets the value of the field iei_length
        /// </summary>
        /// <value>1</value>
        public IeTvpLength1_3 IeiLength
        {
            get
            {
                return this.m_ieiLength;
            }
            internal set
            {
                this.m_ieiLength = value;
            }
        }

        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            Iei = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            
            if ((Iei < 1) || (Iei > 1))
            {
                context.AddRangeFaultWarning("Value out of supported range", Iei, "iei", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
            }
            
            IeTvpLength1_3 _IeiLength = new IeTvpLength1_3();
            _IeiLength.Decode(frame, cursor, context);
            IeiLength = _IeiLength;
            
            System.Collections.Generic.List<byte> _iPCMessage = new System.Collections.Generic.List<byte>(1024);
            
            for(int i = 0; i < 1024 && cursor.BitsLeft > 7; ++i)
            {
                _iPCMessage.Add(NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor));
            }
            
            IPCMessage = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(_iPCMessage);
        }
    }
}
