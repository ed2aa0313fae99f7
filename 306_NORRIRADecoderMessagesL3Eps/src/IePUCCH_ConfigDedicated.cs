namespace NORRIRA.Decoder.Messages.L3Eps
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    
    /// IePUCCH-ConfigDedicated ::= SEQUENCE
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePUCCH_ConfigDedicated
    {
        
        private IeAsn1OptionalBitmap m_bitmapOfOptionalFlags;
        
        private byte m_choice_2;
        
        private IePUCCH_ConfigDedicated.Tagrelease m_optionalrelease;
        
        private IePUCCH_ConfigDedicated.Tagsetup m_optionalsetup;
        
        private IePUCCH_ConfigDedicated.Tagtdd_AckNackFeedbackMode m_optionaltdd_AckNackFeedbackMode;
        
        /// IeAsn1OptionalBitmap
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get
            {
                return this.m_bitmapOfOptionalFlags;
            }
            internal set
            {
                this.m_bitmapOfOptionalFlags = value;
            }
        }
        
        public byte _choice_2
        {
            get
            {
                return this.m_choice_2;
            }
            internal set
            {
                this.m_choice_2 = value;
            }
        }
        
        public IePUCCH_ConfigDedicated.Tagrelease Optionalrelease
        {
            get
            {
                return this.m_optionalrelease;
            }
            internal set
            {
                this.m_optionalrelease = value;
            }
        }
        
        public IePUCCH_ConfigDedicated.Tagsetup Optionalsetup
        {
            get
            {
                return this.m_optionalsetup;
            }
            internal set
            {
                this.m_optionalsetup = value;
            }
        }
        
        /// Tag-tdd-AckNackFeedbackMode ::= SEQUENCE
        public IePUCCH_ConfigDedicated.Tagtdd_AckNackFeedbackMode Optionaltdd_AckNackFeedbackMode
        {
            get
            {
                return this.m_optionaltdd_AckNackFeedbackMode;
            }
            internal set
            {
                this.m_optionaltdd_AckNackFeedbackMode = value;
            }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap ie_2 = new IeAsn1OptionalBitmap();
            ie_2.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = ie_2;
            this._choice_2 = ((byte)(System.Convert.ToUInt32(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1))));
            switch (this._choice_2)
            {
                case 0:
                    Tagrelease ie_4 = new Tagrelease();
                    ie_4.Decode(frame, cursor, context);
                    this.Optionalrelease = ie_4;
                    break;
                case 1:
                    Tagsetup ie_6 = new Tagsetup();
                    ie_6.Decode(frame, cursor, context);
                    this.Optionalsetup = ie_6;
                    break;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                Tagtdd_AckNackFeedbackMode ie_8 = new Tagtdd_AckNackFeedbackMode();
                ie_8.Decode(frame, cursor, context);
                this.Optionaltdd_AckNackFeedbackMode = ie_8;
            }
        }
        
        /// Tag-release ::= SEQUENCE
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagrelease
        {
            
            public Tagrelease()
            {
            }
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }
        
        /// Tag-setup ::= SEQUENCE
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagsetup
        {
            
            private byte m_repetitionFactor;
            
            private ushort m_n1PUCCH_AN_Rep;
            
            public Tagsetup()
            {
            }
            
            public byte repetitionFactor
            {
                get
                {
                    return this.m_repetitionFactor;
                }
                internal set
                {
                    this.m_repetitionFactor = value;
                }
            }
            
            public ushort n1PUCCH_AN_Rep
            {
                get
                {
                    return this.m_n1PUCCH_AN_Rep;
                }
                internal set
                {
                    this.m_n1PUCCH_AN_Rep = value;
                }
            }
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.repetitionFactor = ((byte)(System.Convert.ToUInt32(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2))));
                this.n1PUCCH_AN_Rep = ((ushort)(System.Convert.ToUInt32(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11))));
            }
        }
        
        /// Tag-tdd-AckNackFeedbackMode ::= SEQUENCE
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagtdd_AckNackFeedbackMode
        {
            
            private byte m_tdd_AckNackFeedbackMode;
            
            public Tagtdd_AckNackFeedbackMode()
            {
            }
            
            public byte tdd_AckNackFeedbackMode
            {
                get
                {
                    return this.m_tdd_AckNackFeedbackMode;
                }
                internal set
                {
                    this.m_tdd_AckNackFeedbackMode = value;
                }
            }
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.tdd_AckNackFeedbackMode = ((byte)(System.Convert.ToUInt32(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1))));
            }
        }
    }
}
