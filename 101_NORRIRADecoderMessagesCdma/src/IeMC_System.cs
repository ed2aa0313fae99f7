using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Cdma
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMC_System
    {
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class NUM_NGHBR_ARRAYElement
        {
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagINCL_BCCH_SUPPORT
            {
                private byte m_bCCH_SUPPORT;

                public byte BCCH_SUPPORT
                {
                    get
                    {
                        return m_bCCH_SUPPORT;
                    }

                    internal set
                    {
                        m_bCCH_SUPPORT = value;
                    }
                }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    BCCH_SUPPORT = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                }
            }

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagINCL_ADD_PILOT_REC_INCL
            {
                private byte m_nGHBR_PILOT_REC_TYPE;

                private byte m_rECORD_LEN;

                private IeNGHBR_TypeSpecificFields m_nGHBR_TypeSpecificFields;

                public byte NGHBR_PILOT_REC_TYPE
                {
                    get
                    {
                        return m_nGHBR_PILOT_REC_TYPE;
                    }

                    internal set
                    {
                        m_nGHBR_PILOT_REC_TYPE = value;
                    }
                }

                public byte RECORD_LEN
                {
                    get
                    {
                        return m_rECORD_LEN;
                    }

                    internal set
                    {
                        m_rECORD_LEN = value;
                    }
                }

                public IeNGHBR_TypeSpecificFields NGHBR_TypeSpecificFields
                {
                    get
                    {
                        return m_nGHBR_TypeSpecificFields;
                    }

                    internal set
                    {
                        m_nGHBR_TypeSpecificFields = value;
                    }
                }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    NGHBR_PILOT_REC_TYPE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                    RECORD_LEN = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                    IeNGHBR_TypeSpecificFields ieNGHBR_TypeSpecificFields = new IeNGHBR_TypeSpecificFields();
                    ieNGHBR_TypeSpecificFields.Decode(frame, cursor, context, NGHBR_PILOT_REC_TYPE, RECORD_LEN);
                    NGHBR_TypeSpecificFields = ieNGHBR_TypeSpecificFields;
                }
            }

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagINCL_NGHBR_SRCH_MODE_01_11
            {
                private byte m_sEARCH_PRIORITY;

                public byte SEARCH_PRIORITY
                {
                    get
                    {
                        return m_sEARCH_PRIORITY;
                    }

                    internal set
                    {
                        m_sEARCH_PRIORITY = value;
                    }
                }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    SEARCH_PRIORITY = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                }
            }

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagINCL_NGHBR_SRCH_MODE_10_11
            {
                private byte m_sRCH_WIN_NGHBR;

                public byte SRCH_WIN_NGHBR
                {
                    get
                    {
                        return m_sRCH_WIN_NGHBR;
                    }

                    internal set
                    {
                        m_sRCH_WIN_NGHBR = value;
                    }
                }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    SRCH_WIN_NGHBR = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                }
            }

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagINCL_SRCH_OFFSET_INCL
            {
                private byte m_sRCH_OFFSET_NGHBR;

                public byte SRCH_OFFSET_NGHBR
                {
                    get
                    {
                        return m_sRCH_OFFSET_NGHBR;
                    }

                    internal set
                    {
                        m_sRCH_OFFSET_NGHBR = value;
                    }
                }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    SRCH_OFFSET_NGHBR = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                }
            }

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagINCL_FREQ_FIELDS_INCL
            {
                [Serializable]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class TagINCL_FREQ_INCL
                {
                    private byte m_nGHBR_BAND;

                    private ushort m_nGHBR_FREQ;

                    public byte NGHBR_BAND
                    {
                        get
                        {
                            return m_nGHBR_BAND;
                        }

                        internal set
                        {
                            m_nGHBR_BAND = value;
                        }
                    }

                    public ushort NGHBR_FREQ
                    {
                        get
                        {
                            return m_nGHBR_FREQ;
                        }

                        internal set
                        {
                            m_nGHBR_FREQ = value;
                        }
                    }

                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        NGHBR_BAND = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                        NGHBR_FREQ = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11);
                    }
                }

                private byte m_fREQ_INCL;

                private TagINCL_FREQ_INCL m_optionalINCL_FREQ_INCL;

                public byte FREQ_INCL
                {
                    get
                    {
                        return m_fREQ_INCL;
                    }

                    internal set
                    {
                        m_fREQ_INCL = value;
                    }
                }

                public TagINCL_FREQ_INCL OptionalINCL_FREQ_INCL
                {
                    get
                    {
                        return m_optionalINCL_FREQ_INCL;
                    }

                    internal set
                    {
                        m_optionalINCL_FREQ_INCL = value;
                    }
                }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    FREQ_INCL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    if (FREQ_INCL == 1)
                    {
                        TagINCL_FREQ_INCL tagINCL_FREQ_INCL = new TagINCL_FREQ_INCL();
                        tagINCL_FREQ_INCL.Decode(frame, cursor, context);
                        OptionalINCL_FREQ_INCL = tagINCL_FREQ_INCL;
                    }
                }
            }

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagINCL_USE_TIMING
            {
                [Serializable]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class TagINCL_TIMING_INCL
                {
                    [Serializable]
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public class TagINCL_GLOBAL_TIMING_INCL
                    {
                        private byte m_nGHBR_TX_DURATION;

                        private byte m_nGHBR_TX_PERIOD;

                        public byte NGHBR_TX_DURATION
                        {
                            get
                            {
                                return m_nGHBR_TX_DURATION;
                            }

                            internal set
                            {
                                m_nGHBR_TX_DURATION = value;
                            }
                        }

                        public byte NGHBR_TX_PERIOD
                        {
                            get
                            {
                                return m_nGHBR_TX_PERIOD;
                            }

                            internal set
                            {
                                m_nGHBR_TX_PERIOD = value;
                            }
                        }

                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                            NGHBR_TX_DURATION = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                            NGHBR_TX_PERIOD = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
                        }
                    }

                    private byte m_nGHBR_TX_OFFSET;

                    private TagINCL_GLOBAL_TIMING_INCL m_optionalINCL_GLOBAL_TIMING_INCL;

                    public byte NGHBR_TX_OFFSET
                    {
                        get
                        {
                            return m_nGHBR_TX_OFFSET;
                        }

                        internal set
                        {
                            m_nGHBR_TX_OFFSET = value;
                        }
                    }

                    public TagINCL_GLOBAL_TIMING_INCL OptionalINCL_GLOBAL_TIMING_INCL
                    {
                        get
                        {
                            return m_optionalINCL_GLOBAL_TIMING_INCL;
                        }

                        internal set
                        {
                            m_optionalINCL_GLOBAL_TIMING_INCL = value;
                        }
                    }

                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, IeMC_System.TagGLOBAL_INCL_USE_TIMING OptionalGLOBAL_INCL_USE_TIMING)
                    {
                        NGHBR_TX_OFFSET = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
                        if (OptionalGLOBAL_INCL_USE_TIMING.GLOBAL_TIMING_INCL == 0)
                        {
                            TagINCL_GLOBAL_TIMING_INCL tagINCL_GLOBAL_TIMING_INCL = new TagINCL_GLOBAL_TIMING_INCL();
                            tagINCL_GLOBAL_TIMING_INCL.Decode(frame, cursor, context);
                            OptionalINCL_GLOBAL_TIMING_INCL = tagINCL_GLOBAL_TIMING_INCL;
                        }
                    }
                }

                private byte m_tIMING_INCL;

                private TagINCL_TIMING_INCL m_optionalINCL_TIMING_INCL;

                public byte TIMING_INCL
                {
                    get
                    {
                        return m_tIMING_INCL;
                    }

                    internal set
                    {
                        m_tIMING_INCL = value;
                    }
                }

                public TagINCL_TIMING_INCL OptionalINCL_TIMING_INCL
                {
                    get
                    {
                        return m_optionalINCL_TIMING_INCL;
                    }

                    internal set
                    {
                        m_optionalINCL_TIMING_INCL = value;
                    }
                }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, IeMC_System.TagGLOBAL_INCL_USE_TIMING OptionalGLOBAL_INCL_USE_TIMING)
                {
                    TIMING_INCL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    if (TIMING_INCL == 1)
                    {
                        TagINCL_TIMING_INCL tagINCL_TIMING_INCL = new TagINCL_TIMING_INCL();
                        tagINCL_TIMING_INCL.Decode(frame, cursor, context, OptionalGLOBAL_INCL_USE_TIMING);
                        OptionalINCL_TIMING_INCL = tagINCL_TIMING_INCL;
                    }
                }
            }

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagINCL_NGHBR_SET_ENTRY_INFO
            {
                private byte m_aCCESS_ENTRY_HO;

                public byte ACCESS_ENTRY_HO
                {
                    get
                    {
                        return m_aCCESS_ENTRY_HO;
                    }

                    internal set
                    {
                        m_aCCESS_ENTRY_HO = value;
                    }
                }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    ACCESS_ENTRY_HO = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                }
            }

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagINCL_NGHBR_SET_ACCESS_INFO
            {
                private byte m_aCCESS_HO_ALLOWED;

                public byte ACCESS_HO_ALLOWED
                {
                    get
                    {
                        return m_aCCESS_HO_ALLOWED;
                    }

                    internal set
                    {
                        m_aCCESS_HO_ALLOWED = value;
                    }
                }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    ACCESS_HO_ALLOWED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                }
            }

            private byte m_nGHBR_CONFIG;

            private ushort m_nGHBR_PN;

            private TagINCL_BCCH_SUPPORT m_optionalINCL_BCCH_SUPPORT;

            private byte m_aDD_PILOT_REC_INCL;

            private TagINCL_ADD_PILOT_REC_INCL m_optionalINCL_ADD_PILOT_REC_INCL;

            private TagINCL_NGHBR_SRCH_MODE_01_11 m_optionalINCL_NGHBR_SRCH_MODE_01_11;

            private TagINCL_NGHBR_SRCH_MODE_10_11 m_optionalINCL_NGHBR_SRCH_MODE_10_11;

            private TagINCL_SRCH_OFFSET_INCL m_optionalINCL_SRCH_OFFSET_INCL;

            private TagINCL_FREQ_FIELDS_INCL m_optionalINCL_FREQ_FIELDS_INCL;

            private TagINCL_USE_TIMING m_optionalINCL_USE_TIMING;

            private TagINCL_NGHBR_SET_ENTRY_INFO m_optionalINCL_NGHBR_SET_ENTRY_INFO;

            private TagINCL_NGHBR_SET_ACCESS_INFO m_optionalINCL_NGHBR_SET_ACCESS_INFO;

            public byte NGHBR_CONFIG
            {
                get
                {
                    return m_nGHBR_CONFIG;
                }

                internal set
                {
                    m_nGHBR_CONFIG = value;
                }
            }

            public ushort NGHBR_PN
            {
                get
                {
                    return m_nGHBR_PN;
                }

                internal set
                {
                    m_nGHBR_PN = value;
                }
            }

            public TagINCL_BCCH_SUPPORT OptionalINCL_BCCH_SUPPORT
            {
                get
                {
                    return m_optionalINCL_BCCH_SUPPORT;
                }

                internal set
                {
                    m_optionalINCL_BCCH_SUPPORT = value;
                }
            }

            public byte ADD_PILOT_REC_INCL
            {
                get
                {
                    return m_aDD_PILOT_REC_INCL;
                }

                internal set
                {
                    m_aDD_PILOT_REC_INCL = value;
                }
            }

            public TagINCL_ADD_PILOT_REC_INCL OptionalINCL_ADD_PILOT_REC_INCL
            {
                get
                {
                    return m_optionalINCL_ADD_PILOT_REC_INCL;
                }

                internal set
                {
                    m_optionalINCL_ADD_PILOT_REC_INCL = value;
                }
            }

            public TagINCL_NGHBR_SRCH_MODE_01_11 OptionalINCL_NGHBR_SRCH_MODE_01_11
            {
                get
                {
                    return m_optionalINCL_NGHBR_SRCH_MODE_01_11;
                }

                internal set
                {
                    m_optionalINCL_NGHBR_SRCH_MODE_01_11 = value;
                }
            }

            public TagINCL_NGHBR_SRCH_MODE_10_11 OptionalINCL_NGHBR_SRCH_MODE_10_11
            {
                get
                {
                    return m_optionalINCL_NGHBR_SRCH_MODE_10_11;
                }

                internal set
                {
                    m_optionalINCL_NGHBR_SRCH_MODE_10_11 = value;
                }
            }

            public TagINCL_SRCH_OFFSET_INCL OptionalINCL_SRCH_OFFSET_INCL
            {
                get
                {
                    return m_optionalINCL_SRCH_OFFSET_INCL;
                }

                internal set
                {
                    m_optionalINCL_SRCH_OFFSET_INCL = value;
                }
            }

            public TagINCL_FREQ_FIELDS_INCL OptionalINCL_FREQ_FIELDS_INCL
            {
                get
                {
                    return m_optionalINCL_FREQ_FIELDS_INCL;
                }

                internal set
                {
                    m_optionalINCL_FREQ_FIELDS_INCL = value;
                }
            }

            public TagINCL_USE_TIMING OptionalINCL_USE_TIMING
            {
                get
                {
                    return m_optionalINCL_USE_TIMING;
                }

                internal set
                {
                    m_optionalINCL_USE_TIMING = value;
                }
            }

            public TagINCL_NGHBR_SET_ENTRY_INFO OptionalINCL_NGHBR_SET_ENTRY_INFO
            {
                get
                {
                    return m_optionalINCL_NGHBR_SET_ENTRY_INFO;
                }

                internal set
                {
                    m_optionalINCL_NGHBR_SET_ENTRY_INFO = value;
                }
            }

            public TagINCL_NGHBR_SET_ACCESS_INFO OptionalINCL_NGHBR_SET_ACCESS_INFO
            {
                get
                {
                    return m_optionalINCL_NGHBR_SET_ACCESS_INFO;
                }

                internal set
                {
                    m_optionalINCL_NGHBR_SET_ACCESS_INFO = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, IeMC_System.TagGLOBAL_INCL_USE_TIMING OptionalGLOBAL_INCL_USE_TIMING, byte NGHBR_SRCH_MODE, byte SRCH_OFFSET_INCL, byte FREQ_FIELDS_INCL, byte USE_TIMING, byte NGHBR_SET_ENTRY_INFO, byte NGHBR_SET_ACCESS_INFO)
            {
                NGHBR_CONFIG = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                NGHBR_PN = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9);

                if (NGHBR_CONFIG == 3)
                {
                    TagINCL_BCCH_SUPPORT tagINCL_BCCH_SUPPORT = new TagINCL_BCCH_SUPPORT();
                    tagINCL_BCCH_SUPPORT.Decode(frame, cursor, context);
                    OptionalINCL_BCCH_SUPPORT = tagINCL_BCCH_SUPPORT;
                }

                ADD_PILOT_REC_INCL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                if (ADD_PILOT_REC_INCL == 1)
                {
                    TagINCL_ADD_PILOT_REC_INCL tagINCL_ADD_PILOT_REC_INCL = new TagINCL_ADD_PILOT_REC_INCL();
                    tagINCL_ADD_PILOT_REC_INCL.Decode(frame, cursor, context);
                    OptionalINCL_ADD_PILOT_REC_INCL = tagINCL_ADD_PILOT_REC_INCL;
                }

                if (NGHBR_SRCH_MODE == 1 || NGHBR_SRCH_MODE == 3)
                {
                    TagINCL_NGHBR_SRCH_MODE_01_11 tagINCL_NGHBR_SRCH_MODE_01_ = new TagINCL_NGHBR_SRCH_MODE_01_11();
                    tagINCL_NGHBR_SRCH_MODE_01_.Decode(frame, cursor, context);
                    OptionalINCL_NGHBR_SRCH_MODE_01_11 = tagINCL_NGHBR_SRCH_MODE_01_;
                }

                if (NGHBR_SRCH_MODE == 2 || NGHBR_SRCH_MODE == 3)
                {
                    TagINCL_NGHBR_SRCH_MODE_10_11 tagINCL_NGHBR_SRCH_MODE_10_ = new TagINCL_NGHBR_SRCH_MODE_10_11();
                    tagINCL_NGHBR_SRCH_MODE_10_.Decode(frame, cursor, context);
                    OptionalINCL_NGHBR_SRCH_MODE_10_11 = tagINCL_NGHBR_SRCH_MODE_10_;
                }

                if (SRCH_OFFSET_INCL == 1)
                {
                    TagINCL_SRCH_OFFSET_INCL tagINCL_SRCH_OFFSET_INCL = new TagINCL_SRCH_OFFSET_INCL();
                    tagINCL_SRCH_OFFSET_INCL.Decode(frame, cursor, context);
                    OptionalINCL_SRCH_OFFSET_INCL = tagINCL_SRCH_OFFSET_INCL;
                }

                if (FREQ_FIELDS_INCL == 1)
                {
                    TagINCL_FREQ_FIELDS_INCL tagINCL_FREQ_FIELDS_INCL = new TagINCL_FREQ_FIELDS_INCL();
                    tagINCL_FREQ_FIELDS_INCL.Decode(frame, cursor, context);
                    OptionalINCL_FREQ_FIELDS_INCL = tagINCL_FREQ_FIELDS_INCL;
                }

                if (USE_TIMING == 1)
                {
                    TagINCL_USE_TIMING tagINCL_USE_TIMING = new TagINCL_USE_TIMING();
                    tagINCL_USE_TIMING.Decode(frame, cursor, context, OptionalGLOBAL_INCL_USE_TIMING);
                    OptionalINCL_USE_TIMING = tagINCL_USE_TIMING;
                }

                if (NGHBR_SET_ENTRY_INFO == 1)
                {
                    TagINCL_NGHBR_SET_ENTRY_INFO tagINCL_NGHBR_SET_ENTRY_INFO = new TagINCL_NGHBR_SET_ENTRY_INFO();
                    tagINCL_NGHBR_SET_ENTRY_INFO.Decode(frame, cursor, context);
                    OptionalINCL_NGHBR_SET_ENTRY_INFO = tagINCL_NGHBR_SET_ENTRY_INFO;
                }

                if (NGHBR_SET_ACCESS_INFO == 1)
                {
                    TagINCL_NGHBR_SET_ACCESS_INFO tagINCL_NGHBR_SET_ACCESS_INFO = new TagINCL_NGHBR_SET_ACCESS_INFO();
                    tagINCL_NGHBR_SET_ACCESS_INFO.Decode(frame, cursor, context);
                    OptionalINCL_NGHBR_SET_ACCESS_INFO = tagINCL_NGHBR_SET_ACCESS_INFO;
                }
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagINCL_SRCH_WIN_N
        {
            private byte m_sRCH_WIN_N;

            public byte SRCH_WIN_N
            {
                get
                {
                    return m_sRCH_WIN_N;
                }

                internal set
                {
                    m_sRCH_WIN_N = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                SRCH_WIN_N = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagGLOBAL_INCL_USE_TIMING
        {
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagINCL_GLOBAL_TIMING_INCL
            {
                private byte m_gLOBAL_TX_DURATION;

                private byte m_gLOBAL_TX_PERIOD;

                public byte GLOBAL_TX_DURATION
                {
                    get
                    {
                        return m_gLOBAL_TX_DURATION;
                    }

                    internal set
                    {
                        m_gLOBAL_TX_DURATION = value;
                    }
                }

                public byte GLOBAL_TX_PERIOD
                {
                    get
                    {
                        return m_gLOBAL_TX_PERIOD;
                    }

                    internal set
                    {
                        m_gLOBAL_TX_PERIOD = value;
                    }
                }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    GLOBAL_TX_DURATION = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                    GLOBAL_TX_PERIOD = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
                }
            }

            private byte m_gLOBAL_TIMING_INCL;

            private TagINCL_GLOBAL_TIMING_INCL m_optionalINCL_GLOBAL_TIMING_INCL;

            public byte GLOBAL_TIMING_INCL
            {
                get
                {
                    return m_gLOBAL_TIMING_INCL;
                }

                internal set
                {
                    m_gLOBAL_TIMING_INCL = value;
                }
            }

            public TagINCL_GLOBAL_TIMING_INCL OptionalINCL_GLOBAL_TIMING_INCL
            {
                get
                {
                    return m_optionalINCL_GLOBAL_TIMING_INCL;
                }

                internal set
                {
                    m_optionalINCL_GLOBAL_TIMING_INCL = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                GLOBAL_TIMING_INCL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                if (GLOBAL_TIMING_INCL == 1)
                {
                    TagINCL_GLOBAL_TIMING_INCL tagINCL_GLOBAL_TIMING_INCL = new TagINCL_GLOBAL_TIMING_INCL();
                    tagINCL_GLOBAL_TIMING_INCL.Decode(frame, cursor, context);
                    OptionalINCL_GLOBAL_TIMING_INCL = tagINCL_GLOBAL_TIMING_INCL;
                }
            }
        }

        private ReadOnlyCollection<NUM_NGHBR_ARRAYElement> m_nUM_NGHBR_ARRAY;

        private byte m_pILOT_INC;

        private byte m_nGHBR_SRCH_MODE;

        private TagINCL_SRCH_WIN_N m_optionalINCL_SRCH_WIN_N;

        private byte m_sRCH_OFFSET_INCL;

        private byte m_fREQ_FIELDS_INCL;

        private byte m_uSE_TIMING;

        private TagGLOBAL_INCL_USE_TIMING m_optionalGLOBAL_INCL_USE_TIMING;

        private byte m_nGHBR_SET_ENTRY_INFO;

        private byte m_nGHBR_SET_ACCESS_INFO;

        private byte m_nUM_NGHBR;

        public byte PILOT_INC
        {
            get
            {
                return m_pILOT_INC;
            }

            internal set
            {
                m_pILOT_INC = value;
            }
        }

        public byte NGHBR_SRCH_MODE
        {
            get
            {
                return m_nGHBR_SRCH_MODE;
            }

            internal set
            {
                m_nGHBR_SRCH_MODE = value;
            }
        }

        public TagINCL_SRCH_WIN_N OptionalINCL_SRCH_WIN_N
        {
            get
            {
                return m_optionalINCL_SRCH_WIN_N;
            }

            internal set
            {
                m_optionalINCL_SRCH_WIN_N = value;
            }
        }

        public byte SRCH_OFFSET_INCL
        {
            get
            {
                return m_sRCH_OFFSET_INCL;
            }

            internal set
            {
                m_sRCH_OFFSET_INCL = value;
            }
        }

        public byte FREQ_FIELDS_INCL
        {
            get
            {
                return m_fREQ_FIELDS_INCL;
            }

            internal set
            {
                m_fREQ_FIELDS_INCL = value;
            }
        }

        public byte USE_TIMING
        {
            get
            {
                return m_uSE_TIMING;
            }

            internal set
            {
                m_uSE_TIMING = value;
            }
        }

        public TagGLOBAL_INCL_USE_TIMING OptionalGLOBAL_INCL_USE_TIMING
        {
            get
            {
                return m_optionalGLOBAL_INCL_USE_TIMING;
            }

            internal set
            {
                m_optionalGLOBAL_INCL_USE_TIMING = value;
            }
        }

        public byte NGHBR_SET_ENTRY_INFO
        {
            get
            {
                return m_nGHBR_SET_ENTRY_INFO;
            }

            internal set
            {
                m_nGHBR_SET_ENTRY_INFO = value;
            }
        }

        public byte NGHBR_SET_ACCESS_INFO
        {
            get
            {
                return m_nGHBR_SET_ACCESS_INFO;
            }

            internal set
            {
                m_nGHBR_SET_ACCESS_INFO = value;
            }
        }

        public byte NUM_NGHBR
        {
            get
            {
                return m_nUM_NGHBR;
            }

            internal set
            {
                m_nUM_NGHBR = value;
            }
        }

        public ReadOnlyCollection<NUM_NGHBR_ARRAYElement> NUM_NGHBR_ARRAY
        {
            get
            {
                if (m_nUM_NGHBR_ARRAY == null)
                    this.m_nUM_NGHBR_ARRAY = new ReadOnlyCollection<NUM_NGHBR_ARRAYElement>(new System.Collections.Generic.List<NUM_NGHBR_ARRAYElement>());

                return m_nUM_NGHBR_ARRAY;
            }

            internal set
            {
                m_nUM_NGHBR_ARRAY = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte RADIO_INTERFACE_LEN)
        {
            cursor.PushBitLimit((int)RADIO_INTERFACE_LEN * 8);
            try
            {
                PILOT_INC = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                NGHBR_SRCH_MODE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);

                if ((int)NGHBR_SRCH_MODE == 0 || (int)NGHBR_SRCH_MODE == 1)
                {
                    TagINCL_SRCH_WIN_N tagINCL_SRCH_WIN_N = new TagINCL_SRCH_WIN_N();
                    tagINCL_SRCH_WIN_N.Decode(frame, cursor, context);
                    OptionalINCL_SRCH_WIN_N = tagINCL_SRCH_WIN_N;
                }

                SRCH_OFFSET_INCL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                FREQ_FIELDS_INCL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                USE_TIMING = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

                if ((int)USE_TIMING == 1)
                {
                    TagGLOBAL_INCL_USE_TIMING tagGLOBAL_INCL_USE_TIMING = new TagGLOBAL_INCL_USE_TIMING();
                    tagGLOBAL_INCL_USE_TIMING.Decode(frame, cursor, context);
                    OptionalGLOBAL_INCL_USE_TIMING = tagGLOBAL_INCL_USE_TIMING;
                }

                NGHBR_SET_ENTRY_INFO = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                NGHBR_SET_ACCESS_INFO = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                NUM_NGHBR = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
                int arraySize = (int)NUM_NGHBR > 64 ? 64 : (int)NUM_NGHBR;
                List<NUM_NGHBR_ARRAYElement> elements = new List<NUM_NGHBR_ARRAYElement>(arraySize);

                for (int num_NGHBR_ARRAYIndex = 0; num_NGHBR_ARRAYIndex < 64 && num_NGHBR_ARRAYIndex < (int)NUM_NGHBR; num_NGHBR_ARRAYIndex++)
                {
                    NUM_NGHBR_ARRAYElement num_NGHBR_ARRAYElement = new NUM_NGHBR_ARRAYElement();
                    num_NGHBR_ARRAYElement.Decode(frame, cursor, context, OptionalGLOBAL_INCL_USE_TIMING, NGHBR_SRCH_MODE, SRCH_OFFSET_INCL, FREQ_FIELDS_INCL, USE_TIMING, NGHBR_SET_ENTRY_INFO, NGHBR_SET_ACCESS_INFO);
                    elements.Add(num_NGHBR_ARRAYElement);
                }

                NUM_NGHBR_ARRAY = new ReadOnlyCollection<NUM_NGHBR_ARRAYElement>(elements);
            }
            finally
            {
                   cursor.PopBitLimit();
            }
        }
    }
}
