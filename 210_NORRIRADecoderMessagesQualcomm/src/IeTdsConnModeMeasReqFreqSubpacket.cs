using System.Collections.ObjectModel;
namespace NORRIRA.Decoder.Messages.Qualcomm
{
    #region Using Directives

    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;

    #endregion // Using Directives
    
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTdsConnModeMeasReqFreqSubpacket
    {
        #region Field Members
        
        private TagVersion1 m_optionalVersion1;
        private IeDummyIE m_optionalUnknownVersion;
        
        #endregion // Field Members
        
        #region Public Properties
        
        public TagVersion1 OptionalVersion1
        {
            get
            {
                return m_optionalVersion1;
            }
            internal set
            {
                m_optionalVersion1 = value;
            }
        }
        public IeDummyIE OptionalUnknownVersion
        {
            get
            {
                return m_optionalUnknownVersion;
            }
            internal set
            {
                m_optionalUnknownVersion = value;
            }
        }
        
        #endregion // Public Properties
        
        #region Public Methods
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte SubpacketVersion)
        {
            if (SubpacketVersion == 1)
            {
                TagVersion1 version1 = new TagVersion1();
                version1.Decode(frame, cursor, context);
                OptionalVersion1 = version1;
            }
            else
            {
                IeDummyIE iE_DummyIE = new IeDummyIE();
                iE_DummyIE.Decode(frame, cursor, context);
                OptionalUnknownVersion = iE_DummyIE;
            }
        }
        #endregion // Public Methods
        
        #region Nested Classes
        
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagVersion1
        {
            #region Field Members
            
            private ReadOnlyCollection<FreqInfoElement> m_freqInfo;
            private byte m_numFreqs;
            
            #endregion // Field Members
            
            #region Public Properties
            
            public byte NumFreqs
            {
                get
                {
                    return m_numFreqs;
                }
                internal set
                {
                    m_numFreqs = value;
                }
            }
            public ReadOnlyCollection<FreqInfoElement> FreqInfo
            {
                get
                {
                    if (m_freqInfo == null)
                    {
                        m_freqInfo = new ReadOnlyCollection<FreqInfoElement>(new List<FreqInfoElement>());
                    }
                    return m_freqInfo;
                }
                internal set
                {
                    m_freqInfo = value;
                }
            }
            
            #endregion // Public Properties
            
            #region Public Methods
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var rawHeader = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                byte[] array = new byte[4];
                Cursor<byte> cursor2 = new Cursor<byte>(32, true);
                array[0] = (byte)(rawHeader >> 24 & 255U);
                array[1] = (byte)(rawHeader >> 16 & 255U);
                array[2] = (byte)(rawHeader >> 8 & 255U);
                array[3] = (byte)(rawHeader & 255U);
                NumFreqs = DataBitConverter.ToByteBigEndian(array, cursor2);
                cursor2.Move(24);
                int count_Freq1;
                if ((long)((ulong)NumFreqs) > 256L)
                {
                    count_Freq1 = 256;
                }
                else
                {
                    count_Freq1 = (int)NumFreqs;
                }
                List<FreqInfoElement> list = new List<FreqInfoElement>(count_Freq1);
                for (int index = 0; index < 256 && index < (int)NumFreqs; index++)
                {
                    FreqInfoElement freqInfoElement = new FreqInfoElement();
                    freqInfoElement.Decode(frame, cursor, context);
                    list.Add(freqInfoElement);
                }
                FreqInfo = new ReadOnlyCollection<FreqInfoElement>(list);
            }
            #endregion // Public Methods
            
            #region Nested Classes
            
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class FreqInfoElement
            {
                #region Field Members
                
                private ReadOnlyCollection<JdsCellInfoElement> m_jdsCellInfo;
                private ushort m_uarfcn;
                private byte m_lastAcqState;
                private byte m_lastLnaState;
                private ushort m_ts0Position;
                private byte m_numTdsCells;
                private byte m_jdsCells;
                
                #endregion // Field Members
                
                #region Public Properties
                
                public ushort Uarfcn
                {
                    get
                    {
                        return m_uarfcn;
                    }
                    internal set
                    {
                        m_uarfcn = value;
                    }
                }
                public byte LastAcqState
                {
                    get
                    {
                        return m_lastAcqState;
                    }
                    internal set
                    {
                        m_lastAcqState = value;
                    }
                }
                public byte LastLnaState
                {
                    get
                    {
                        return m_lastLnaState;
                    }
                    internal set
                    {
                        m_lastLnaState = value;
                    }
                }
                public ushort Ts0Position
                {
                    get
                    {
                        return m_ts0Position;
                    }
                    internal set
                    {
                        m_ts0Position = value;
                    }
                }
                public byte NumTdsCells
                {
                    get
                    {
                        return m_numTdsCells;
                    }
                    internal set
                    {
                        m_numTdsCells = value;
                    }
                }
                public byte JdsCells
                {
                    get
                    {
                        return m_jdsCells;
                    }
                    internal set
                    {
                        m_jdsCells = value;
                    }
                }
                public ReadOnlyCollection<JdsCellInfoElement> JdsCellInfo
                {
                    get
                    {
                        if (m_jdsCellInfo == null)
                        {
                            m_jdsCellInfo = new ReadOnlyCollection<JdsCellInfoElement>(new List<JdsCellInfoElement>());
                        }
                        return m_jdsCellInfo;
                    }
                    internal set
                    {
                        m_jdsCellInfo = value;
                    }
                }
                
                #endregion // Public Properties
                
                #region Public Methods
                
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    Uarfcn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                    LastAcqState = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                    LastLnaState = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                    Ts0Position = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                    NumTdsCells = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                    JdsCells = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                    int count;
                    if ((long)((ulong)JdsCells) > 256L)
                    {
                        count = 256;
                    }
                    else
                    {
                        count = (int)JdsCells;
                    }
                    List<JdsCellInfoElement> list = new List<JdsCellInfoElement>(count);
                    for (int index = 0; index < 256 && index < (int)JdsCells; index++)
                    {
                        JdsCellInfoElement jdsCellInfoElement = new JdsCellInfoElement();
                        jdsCellInfoElement.Decode(frame, cursor, context);
                        list.Add(jdsCellInfoElement);
                    }
                    JdsCellInfo = new ReadOnlyCollection<JdsCellInfoElement>(list);
                }
                #endregion // Public Methods
                
                #region Nested Classes
                
                [Serializable]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class JdsCellInfoElement
                {
                    #region Field Members
                    
                    private ushort m_cpid;
                    
                    #endregion // Field Members
                    
                    #region Public Properties
                    
                    public ushort Cpid
                    {
                        get
                        {
                            return m_cpid;
                        }
                        internal set
                        {
                            m_cpid = value;
                        }
                    }
                    
                    #endregion // Public Properties
                    
                    #region Public Methods
                    
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        Cpid = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                        cursor.Move(32);
                    }
                    #endregion // Public Methods
                }
                #endregion // Nested Classes
            }
            
            #endregion // Nested Classes
        }
        
        #endregion // Nested Classes
    }
}
