namespace NORRIRA.Decoder.Messages.BraneNia
{
    using System;
    using System.ComponentModel;
    using System.Text;

    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;
    
    [Serializable]
    [MessageAttribute(MessageIdentity.SmsStatusReport)]
    [ParentMessage(149, typeof(TvpMessage))]
    [DisplayName("SMS Status Report")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class TvpSmsStatusReport : TvpMessage
    {
        
        private byte _MMIei;
        
        private byte _MMIeiLength;
        
        private TagSMSSTATE _SMSSTATE;
        
        private IeSMCState _NewSmsState;
        
        protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpSmsStatusReport));
        }
        
        protected new static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new TvpSmsStatusReport(identity, data);
        }
        
        protected TvpSmsStatusReport(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }
        
        public byte MMIei
        {
            get
            {
                return this._MMIei;
            }
            internal set
            {
                this._MMIei = value;
            }
        }
        
        public byte MMIeiLength
        {
            get
            {
                return this._MMIeiLength;
            }
            internal set
            {
                this._MMIeiLength = value;
            }
        }
        
        public TagSMSSTATE OptionalSMSSTATE
        {
            get
            {
                return this._SMSSTATE;
            }
            internal set
            {
                this._SMSSTATE = value;
            }
        }
        
        public IeSMCState OptionalNewSmsState
        {
            get
            {
                return this._NewSmsState;
            }
            internal set
            {
                this._NewSmsState = value;
            }
        }

        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.MMIei = global::NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (((this.MMIei < 1) || (this.MMIei > 2)))
            {
                context.AddRangeFaultWarning(@"""""", this.MMIei, @"ɳȝȜȀȜȋɯ", ((cursor.BitPosition - 8)), ((cursor.BitPosition - 1)));
            }
            this.MMIeiLength = global::NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            byte switchValue2 = (this.MMIei);
            switch (switchValue2)
            {
            case 1:
                NORRIRA.Decoder.Messages.BraneNia.TvpSmsStatusReport.TagSMSSTATE tmpoptionalparamSMSSTATE = new TvpSmsStatusReport.TagSMSSTATE();
                tmpoptionalparamSMSSTATE.Decode(frame, cursor, context);
                this.OptionalSMSSTATE = tmpoptionalparamSMSSTATE;
                break;
            case 2:
                NORRIRA.Decoder.Messages.BraneNia.IeSMCState tmpoptionalparamNewSmsState = new IeSMCState();
                tmpoptionalparamNewSmsState.Decode(frame, cursor, context);
                this.OptionalNewSmsState = tmpoptionalparamNewSmsState;
                break;
            }
        }
        
        [Serializable]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagSMSSTATE
        {
            
            private byte _smsProcessId;
            
            private IeSMCState _SmcState;
            
            private IeSMRState _SmrState;
            
            public byte smsProcessId
            {
                get
                {
                    return this._smsProcessId;
                }
                internal set
                {
                    this._smsProcessId = value;
                }
            }
            
            public IeSMCState OptionalSmcState
            {
                get
                {
                    return this._SmcState;
                }
                internal set
                {
                    this._SmcState = value;
                }
            }
            
            public IeSMRState OptionalSmrState
            {
                get
                {
                    return this._SmrState;
                }
                internal set
                {
                    this._SmrState = value;
                }
            }
            
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                this.smsProcessId = global::NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                if ((this.smsProcessId > 1))
                {
                    context.AddRangeFaultWarning(@"""""", this.smsProcessId, @"ɶȝȍȀȍȜɰ", ((cursor.BitPosition - 8)), ((cursor.BitPosition - 1)));
                }
                switch (this.smsProcessId)
                {
                case 1:
                    NORRIRA.Decoder.Messages.BraneNia.IeSMRState tmpoptionalparamSmrState = new IeSMRState();
                    tmpoptionalparamSmrState.Decode(frame, cursor, context);
                    this.OptionalSmrState = tmpoptionalparamSmrState;
                    break;
                case 0:
                    global::NORRIRA.Decoder.Messages.BraneNia.IeSMCState tmpoptionalparamSmcState = new IeSMCState();
                    tmpoptionalparamSmcState.Decode(frame, cursor, context);
                    this.OptionalSmcState = tmpoptionalparamSmcState;
                    break;
                }
            }
        }
    }
}
