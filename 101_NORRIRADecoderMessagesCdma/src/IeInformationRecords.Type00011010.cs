using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Cdma
{
    public partial class IeInformationRecords
    {
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public partial class TagTYPE_00011010
        {
            #region Property section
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
            private byte m_aCCESS_PROBE_HO;
            public byte ACCESS_PROBE_HO
            {
                get
                {
                    return m_aCCESS_PROBE_HO;
                }
                internal set
                {
                    m_aCCESS_PROBE_HO = value;
                }
            }
            private byte m_aNALOG_SEARCH;
            public byte ANALOG_SEARCH
            {
                get
                {
                    return m_aNALOG_SEARCH;
                }
                internal set
                {
                    m_aNALOG_SEARCH = value;
                }
            }
            private byte m_hOPPING_BEACON;
            public byte HOPPING_BEACON
            {
                get
                {
                    return m_hOPPING_BEACON;
                }
                internal set
                {
                    m_hOPPING_BEACON = value;
                }
            }
            private byte m_mAHHO;
            public byte MAHHO
            {
                get
                {
                    return m_mAHHO;
                }
                internal set
                {
                    m_mAHHO = value;
                }
            }
            private byte m_pUF;
            public byte PUF
            {
                get
                {
                    return m_pUF;
                }
                internal set
                {
                    m_pUF = value;
                }
            }
            private byte m_aNALOG_553A;
            public byte ANALOG_553A
            {
                get
                {
                    return m_aNALOG_553A;
                }
                internal set
                {
                    m_aNALOG_553A = value;
                }
            }
            private byte m_qPCH;
            public byte QPCH
            {
                get
                {
                    return m_qPCH;
                }
                internal set
                {
                    m_qPCH = value;
                }
            }
            private byte m_sLOTTED_TIMER;
            public byte SLOTTED_TIMER
            {
                get
                {
                    return m_sLOTTED_TIMER;
                }
                internal set
                {
                    m_sLOTTED_TIMER = value;
                }
            }
            private byte m_cHS_SUPPORTED;
            public byte CHS_SUPPORTED
            {
                get
                {
                    return m_cHS_SUPPORTED;
                }
                internal set
                {
                    m_cHS_SUPPORTED = value;
                }
            }
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable()]
            public class TagINCL_GATING_RATE_SET
            {
                #region Property section
                private byte m_gATING_RATE_SET;
                public byte GATING_RATE_SET
                {
                    get
                    {
                        return m_gATING_RATE_SET;
                    }
                    internal set
                    {
                        m_gATING_RATE_SET = value;
                    }
                }
                #endregion
                #region Decode
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    
                    GATING_RATE_SET = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor, 2);
                }
                #endregion
            } // TagINCL_GATING_RATE_SET
            private TagTYPE_00011010.TagINCL_GATING_RATE_SET m_optionalINCL_GATING_RATE_SET;
            public TagTYPE_00011010.TagINCL_GATING_RATE_SET OptionalINCL_GATING_RATE_SET
            {
                get
                {
                    return m_optionalINCL_GATING_RATE_SET;
                }
                internal set
                {
                    m_optionalINCL_GATING_RATE_SET = value;
                }
            }
            private byte m_eXT_CAP_INCLUDED;
            public byte EXT_CAP_INCLUDED
            {
                get
                {
                    return m_eXT_CAP_INCLUDED;
                }
                internal set
                {
                    m_eXT_CAP_INCLUDED = value;
                }
            }
            private byte m_mABO;
            public byte MABO
            {
                get
                {
                    return m_mABO;
                }
                internal set
                {
                    m_mABO = value;
                }
            }
            private byte m_sDB;
            public byte SDB
            {
                get
                {
                    return m_sDB;
                }
                internal set
                {
                    m_sDB = value;
                }
            }
            private byte m_rLP_INFO_LEN;
            public byte RLP_INFO_LEN
            {
                get
                {
                    return m_rLP_INFO_LEN;
                }
                internal set
                {
                    m_rLP_INFO_LEN = value;
                }
            }
            private ReadOnlyCollection<byte> m_rLP_BLOB_ARRAY;
            public ReadOnlyCollection<byte> RLP_BLOB_ARRAY
            {
                get
                {
                    if (m_rLP_BLOB_ARRAY == null)
                    {
                        m_rLP_BLOB_ARRAY = new ReadOnlyCollection<byte>(new List<byte>());
                    }
                    return m_rLP_BLOB_ARRAY;
                }
                internal set
                {
                    m_rLP_BLOB_ARRAY = value;
                }
            }
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable()]
            public partial class TagRevA_TYPE_00011010
            {
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                [Serializable()]
                public partial class TagINCL_FLEX_SUPPORTED
                {
                    #region Property section
                    private byte m_f_FCH_FLEX_SUPPORTED;
                    public byte F_FCH_FLEX_SUPPORTED
                    {
                        get
                        {
                            return m_f_FCH_FLEX_SUPPORTED;
                        }
                        internal set
                        {
                            m_f_FCH_FLEX_SUPPORTED = value;
                        }
                    }
                    private byte m_r_FCH_FLEX_SUPPORTED;
                    public byte R_FCH_FLEX_SUPPORTED
                    {
                        get
                        {
                            return m_r_FCH_FLEX_SUPPORTED;
                        }
                        internal set
                        {
                            m_r_FCH_FLEX_SUPPORTED = value;
                        }
                    }
                    private byte m_f_DCCH_FLEX_SUPPORTED;
                    public byte F_DCCH_FLEX_SUPPORTED
                    {
                        get
                        {
                            return m_f_DCCH_FLEX_SUPPORTED;
                        }
                        internal set
                        {
                            m_f_DCCH_FLEX_SUPPORTED = value;
                        }
                    }
                    private byte m_r_DCCH_FLEX_SUPPORTED;
                    public byte R_DCCH_FLEX_SUPPORTED
                    {
                        get
                        {
                            return m_r_DCCH_FLEX_SUPPORTED;
                        }
                        internal set
                        {
                            m_r_DCCH_FLEX_SUPPORTED = value;
                        }
                    }
                    private byte m_f_SCH_FLEX_SUPPORTED;
                    public byte F_SCH_FLEX_SUPPORTED
                    {
                        get
                        {
                            return m_f_SCH_FLEX_SUPPORTED;
                        }
                        internal set
                        {
                            m_f_SCH_FLEX_SUPPORTED = value;
                        }
                    }
                    private byte m_r_SCH_FLEX_SUPPORTED;
                    public byte R_SCH_FLEX_SUPPORTED
                    {
                        get
                        {
                            return m_r_SCH_FLEX_SUPPORTED;
                        }
                        internal set
                        {
                            m_r_SCH_FLEX_SUPPORTED = value;
                        }
                    }
                    #endregion
                } // TagINCL_FLEX_SUPPORTED
                #region Property section
                private byte m_fLEX_SUPPORTED;
                public byte FLEX_SUPPORTED
                {
                    get
                    {
                        return m_fLEX_SUPPORTED;
                    }
                    internal set
                    {
                        m_fLEX_SUPPORTED = value;
                    }
                }
                private TagTYPE_00011010.TagRevA_TYPE_00011010.TagINCL_FLEX_SUPPORTED m_optionalINCL_FLEX_SUPPORTED;
                public TagTYPE_00011010.TagRevA_TYPE_00011010.TagINCL_FLEX_SUPPORTED OptionalINCL_FLEX_SUPPORTED
                {
                    get
                    {
                        return m_optionalINCL_FLEX_SUPPORTED;
                    }
                    internal set
                    {
                        m_optionalINCL_FLEX_SUPPORTED = value;
                    }
                }
                private byte m_vAR_SUPPORTED;
                public byte VAR_SUPPORTED
                {
                    get
                    {
                        return m_vAR_SUPPORTED;
                    }
                    internal set
                    {
                        m_vAR_SUPPORTED = value;
                    }
                }
                private TagTYPE_00011010.TagRevA_TYPE_00011010.TagINCL_VAR_SUPPORTED m_optionalINCL_VAR_SUPPORTED;
                public TagTYPE_00011010.TagRevA_TYPE_00011010.TagINCL_VAR_SUPPORTED OptionalINCL_VAR_SUPPORTED
                {
                    get
                    {
                        return m_optionalINCL_VAR_SUPPORTED;
                    }
                    internal set
                    {
                        m_optionalINCL_VAR_SUPPORTED = value;
                    }
                }
                private byte m_cS_SUPPORTED;
                public byte CS_SUPPORTED
                {
                    get
                    {
                        return m_cS_SUPPORTED;
                    }
                    internal set
                    {
                        m_cS_SUPPORTED = value;
                    }
                }
                private byte m_f_SCH_LTU_TAB_SUPPORTED;
                public byte F_SCH_LTU_TAB_SUPPORTED
                {
                    get
                    {
                        return m_f_SCH_LTU_TAB_SUPPORTED;
                    }
                    internal set
                    {
                        m_f_SCH_LTU_TAB_SUPPORTED = value;
                    }
                }
                private byte m_r_SCH_LTU_TAB_SUPPORTED;
                public byte R_SCH_LTU_TAB_SUPPORTED
                {
                    get
                    {
                        return m_r_SCH_LTU_TAB_SUPPORTED;
                    }
                    internal set
                    {
                        m_r_SCH_LTU_TAB_SUPPORTED = value;
                    }
                }
                #endregion
                #region Decode
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    
                    FLEX_SUPPORTED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor, 1);
                    if (FLEX_SUPPORTED == 1)
                    {
                        TagTYPE_00011010.TagRevA_TYPE_00011010.TagINCL_FLEX_SUPPORTED tagINCL_FLEX_SUPPORTED = new TagTYPE_00011010.TagRevA_TYPE_00011010.TagINCL_FLEX_SUPPORTED();
                        tagINCL_FLEX_SUPPORTED.Decode(frame, cursor, context);
                        OptionalINCL_FLEX_SUPPORTED = tagINCL_FLEX_SUPPORTED;
                    }
                    VAR_SUPPORTED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor, 1);
                    if (VAR_SUPPORTED == 1)
                    {
                        TagTYPE_00011010.TagRevA_TYPE_00011010.TagINCL_VAR_SUPPORTED tagINCL_VAR_SUPPORTED = new TagTYPE_00011010.TagRevA_TYPE_00011010.TagINCL_VAR_SUPPORTED();
                        tagINCL_VAR_SUPPORTED.Decode(frame, cursor, context);
                        OptionalINCL_VAR_SUPPORTED = tagINCL_VAR_SUPPORTED;
                    }
                    this.CS_SUPPORTED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor, 1);
                    this.F_SCH_LTU_TAB_SUPPORTED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor, 1);
                    this.R_SCH_LTU_TAB_SUPPORTED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor, 1);
                }
                #endregion
            } // TagRevA_TYPE_00011010
            private IeInformationRecords.TagTYPE_00011010.TagRevA_TYPE_00011010 m_optionalRevA_TYPE_00011010;
            public IeInformationRecords.TagTYPE_00011010.TagRevA_TYPE_00011010 OptionalRevA_TYPE_00011010
            {
                get
                {
                    return m_optionalRevA_TYPE_00011010;
                }
                internal set
                {
                    m_optionalRevA_TYPE_00011010 = value;
                }
            }
            #endregion
            #region Decode
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                
                ACCESS_ENTRY_HO = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor, 1);
                ACCESS_PROBE_HO = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor, 1);
                ANALOG_SEARCH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor, 1);
                HOPPING_BEACON = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor, 1);
                MAHHO = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor, 1);
                PUF = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor, 1);
                ANALOG_553A = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor, 1);
                QPCH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor, 1);
                SLOTTED_TIMER = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor, 1);
                CHS_SUPPORTED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor, 1);
                if (CHS_SUPPORTED == 1)
                {
                    TagTYPE_00011010.TagINCL_GATING_RATE_SET tagINCL_GATING_RATE_SET = new TagTYPE_00011010.TagINCL_GATING_RATE_SET();
                    tagINCL_GATING_RATE_SET.Decode(frame, cursor, context);
                    OptionalINCL_GATING_RATE_SET = tagINCL_GATING_RATE_SET;
                }
                EXT_CAP_INCLUDED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor, 1);
                MABO = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor, 1);
                SDB = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor, 1);
                RLP_INFO_LEN = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor, 3);
                List<byte> rLP_BLOB_ARRAY = new List<byte>(8 > RLP_INFO_LEN ? RLP_INFO_LEN : 8);
                for (int j = 0; j < RLP_INFO_LEN; j++)
                {
                    rLP_BLOB_ARRAY.Add(DataBitConverter.ToByteBigEndian(frame.Data,cursor));
                }
                RLP_BLOB_ARRAY = new ReadOnlyCollection<byte>(rLP_BLOB_ARRAY);
                if (cursor.BitsLeft >= 5 && context.GetHistoricalValueOrDefault(DecoderHistoricalValueType.ProtocolRevisionInUse, 6) >= 7)
                {
                    TagTYPE_00011010.TagRevA_TYPE_00011010 tagRevA_TYPE_ = new TagTYPE_00011010.TagRevA_TYPE_00011010();
                    tagRevA_TYPE_.Decode(frame, cursor, context);
                    OptionalRevA_TYPE_00011010 = tagRevA_TYPE_;
                }
            }
            #endregion
        } // TagTYPE_00011010
    } // IeInformationRecords
}
