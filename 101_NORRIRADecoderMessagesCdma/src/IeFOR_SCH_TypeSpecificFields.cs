namespace NORRIRA.Decoder.Messages.Cdma
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using System.Collections.Generic;
    using NORRIRA.Decoder.Framework;
    using System.Collections.ObjectModel;
    using NORRIRA.Decoder.Messages.SharedUtility;

    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeFOR_SCH_TypeSpecificFields
    {
        private byte m_fOR_SCH_LEN;
        
        private IeVariableBitField m_fOR_SCH_RC_MAP;
        
        private byte m_fOR_SCH_NUM;
        
        private ReadOnlyCollection<FOR_SCH_NUM_ARRAYElement> m_fOR_SCH_NUM_ARRAY;
        
        public byte FOR_SCH_LEN
        {
            get
            {
                return m_fOR_SCH_LEN;
            }
            internal set
            {
                m_fOR_SCH_LEN = value;
            }
        }
        
        public IeVariableBitField FOR_SCH_RC_MAP
        {
            get
            {
                return m_fOR_SCH_RC_MAP;
            }
            internal set
            {
                m_fOR_SCH_RC_MAP = value;
            }
        }
        
        public byte FOR_SCH_NUM
        {
            get
            {
                return m_fOR_SCH_NUM;
            }
            internal set
            {
                m_fOR_SCH_NUM = value;
            }
        }
        
        public ReadOnlyCollection<FOR_SCH_NUM_ARRAYElement> FOR_SCH_NUM_ARRAY
        {
            get
            {
                if ((this.m_fOR_SCH_NUM_ARRAY == null))
                {
                    ReadOnlyCollection<FOR_SCH_NUM_ARRAYElement> _FOR_SCH_NUM_ARRAY = new ReadOnlyCollection<FOR_SCH_NUM_ARRAYElement>(new List<FOR_SCH_NUM_ARRAYElement>());
                    this.m_fOR_SCH_NUM_ARRAY = _FOR_SCH_NUM_ARRAY;
                }
                return this.m_fOR_SCH_NUM_ARRAY;
            }
            internal set
            {
                this.m_fOR_SCH_NUM_ARRAY = value;
            }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.FOR_SCH_LEN = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
            IeVariableBitField _FOR_SCH_RC_MAP_ = new IeVariableBitField();
            _FOR_SCH_RC_MAP_.Decode(frame, cursor, context, (3u * this.FOR_SCH_LEN));
            this.FOR_SCH_RC_MAP = _FOR_SCH_RC_MAP_;
            this.FOR_SCH_NUM = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
            int _count_ = 4;
            if ((this.FOR_SCH_NUM <= 4))
            {
                _count_ = this.FOR_SCH_NUM;
            }
            List<FOR_SCH_NUM_ARRAYElement> _FOR_SCH_NUM_ARRAY_ = new List<FOR_SCH_NUM_ARRAYElement>(_count_);
            for (int _idx_ = 0; (_idx_ < 4); _idx_++)
            {
                if ((_idx_ >= this.FOR_SCH_NUM))
                {
                    continue;
                }
                FOR_SCH_NUM_ARRAYElement element = new FOR_SCH_NUM_ARRAYElement();
                element.Decode(frame, cursor, context);
                _FOR_SCH_NUM_ARRAY_.Add(element);
            }
            this.FOR_SCH_NUM_ARRAY = new ReadOnlyCollection<FOR_SCH_NUM_ARRAYElement>(_FOR_SCH_NUM_ARRAY_);
        }
        
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class FOR_SCH_NUM_ARRAYElement
        {
            private byte m_fOR_TURBO_SUPPORTED;
            
            private FOR_SCH_NUM_ARRAYElement.TagINCL_FOR_MAX_TURBO_BLOCK_SIZE m_optionalINCL_FOR_MAX_TURBO_BLOCK_SIZE;
            
            private byte m_fOR_CONV_SUPPORTED;
            
            private FOR_SCH_NUM_ARRAYElement.TagINCL_FOR_MAX_CONV_BLOCK_SIZE m_optionalINCL_FOR_MAX_CONV_BLOCK_SIZE;
            
            private FOR_SCH_NUM_ARRAYElement.TagRevA m_optionalRevA;
            
            private FOR_SCH_NUM_ARRAYElement.TagRevA_else m_optionalRevA_else;
            
            public byte FOR_TURBO_SUPPORTED
            {
                get
                {
                    return m_fOR_TURBO_SUPPORTED;
                }
                internal set
                {
                    m_fOR_TURBO_SUPPORTED = value;
                }
            }
            
            public FOR_SCH_NUM_ARRAYElement.TagINCL_FOR_MAX_TURBO_BLOCK_SIZE OptionalINCL_FOR_MAX_TURBO_BLOCK_SIZE
            {
                get
                {
                    return m_optionalINCL_FOR_MAX_TURBO_BLOCK_SIZE;
                }
                internal set
                {
                    m_optionalINCL_FOR_MAX_TURBO_BLOCK_SIZE = value;
                }
            }
            
            public byte FOR_CONV_SUPPORTED
            {
                get
                {
                    return m_fOR_CONV_SUPPORTED;
                }
                internal set
                {
                    m_fOR_CONV_SUPPORTED = value;
                }
            }
            
            public FOR_SCH_NUM_ARRAYElement.TagINCL_FOR_MAX_CONV_BLOCK_SIZE OptionalINCL_FOR_MAX_CONV_BLOCK_SIZE
            {
                get
                {
                    return m_optionalINCL_FOR_MAX_CONV_BLOCK_SIZE;
                }
                internal set
                {
                    m_optionalINCL_FOR_MAX_CONV_BLOCK_SIZE = value;
                }
            }
            
            public FOR_SCH_NUM_ARRAYElement.TagRevA OptionalRevA
            {
                get
                {
                    return m_optionalRevA;
                }
                internal set
                {
                    m_optionalRevA = value;
                }
            }
            
            public FOR_SCH_NUM_ARRAYElement.TagRevA_else OptionalRevA_else
            {
                get
                {
                    return m_optionalRevA_else;
                }
                internal set
                {
                    m_optionalRevA_else = value;
                }
            }
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.FOR_TURBO_SUPPORTED = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                if ((this.FOR_TURBO_SUPPORTED == 1))
                {
                    FOR_SCH_NUM_ARRAYElement.TagINCL_FOR_MAX_TURBO_BLOCK_SIZE _OptionalINCL_FOR_MAX_TURBO_BLOCK_SIZE_ = new FOR_SCH_NUM_ARRAYElement.TagINCL_FOR_MAX_TURBO_BLOCK_SIZE();
                    _OptionalINCL_FOR_MAX_TURBO_BLOCK_SIZE_.Decode(frame, cursor, context);
                    this.OptionalINCL_FOR_MAX_TURBO_BLOCK_SIZE = _OptionalINCL_FOR_MAX_TURBO_BLOCK_SIZE_;
                }
                this.FOR_CONV_SUPPORTED = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                if ((this.FOR_CONV_SUPPORTED == 1))
                {
                    FOR_SCH_NUM_ARRAYElement.TagINCL_FOR_MAX_CONV_BLOCK_SIZE _OptionalINCL_FOR_MAX_CONV_BLOCK_SIZE_ = new FOR_SCH_NUM_ARRAYElement.TagINCL_FOR_MAX_CONV_BLOCK_SIZE();
                    _OptionalINCL_FOR_MAX_CONV_BLOCK_SIZE_.Decode(frame, cursor, context);
                    this.OptionalINCL_FOR_MAX_CONV_BLOCK_SIZE = _OptionalINCL_FOR_MAX_CONV_BLOCK_SIZE_;
                }
                if ((context.GetHistoricalValueOrDefault(DecoderHistoricalValueType.ProtocolRevisionInUse, 6) >= 7))
                {
                    FOR_SCH_NUM_ARRAYElement.TagRevA _OptionalRevA_ = new FOR_SCH_NUM_ARRAYElement.TagRevA();
                    _OptionalRevA_.Decode(frame, cursor, context);
                    this.OptionalRevA = _OptionalRevA_;
                }
                else
                {
                    FOR_SCH_NUM_ARRAYElement.TagRevA_else _OptionalRevA_else_ = new FOR_SCH_NUM_ARRAYElement.TagRevA_else();
                    _OptionalRevA_else_.Decode(frame, cursor, context);
                    this.OptionalRevA_else = _OptionalRevA_else_;
                }
            }
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable()]
            public class TagINCL_FOR_MAX_TURBO_BLOCK_SIZE
            {
                private byte m_fOR_MAX_TURBO_BLOCK_SIZE;
                
                public byte FOR_MAX_TURBO_BLOCK_SIZE
                {
                    get
                    {
                        return m_fOR_MAX_TURBO_BLOCK_SIZE;
                    }
                    internal set
                    {
                        m_fOR_MAX_TURBO_BLOCK_SIZE = value;
                    }
                }
                
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.FOR_MAX_TURBO_BLOCK_SIZE = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
                }
            }
            
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable()]
            public class TagINCL_FOR_MAX_CONV_BLOCK_SIZE
            {
                private byte m_fOR_MAX_CONV_BLOCK_SIZE;
                
                public byte FOR_MAX_CONV_BLOCK_SIZE
                {
                    get
                    {
                        return m_fOR_MAX_CONV_BLOCK_SIZE;
                    }
                    internal set
                    {
                        m_fOR_MAX_CONV_BLOCK_SIZE = value;
                    }
                }
                
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.FOR_MAX_CONV_BLOCK_SIZE = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
                }
            }
            
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable()]
            public class TagRevA
            {
                private byte m_fOR_FRAME_40_SUPPORTED;
                
                private byte m_fOR_FRAME_80_SUPPORTED;
                
                private byte m_fOR_MAX_RATE;
                
                public byte FOR_FRAME_40_SUPPORTED
                {
                    get
                    {
                        return m_fOR_FRAME_40_SUPPORTED;
                    }
                    internal set
                    {
                        m_fOR_FRAME_40_SUPPORTED = value;
                    }
                }
                
                public byte FOR_FRAME_80_SUPPORTED
                {
                    get
                    {
                        return m_fOR_FRAME_80_SUPPORTED;
                    }
                    internal set
                    {
                        m_fOR_FRAME_80_SUPPORTED = value;
                    }
                }
                
                public byte FOR_MAX_RATE
                {
                    get
                    {
                        return m_fOR_MAX_RATE;
                    }
                    internal set
                    {
                        m_fOR_MAX_RATE = value;
                    }
                }
                
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.FOR_FRAME_40_SUPPORTED = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                    this.FOR_FRAME_80_SUPPORTED = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                    this.FOR_MAX_RATE = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
                }
            }
            
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable()]
            public class TagRevA_else
            {
                private byte m_rESERVED;
                
                public byte RESERVED
                {
                    get
                    {
                        return m_rESERVED;
                    }
                    internal set
                    {
                        m_rESERVED = value;
                    }
                }
                
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.RESERVED = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6)));
                }
            }
        }
    }
}
