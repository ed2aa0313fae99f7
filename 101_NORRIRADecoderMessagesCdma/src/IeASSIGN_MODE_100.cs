using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Cdma
{
    #region Information Element : ASSIGN_MODE_100

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public  class IeASSIGN_MODE_100
    {
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class TagASSIGN_MODE_100_INCL_FREQ_INCL
        {
            private byte m_BAND_CLASS;
            private ushort m_CDMA_FREQ;
        
            public byte BAND_CLASS {
                get { return m_BAND_CLASS; }
                internal set { m_BAND_CLASS = value; }
            }
            public ushort CDMA_FREQ {
                get { return m_CDMA_FREQ; }
                internal set { m_CDMA_FREQ = value; }
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.BAND_CLASS = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                this.CDMA_FREQ = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11);            }
        }
        
    	private byte m_FREQ_INCL;
    	public byte FREQ_INCL  {
    		get { return m_FREQ_INCL; }
    		internal set { m_FREQ_INCL = value; }
    	}
    
    	private TagASSIGN_MODE_100_INCL_FREQ_INCL m_OptionalASSIGN_MODE_100_INCL_FREQ_INCL;
    	public TagASSIGN_MODE_100_INCL_FREQ_INCL OptionalASSIGN_MODE_100_INCL_FREQ_INCL  {
    		get { return m_OptionalASSIGN_MODE_100_INCL_FREQ_INCL; }
    		internal set { m_OptionalASSIGN_MODE_100_INCL_FREQ_INCL = value; }
    	}
    
    	private byte m_BYPASS_ALERT_ANSWER;
    	public byte BYPASS_ALERT_ANSWER  {
    		get { return m_BYPASS_ALERT_ANSWER; }
    		internal set { m_BYPASS_ALERT_ANSWER = value; }
    	}
    
    	private byte m_GRANTED_MODE;
    	public byte GRANTED_MODE  {
    		get { return m_GRANTED_MODE; }
    		internal set { m_GRANTED_MODE = value; }
    	}
    
    	private byte m_DEFAULT_CONFIG;
    	public byte DEFAULT_CONFIG  {
    		get { return m_DEFAULT_CONFIG; }
    		internal set { m_DEFAULT_CONFIG = value; }
    	}
    
    	private byte m_FOR_RC;
    	public byte FOR_RC  {
    		get { return m_FOR_RC; }
    		internal set { m_FOR_RC = value; }
    	}
    
    	private byte m_REV_RC;
    	public byte REV_RC  {
    		get { return m_REV_RC; }
    		internal set { m_REV_RC = value; }
    	}
    
    	private byte m_FRAME_OFFSET;
    	public byte FRAME_OFFSET  {
    		get { return m_FRAME_OFFSET; }
    		internal set { m_FRAME_OFFSET = value; }
    	}
    
    	private byte m_ENCRYPT_MODE;
    	public byte ENCRYPT_MODE  {
    		get { return m_ENCRYPT_MODE; }
    		internal set { m_ENCRYPT_MODE = value; }
    	}
    
    	private byte m_FPC_SUBCHAN_GAIN;
    	public byte FPC_SUBCHAN_GAIN  {
    		get { return m_FPC_SUBCHAN_GAIN; }
    		internal set { m_FPC_SUBCHAN_GAIN = value; }
    	}
    
    	private byte m_RLGAIN_ADJ;
    	public byte RLGAIN_ADJ  {
    		get { return m_RLGAIN_ADJ; }
    		internal set { m_RLGAIN_ADJ = value; }
    	}
    
    	private byte m_NUM_PILOTS;
    	public byte NUM_PILOTS  {
    		get { return m_NUM_PILOTS; }
    		internal set { m_NUM_PILOTS = value; }
    	}
    
    	private byte m_CH_IND;
    	public byte CH_IND  {
    		get { return m_CH_IND; }
    		internal set { m_CH_IND = value; }
    	}
    
    	private byte m_CH_RECORD_LEN;
    	public byte CH_RECORD_LEN  {
    		get { return m_CH_RECORD_LEN; }
    		internal set { m_CH_RECORD_LEN = value; }
    	}
    
    	private IeCH_IND m_CH_RECORD_FIELDS;
    	public IeCH_IND CH_RECORD_FIELDS  {
    		get { return m_CH_RECORD_FIELDS; }
    		internal set { m_CH_RECORD_FIELDS = value; }
    	}
    
    	private byte m_REV_FCH_GATING_MODE;
    	public byte REV_FCH_GATING_MODE  {
    		get { return m_REV_FCH_GATING_MODE; }
    		internal set { m_REV_FCH_GATING_MODE = value; }
    	}
    
    	private TagINCL_REV_FCH_GATING_MODE_DATA m_OptionalINCL_REV_FCH_GATING_MODE_DATA;
    	public TagINCL_REV_FCH_GATING_MODE_DATA OptionalINCL_REV_FCH_GATING_MODE_DATA  {
    		get { return m_OptionalINCL_REV_FCH_GATING_MODE_DATA; }
    		internal set { m_OptionalINCL_REV_FCH_GATING_MODE_DATA = value; }
    	}
    
        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagINCL_REV_FCH_GATING_MODE_DATA
        {
            [Serializable()]
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagRev0
            {
                [Serializable()]
                [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class TagENCRYPT_MODE_10
                {
                    private byte m_RESERVED_BLOB;
                    public byte RESERVED_BLOB {
                        get { return m_RESERVED_BLOB; }
                        internal set { m_RESERVED_BLOB = value; }
                    }
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        this.RESERVED_BLOB = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);                    }
                }
                private TagENCRYPT_MODE_10 m_OptionalENCRYPT_MODE_10;
                public TagENCRYPT_MODE_10 OptionalENCRYPT_MODE_10 {
                    get { return m_OptionalENCRYPT_MODE_10; }
                    internal set { m_OptionalENCRYPT_MODE_10 = value; }
                }
            
                [Serializable()]
                [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class TagENCRYPT_MODE_else
                {
                    private byte m_RESERVED_BLOB;
                    public byte RESERVED_BLOB {
                        get { return m_RESERVED_BLOB; }
                        internal set { m_RESERVED_BLOB = value; }
                    }
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        this.RESERVED_BLOB = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);                    }
                }
                private TagENCRYPT_MODE_else m_OptionalENCRYPT_MODE_else;
                public TagENCRYPT_MODE_else OptionalENCRYPT_MODE_else {
                    get { return m_OptionalENCRYPT_MODE_else; }
                    internal set { m_OptionalENCRYPT_MODE_else = value; }
                }
            
                private byte m_PLCM_TYPE_INCL;
                public byte PLCM_TYPE_INCL {
                    get { return m_PLCM_TYPE_INCL; }
                    internal set { m_PLCM_TYPE_INCL = value; }
                }
            
                [Serializable()]
                [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class TagINCL_PLCM_TYPE_INCL_REV6
                {
                    [Serializable()]
                    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public class TagINCL_PLCM_TYPE_REV6
                    {
                        private ulong m_PLCM_39;
                        public ulong PLCM_39 {
                            get { return m_PLCM_39; }
                            internal set { m_PLCM_39 = value; }
                        }
                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                            this.PLCM_39 = DataBitConverter.ToUInt64BigEndian(frame.Data, cursor, 39);                        }
                    }
                    private byte m_PLCM_TYPE;
                    private TagINCL_PLCM_TYPE_REV6 m_OptionalINCL_PLCM_TYPE_REV6;
                
                    public byte PLCM_TYPE {
                        get { return m_PLCM_TYPE; }
                        internal set { m_PLCM_TYPE = value; }
                    }
                    public TagINCL_PLCM_TYPE_REV6 OptionalINCL_PLCM_TYPE_REV6 {
                        get { return m_OptionalINCL_PLCM_TYPE_REV6; }
                        internal set { m_OptionalINCL_PLCM_TYPE_REV6 = value; }
                    }
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        this.PLCM_TYPE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                        if(PLCM_TYPE == 1)
                        {
                            TagINCL_PLCM_TYPE_REV6 tag = new TagINCL_PLCM_TYPE_REV6();
                            tag.Decode(frame, cursor, context);
                            this.OptionalINCL_PLCM_TYPE_REV6 = tag;
                        }
                    }
                }
                private TagINCL_PLCM_TYPE_INCL_REV6 m_OptionalINCL_PLCM_TYPE_INCL_REV6;
            
                public TagINCL_PLCM_TYPE_INCL_REV6 OptionalINCL_PLCM_TYPE_INCL_REV6 {
                    get { return m_OptionalINCL_PLCM_TYPE_INCL_REV6; }
                    internal set { m_OptionalINCL_PLCM_TYPE_INCL_REV6 = value; }
                }
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte ENCRYPT_MODE)
                {
                    if(ENCRYPT_MODE == 0b10)
                    {
                        TagENCRYPT_MODE_10 tag = new TagENCRYPT_MODE_10();
                        tag.Decode(frame, cursor, context);
                        this.OptionalENCRYPT_MODE_10 = tag;
                    }
                    else
                    {
                        TagENCRYPT_MODE_else tag = new TagENCRYPT_MODE_else();
                        tag.Decode(frame, cursor, context);
                        this.OptionalENCRYPT_MODE_else = tag;
                    }
                    this.PLCM_TYPE_INCL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    if(PLCM_TYPE_INCL == 1)
                    {
                        TagINCL_PLCM_TYPE_INCL_REV6 tag = new TagINCL_PLCM_TYPE_INCL_REV6();
                        tag.Decode(frame, cursor, context);
                        this.OptionalINCL_PLCM_TYPE_INCL_REV6 = tag;
                    }
                }
            }
            private byte m_REV_PWR_CNTL_DELAY_INCL;
            private byte m_REV_PWR_CNTL_DELAY;
            private TagRev0 m_OptionalRev0;
        
            public byte REV_PWR_CNTL_DELAY_INCL {
                get { return m_REV_PWR_CNTL_DELAY_INCL; }
                internal set { m_REV_PWR_CNTL_DELAY_INCL = value; }
            }
            public byte REV_PWR_CNTL_DELAY {
                get { return m_REV_PWR_CNTL_DELAY; }
                internal set { m_REV_PWR_CNTL_DELAY = value; }
            }
            public TagRev0 OptionalRev0 {
                get { return m_OptionalRev0; }
                internal set { m_OptionalRev0 = value; }
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte MEID_ExtendedChannelAssignment, byte ENCRYPT_MODE)
            {
                this.REV_PWR_CNTL_DELAY_INCL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                if(REV_PWR_CNTL_DELAY_INCL == 1)
                {
                    this.REV_PWR_CNTL_DELAY = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                }
                if((context.GetHistoricalValueOrDefault(DecoderHistoricalValueType.ProtocolRevisionInUse, 6) == 6)&&(MEID_ExtendedChannelAssignment == 1))
                {
                    TagRev0 tag = new TagRev0();
                    tag.Decode(frame, cursor, context, ENCRYPT_MODE);
                    this.OptionalRev0 = tag;
                }
            }
        }

        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagRevA
        {
            [Serializable()]
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagINCL_D_SIG_ENCRYPT_MODE
            {
                private byte m_D_SIG_ENCRYPT_MODE;
                public byte D_SIG_ENCRYPT_MODE {
                    get { return m_D_SIG_ENCRYPT_MODE; }
                    internal set { m_D_SIG_ENCRYPT_MODE = value; }
                }
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.D_SIG_ENCRYPT_MODE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);                }
            }
            private TagINCL_D_SIG_ENCRYPT_MODE m_OptionalINCL_D_SIG_ENCRYPT_MODE;
        
            [Serializable()]
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagINCL_ENC_KEY_SIZE
            {
                private byte m_ENC_KEY_SIZE;
                public byte ENC_KEY_SIZE {
                    get { return m_ENC_KEY_SIZE; }
                    internal set { m_ENC_KEY_SIZE = value; }
                }
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.ENC_KEY_SIZE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);                    
                }
            }
            private TagINCL_ENC_KEY_SIZE m_OptionalINCL_ENC_KEY_SIZE;
            public TagINCL_D_SIG_ENCRYPT_MODE OptionalINCL_D_SIG_ENCRYPT_MODE {
                get { return m_OptionalINCL_D_SIG_ENCRYPT_MODE; }
                internal set { m_OptionalINCL_D_SIG_ENCRYPT_MODE = value; }
            }
        
            public TagINCL_ENC_KEY_SIZE OptionalINCL_ENC_KEY_SIZE {
                get { return m_OptionalINCL_ENC_KEY_SIZE; }
                internal set { m_OptionalINCL_ENC_KEY_SIZE = value; }
            }
        
            private byte m_C_SIG_ENCRYPT_MODE_INCL;
            public byte C_SIG_ENCRYPT_MODE_INCL {
                get { return m_C_SIG_ENCRYPT_MODE_INCL; }
                internal set { m_C_SIG_ENCRYPT_MODE_INCL = value; }
            }
        
            [Serializable()]
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagINCL_C_SIG_ENCRYPT_MODE
            {
                private byte m_C_SIG_ENCRYPT_MODE;
                public byte C_SIG_ENCRYPT_MODE {
                    get { return m_C_SIG_ENCRYPT_MODE; }
                    internal set { m_C_SIG_ENCRYPT_MODE = value; }
                }
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.C_SIG_ENCRYPT_MODE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                }
            }
            private TagINCL_C_SIG_ENCRYPT_MODE m_OptionalINCL_C_SIG_ENCRYPT_MODE;
        
            private byte m_3XFL_1XRL_INCL;
            public byte _3XFL_1XRL_INCL {
                get { return m_3XFL_1XRL_INCL; }
                internal set { m_3XFL_1XRL_INCL = value; }
            }
        
            [Serializable()]
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagINCL_1XRL_FREQ_OFFSET
            {
                [Serializable()]
                [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class TagMEID_ExtendedChannelAssignment
                {
                    [Serializable()]
                    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public class TagINCL_PLCM_TYPE_INCL
                    {
                        [Serializable()]
                        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                        public class TagINCL_PLCM_TYPE
                        {
                            private ulong m_PLCM_39;
                            public ulong PLCM_39 {
                                get { return m_PLCM_39; }
                                internal set { m_PLCM_39 = value; }
                            }
                            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                            {
                                this.PLCM_39 = DataBitConverter.ToUInt64BigEndian(frame.Data, cursor, 39);                            }
                        }
                        private byte m_PLCM_TYPE;
                        private TagINCL_PLCM_TYPE m_OptionalINCL_PLCM_TYPE;
                    
                        public byte PLCM_TYPE {
                            get { return m_PLCM_TYPE; }
                            internal set { m_PLCM_TYPE = value; }
                        }
                        public TagINCL_PLCM_TYPE OptionalINCL_PLCM_TYPE {
                            get { return m_OptionalINCL_PLCM_TYPE; }
                            internal set { m_OptionalINCL_PLCM_TYPE = value; }
                        }
                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                            this.PLCM_TYPE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                            if(PLCM_TYPE == 1)
                            {
                                TagINCL_PLCM_TYPE tag = new TagINCL_PLCM_TYPE();
                                tag.Decode(frame, cursor, context);
                                this.OptionalINCL_PLCM_TYPE = tag;
                            }
                        }
                    }
                    private byte m_RESERVED_BLOB;
                    private byte m_PLCM_TYPE_INCL;
                    private TagINCL_PLCM_TYPE_INCL m_OptionalINCL_PLCM_TYPE_INCL;
                
                    public byte RESERVED_BLOB {
                        get { return m_RESERVED_BLOB; }
                        internal set { m_RESERVED_BLOB = value; }
                    }
                    public byte PLCM_TYPE_INCL {
                        get { return m_PLCM_TYPE_INCL; }
                        internal set { m_PLCM_TYPE_INCL = value; }
                    }
                    public TagINCL_PLCM_TYPE_INCL OptionalINCL_PLCM_TYPE_INCL {
                        get { return m_OptionalINCL_PLCM_TYPE_INCL; }
                        internal set { m_OptionalINCL_PLCM_TYPE_INCL = value; }
                    }
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        this.RESERVED_BLOB = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                        this.PLCM_TYPE_INCL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                        if(PLCM_TYPE_INCL == 1)
                        {
                            TagINCL_PLCM_TYPE_INCL tag = new TagINCL_PLCM_TYPE_INCL();
                            tag.Decode(frame, cursor, context);
                            this.OptionalINCL_PLCM_TYPE_INCL = tag;
                        }
                    }
                }
                private byte m_1XRL_FREQ_OFFSET;
                private TagMEID_ExtendedChannelAssignment m_OptionalMEID_ExtendedChannelAssignment;
            
                public byte _1XRL_FREQ_OFFSET {
                    get { return m_1XRL_FREQ_OFFSET; }
                    internal set { m_1XRL_FREQ_OFFSET = value; }
                }
                public TagMEID_ExtendedChannelAssignment OptionalMEID_ExtendedChannelAssignment {
                    get { return m_OptionalMEID_ExtendedChannelAssignment; }
                    internal set { m_OptionalMEID_ExtendedChannelAssignment = value; }
                }
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte MEID_ExtendedChannelAssignment)
                {
                    this._1XRL_FREQ_OFFSET = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                    if (MEID_ExtendedChannelAssignment == 1)
                    {
                        TagMEID_ExtendedChannelAssignment tag = new TagMEID_ExtendedChannelAssignment();
                        tag.Decode(frame, cursor, context);
                        this.OptionalMEID_ExtendedChannelAssignment = tag;
                    }
                }
            }
            private TagINCL_1XRL_FREQ_OFFSET m_OptionalINCL_1XRL_FREQ_OFFSET;
            private IeSkipUntilOctetBoundary m_RESERVED;
        
            public TagINCL_C_SIG_ENCRYPT_MODE OptionalINCL_C_SIG_ENCRYPT_MODE {
                get { return m_OptionalINCL_C_SIG_ENCRYPT_MODE; }
                internal set { m_OptionalINCL_C_SIG_ENCRYPT_MODE = value; }
            }
        
            public TagINCL_1XRL_FREQ_OFFSET OptionalINCL_1XRL_FREQ_OFFSET {
                get { return m_OptionalINCL_1XRL_FREQ_OFFSET; }
                internal set { m_OptionalINCL_1XRL_FREQ_OFFSET = value; }
            }
        
            public IeSkipUntilOctetBoundary RESERVED {
                get { return m_RESERVED; }
                internal set { m_RESERVED = value; }
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte MEID_ExtendedChannelAssignment, byte ENCRYPT_MODE)
            {
                if(ENCRYPT_MODE == 0b11)
                {
                    TagINCL_D_SIG_ENCRYPT_MODE tag = new TagINCL_D_SIG_ENCRYPT_MODE();
                    tag.Decode(frame, cursor, context);
                    this.OptionalINCL_D_SIG_ENCRYPT_MODE = tag;
                }
                if ((ENCRYPT_MODE == 0b10) || (ENCRYPT_MODE == 0b11))
                {
                    TagINCL_ENC_KEY_SIZE tag = new TagINCL_ENC_KEY_SIZE();
                    tag.Decode(frame, cursor, context);
                    this.OptionalINCL_ENC_KEY_SIZE = tag;
                }
                this.C_SIG_ENCRYPT_MODE_INCL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                if(C_SIG_ENCRYPT_MODE_INCL == 1)
                {
                    TagINCL_C_SIG_ENCRYPT_MODE tag = new TagINCL_C_SIG_ENCRYPT_MODE();
                    tag.Decode(frame, cursor, context);
                    this.OptionalINCL_C_SIG_ENCRYPT_MODE = tag;
                }
                this._3XFL_1XRL_INCL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                if(_3XFL_1XRL_INCL == 1)
                {
                    TagINCL_1XRL_FREQ_OFFSET tag = new TagINCL_1XRL_FREQ_OFFSET();
                    tag.Decode(frame, cursor, context, MEID_ExtendedChannelAssignment);
                    this.OptionalINCL_1XRL_FREQ_OFFSET = tag;
                }
                IeSkipUntilOctetBoundary ie = new IeSkipUntilOctetBoundary();
                ie.Decode(frame, cursor, context);
                this.RESERVED = ie;
            }
        }
        private TagRevA m_OptionalRevA;
    
        public TagRevA OptionalRevA {
            get { return m_OptionalRevA; }
            internal set { m_OptionalRevA = value; }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte MEID_ExtendedChannelAssignment)
        {
            this.FREQ_INCL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            if(FREQ_INCL == 0b1)
            {
                TagASSIGN_MODE_100_INCL_FREQ_INCL tag = new TagASSIGN_MODE_100_INCL_FREQ_INCL();
                tag.Decode(frame, cursor, context);
                this.OptionalASSIGN_MODE_100_INCL_FREQ_INCL = tag;
            }
            this.BYPASS_ALERT_ANSWER = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.GRANTED_MODE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            this.DEFAULT_CONFIG = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            this.FOR_RC = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
            this.REV_RC = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
            this.FRAME_OFFSET = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            this.ENCRYPT_MODE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            this.FPC_SUBCHAN_GAIN = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
            this.RLGAIN_ADJ = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            this.NUM_PILOTS = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            this.CH_IND = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            this.CH_RECORD_LEN = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
            IeCH_IND iecch_ind = new IeCH_IND();            iecch_ind.Decode(frame, cursor, context, CH_IND, CH_RECORD_LEN, NUM_PILOTS);
            this.CH_RECORD_FIELDS = iecch_ind;            this.REV_FCH_GATING_MODE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            if(REV_FCH_GATING_MODE == 1)
            {
                TagINCL_REV_FCH_GATING_MODE_DATA tag = new TagINCL_REV_FCH_GATING_MODE_DATA();
                tag.Decode(frame, cursor, context, MEID_ExtendedChannelAssignment, ENCRYPT_MODE);
                this.OptionalINCL_REV_FCH_GATING_MODE_DATA = tag;
            }
            if(context.GetHistoricalValueOrDefault(DecoderHistoricalValueType.ProtocolRevisionInUse, 6) >= 7)
            {
                TagRevA taga = new TagRevA();
                taga.Decode(frame, cursor, context, MEID_ExtendedChannelAssignment, ENCRYPT_MODE);
                this.OptionalRevA = taga;
            }
        }
    }

    #endregion Information Element : ASSIGN_MODE_100

}
