using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Cdma
{
    /// <summary>
    /// 3GPP2 C.S0005-F CDMA Service Configuration Information Element
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeServiceConfiguration
    {
        private ushort m_fOR_MUX_OPTION;

        /// <summary>
        /// 3GPP2 C.S0005-F Forward Multiplex Option
        /// </summary>
        public ushort FOR_MUX_OPTION
        {
            get { return m_fOR_MUX_OPTION; }
            internal set { m_fOR_MUX_OPTION = value; }
        }

        private ushort m_rEV_MUX_OPTION;

        /// <summary>
        /// 3GPP2 C.S0005-F Reverse Multiplex Option
        /// </summary>
        public ushort REV_MUX_OPTION
        {
            get { return m_rEV_MUX_OPTION; }
            internal set { m_rEV_MUX_OPTION = value; }
        }

        private byte m_fOR_NUM_BITS;

        /// <summary>
        /// 3GPP2 C.S0005-F Forward Code Bits per Frame
        /// </summary>
        public byte FOR_NUM_BITS
        {
            get { return m_fOR_NUM_BITS; }
            internal set { m_fOR_NUM_BITS = value; }
        }

        private byte m_rEV_NUM_BITS;

        /// <summary>
        /// 3GPP2 C.S0005-F Reverse Code Bits per Frame
        /// </summary>
        public byte REV_NUM_BITS
        {
            get { return m_rEV_NUM_BITS; }
            internal set { m_rEV_NUM_BITS = value; }
        }

        private byte m_nUM_CON_REC;

        /// <summary>
        /// 3GPP2 C.S0005-F Number of Configuration Records for the Forward and Reverse Channel
        /// </summary>
        public byte NUM_CON_REC
        {
            get { return m_nUM_CON_REC; }
            internal set { m_nUM_CON_REC = value; }
        }

        private ReadOnlyCollection<NUM_CON_ARRAYElement> m_nUM_CON_ARRAY;

        /// <summary>
        /// 3GPP2 C.S0005-F Configuration Record Array
        /// </summary>
        public ReadOnlyCollection<NUM_CON_ARRAYElement> NUM_CON_ARRAY
        {
            get
            {
                if (m_nUM_CON_ARRAY == null)
                    m_nUM_CON_ARRAY = new ReadOnlyCollection<NUM_CON_ARRAYElement>(new List<NUM_CON_ARRAYElement>(0));
                return m_nUM_CON_ARRAY;
            }
            internal set { m_nUM_CON_ARRAY = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte RECORD_LEN)
        {
            cursor.PushBitLimit(8 * (int)(RECORD_LEN));
            try
            {
                FOR_MUX_OPTION = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                REV_MUX_OPTION = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                FOR_NUM_BITS = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                REV_NUM_BITS = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                NUM_CON_REC = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                {
                    var __tempVar9 = new List<NUM_CON_ARRAYElement>((NUM_CON_REC > 256) ? 256 : (int)(NUM_CON_REC));
                    for (var __loopIndex10 = 0; ((__loopIndex10 < 256) && (__loopIndex10 < NUM_CON_REC)); __loopIndex10++)
                    {
                        var _val = new NUM_CON_ARRAYElement();
                        _val.Decode(frame, cursor, context);
                        __tempVar9.Add(_val);
                    }
                    NUM_CON_ARRAY = new ReadOnlyCollection<NUM_CON_ARRAYElement>(__tempVar9);
                }
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }

        /// <summary>
        /// 3GPP2 C.S0005-F Configuration Record
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class NUM_CON_ARRAYElement
        {
            private byte m_rECORD_LEN;

            /// <summary>
            /// 3GPP2 C.S0005-F Record length
            /// </summary>
            public byte RECORD_LEN
            {
                get { return m_rECORD_LEN; }
                internal set { m_rECORD_LEN = value; }
            }

            private byte m_cON_REF;

            /// <summary>
            /// 3GPP2 C.S0005-F Configuration Index
            /// </summary>
            public byte CON_REF
            {
                get { return m_cON_REF; }
                internal set { m_cON_REF = value; }
            }

            private IeServiceOptionNumber m_sERVICE_OPTION;

            /// <summary>
            /// 3GPP2 C.S0005-F Service Option Number
            /// </summary>
            public IeServiceOptionNumber SERVICE_OPTION
            {
                get { return m_sERVICE_OPTION; }
                internal set { m_sERVICE_OPTION = value; }
            }

            private byte m_fOR_TRAFFIC;

            /// <summary>
            /// 3GPP2 C.S0005-F Forward Traffic Channel Configuration
            /// </summary>
            public byte FOR_TRAFFIC
            {
                get { return m_fOR_TRAFFIC; }
                internal set { m_fOR_TRAFFIC = value; }
            }

            private byte m_rEV_TRAFFIC;

            /// <summary>
            /// 3GPP2 C.S0005-F Reverse Traffic Channel Configuration
            /// </summary>
            public byte REV_TRAFFIC
            {
                get { return m_rEV_TRAFFIC; }
                internal set { m_rEV_TRAFFIC = value; }
            }

            private byte m_uI_ENCRYPT_MODE;

            /// <summary>
            /// 3GPP2 C.S0005-F User Informatino Encryption Mode Indicator
            /// </summary>
            public byte UI_ENCRYPT_MODE
            {
                get { return m_uI_ENCRYPT_MODE; }
                internal set { m_uI_ENCRYPT_MODE = value; }
            }

            private byte m_sR_ID;

            /// <summary>
            /// 3GPP2 C.S0005-F Service Negotiation Type Instance Identifier
            /// </summary>
            public byte SR_ID
            {
                get { return m_sR_ID; }
                internal set { m_sR_ID = value; }
            }

            private byte m_rLP_INFO_INCL;

            /// <summary>
            /// 3GPP2 C.S0005-F RLP Parameters included Flag
            /// </summary>
            public byte RLP_INFO_INCL
            {
                get { return m_rLP_INFO_INCL; }
                internal set { m_rLP_INFO_INCL = value; }
            }

            /// <summary>
            /// 3GPP2 C.S0005-F RLP Parameters
            /// </summary>
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            [Serializable]
            public class TagINCL_RLP_INFO_INCL
            {
                private ReadOnlyCollection<byte> m_rLP_BLOB_ARRAY;

                /// <summary>
                /// 3GPP2 C.S0005-F RLP Parameter Blob length
                /// </summary>
                public byte RLP_BLOB_LEN
                {
                    get { return (byte)(m_rLP_BLOB_LEN); }
                    internal set { m_rLP_BLOB_LEN = (byte)(value); }
                }

                private byte m_rLP_BLOB_LEN;

                /// <summary>
                /// 3GPP2 C.S0005-F RLP Parameter Blob array
                /// </summary>
                public ReadOnlyCollection<byte> RLP_BLOB_ARRAY
                {
                    get
                    {
                        if (m_rLP_BLOB_ARRAY == null)
                            m_rLP_BLOB_ARRAY = new ReadOnlyCollection<byte>(new List<byte>(0));
                        return m_rLP_BLOB_ARRAY;
                    }
                    internal set { m_rLP_BLOB_ARRAY = value; }
                }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    RLP_BLOB_LEN = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
                    {
                        var __tempVar3 = new List<byte>((RLP_BLOB_LEN > 16) ? 16 : (int)(RLP_BLOB_LEN));
                        for (var __loopIndex4 = 0; ((__loopIndex4 < 16) && (__loopIndex4 < RLP_BLOB_LEN)); __loopIndex4++)
                        {
                            var _val = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                            __tempVar3.Add(_val);
                        }
                        RLP_BLOB_ARRAY = new ReadOnlyCollection<byte>(__tempVar3);
                    }
                }
            }

            private TagINCL_RLP_INFO_INCL m_optionalINCL_RLP_INFO_INCL;

            public TagINCL_RLP_INFO_INCL OptionalINCL_RLP_INFO_INCL
            {
                get { return m_optionalINCL_RLP_INFO_INCL; }
                internal set { m_optionalINCL_RLP_INFO_INCL = value; }
            }

            private TagRevA m_optionalRevA;

            /// <summary>
            /// 3GPP2 C.S0005-F Revision A fields
            /// </summary>
            public TagRevA OptionalRevA
            {
                get { return m_optionalRevA; }
                internal set { m_optionalRevA = value; }
            }

            /// <summary>
            /// 3GPP2 C.S0005-F FCH_CC_INCL information
            /// </summary>
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            [Serializable]
            public class TagINCL_FCH_CC_INCL
            {
                private byte m_fCH_FRAME_SIZE;

                /// <summary>
                /// 3GPP2 C.S0005-F Fundamental Frame Size
                /// </summary>
                public byte FCH_FRAME_SIZE
                {
                    get { return m_fCH_FRAME_SIZE; }
                    internal set { m_fCH_FRAME_SIZE = value; }
                }

                private byte m_fOR_FCH_RC;

                /// <summary>
                /// 3GPP2 C.S0005-F Forward Fundamental Channel RC
                /// </summary>
                public byte FOR_FCH_RC
                {
                    get { return m_fOR_FCH_RC; }
                    internal set { m_fOR_FCH_RC = value; }
                }

                private byte m_rEV_FCH_RC;

                /// <summary>
                /// 3GPP2 C.S0005-F Reverse Fundamental Channel RC
                /// </summary>
                public byte REV_FCH_RC
                {
                    get { return m_rEV_FCH_RC; }
                    internal set { m_rEV_FCH_RC = value; }
                }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    FCH_FRAME_SIZE = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                    FOR_FCH_RC = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5)));
                    REV_FCH_RC = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5)));
                }
            }

            private byte m_fCH_CC_INCL;

            /// <summary>
            /// 3GPP2 C.S0005-F Common Channel Configurations for the Fundamental Channel included Flag
            /// </summary>
            public byte FCH_CC_INCL
            {
                get { return m_fCH_CC_INCL; }
                internal set { m_fCH_CC_INCL = value; }
            }

            private TagINCL_FCH_CC_INCL m_optionalINCL_FCH_CC_INCL;

            public TagINCL_FCH_CC_INCL OptionalINCL_FCH_CC_INCL
            {
                get { return m_optionalINCL_FCH_CC_INCL; }
                internal set { m_optionalINCL_FCH_CC_INCL = value; }
            }

            private byte m_dCCH_CC_INCL;

            /// <summary>
            /// 3GPP2 C.S0005-F Common Channel Configurations for the Dedicated Control Channel included Flag
            /// </summary>
            public byte DCCH_CC_INCL
            {
                get { return m_dCCH_CC_INCL; }
                internal set { m_dCCH_CC_INCL = value; }
            }

            /// <summary>
            /// 3GPP2 C.S0005-F DCCH_CC_INCL information
            /// </summary>
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            [Serializable]
            public class TagINCL_DCCH_CC_INCL
            {
                private byte m_dCCH_FRAME_SIZE;

                /// <summary>
                /// 3GPP2 C.S0005-F Dedicated Control Channel Frame Size
                /// </summary>
                public byte DCCH_FRAME_SIZE
                {
                    get { return m_dCCH_FRAME_SIZE; }
                    internal set { m_dCCH_FRAME_SIZE = value; }
                }

                private byte m_fOR_DCCH_RC;

                /// <summary>
                /// 3GPP2 C.S0005-F Forward Dedicated Control Channel RC
                /// </summary>
                public byte FOR_DCCH_RC
                {
                    get { return m_fOR_DCCH_RC; }
                    internal set { m_fOR_DCCH_RC = value; }
                }

                private byte m_rEV_DCCH_RC;

                /// <summary>
                /// 3GPP2 C.S0005-F Reverse Dedicated Control Channel RC
                /// </summary>
                public byte REV_DCCH_RC
                {
                    get { return m_rEV_DCCH_RC; }
                    internal set { m_rEV_DCCH_RC = value; }
                }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    DCCH_FRAME_SIZE = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
                    FOR_DCCH_RC = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5)));
                    REV_DCCH_RC = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5)));
                }
            }

            private TagINCL_DCCH_CC_INCL m_optionalINCL_DCCH_CC_INCL;

            public TagINCL_DCCH_CC_INCL OptionalINCL_DCCH_CC_INCL
            {
                get { return m_optionalINCL_DCCH_CC_INCL; }
                internal set { m_optionalINCL_DCCH_CC_INCL = value; }
            }

            private byte m_fOR_SCH_CC_INCL;

            /// <summary>
            /// 3GPP2 C.S0005-F Common Channel Configurations for the Forward Supplemental Channel included Flag
            /// </summary>
            public byte FOR_SCH_CC_INCL
            {
                get { return m_fOR_SCH_CC_INCL; }
                internal set { m_fOR_SCH_CC_INCL = value; }
            }

            /// <summary>
            /// 3GPP2 C.S0005-F FOR_SCH_CC_INCL information
            /// </summary>
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            [Serializable]
            public class TagINCL_FOR_SCH_CC_INCL
            {
                private ReadOnlyCollection<FOR_SCH_ARRAYElement> m_fOR_SCH_ARRAY;

                private byte m_nUM_FOR_SCH;

                /// <summary>
                /// 3GPP2 C.S0005-F Number of Forward Supplemental Channels
                /// </summary>
                public byte NUM_FOR_SCH
                {
                    get { return m_nUM_FOR_SCH; }
                    internal set { m_nUM_FOR_SCH = value; }
                }

                /// <summary>
                /// 3GPP2 C.S0005-F Forward Supplemental Channel array
                /// </summary>
                [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                [Serializable]
                public class FOR_SCH_ARRAYElement
                {
                    private byte m_fOR_SCH_ID;

                    /// <summary>
                    /// 3GPP2 C.S0005-F Forward Supplemental Channel Identifier
                    /// </summary>
                    public byte FOR_SCH_ID
                    {
                        get { return m_fOR_SCH_ID; }
                        internal set { m_fOR_SCH_ID = value; }
                    }

                    private ushort m_fOR_SCH_MUX;

                    /// <summary>
                    /// 3GPP2 C.S0005-F Forward Supplemental Channel Multiplex Option
                    /// </summary>
                    public ushort FOR_SCH_MUX
                    {
                        get { return m_fOR_SCH_MUX; }
                        internal set { m_fOR_SCH_MUX = value; }
                    }

                    private IeSCH_CC_TypeSpecificField m_sCH_CC_TypeSpecificField;

                    /// <summary>
                    /// 3GPP2 C.S0005-F Common Channel Supplemental Channel Type-Specific Fields
                    /// </summary>
                    public IeSCH_CC_TypeSpecificField SCH_CC_TypeSpecificField
                    {
                        get { return m_sCH_CC_TypeSpecificField; }
                        internal set { m_sCH_CC_TypeSpecificField = value; }
                    }

                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        FOR_SCH_ID = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
                        FOR_SCH_MUX = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                        {
                            var __context5 = new IeSCH_CC_TypeSpecificField();
                            __context5.Decode(frame, cursor, context);
                            SCH_CC_TypeSpecificField = __context5;
                        }
                    }
                }

                public ReadOnlyCollection<FOR_SCH_ARRAYElement> FOR_SCH_ARRAY
                {
                    get
                    {
                        if (m_fOR_SCH_ARRAY == null)
                        {
                            m_fOR_SCH_ARRAY = new ReadOnlyCollection<FOR_SCH_ARRAYElement>(new List<FOR_SCH_ARRAYElement>(0));
                        }
                        return m_fOR_SCH_ARRAY;
                    }
                    internal set { m_fOR_SCH_ARRAY = value; }
                }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    NUM_FOR_SCH = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
                    {
                        var __tempVar33 = new List<FOR_SCH_ARRAYElement>((NUM_FOR_SCH > 4) ? 4 : (int)(NUM_FOR_SCH));
                        for (var __loopIndex34 = 0; ((__loopIndex34 < 4) && (__loopIndex34 < NUM_FOR_SCH)); __loopIndex34++)
                        {
                            var _val = new FOR_SCH_ARRAYElement();
                            _val.Decode(frame, cursor, context);
                            __tempVar33.Add(_val);
                        }
                        FOR_SCH_ARRAY = new ReadOnlyCollection<FOR_SCH_ARRAYElement>(__tempVar33);
                    }
                }
            }

            private TagINCL_FOR_SCH_CC_INCL m_optionalINCL_FOR_SCH_CC_INCL;

            public TagINCL_FOR_SCH_CC_INCL OptionalINCL_FOR_SCH_CC_INCL
            {
                get { return m_optionalINCL_FOR_SCH_CC_INCL; }
                internal set { m_optionalINCL_FOR_SCH_CC_INCL = value; }
            }

            private byte m_rEV_SCH_CC_INCL;

            /// <summary>
            /// 3GPP2 C.S0005-F Common Channel Configurations for the Reverse Supplemental Channel included Flag
            /// </summary>
            public byte REV_SCH_CC_INCL
            {
                get { return m_rEV_SCH_CC_INCL; }
                internal set { m_rEV_SCH_CC_INCL = value; }
            }

            /// <summary>
            /// 3GPP2 C.S0005-F SCH_CC_INCL information
            /// </summary>
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            [Serializable]
            public class TagINCL_REV_SCH_CC_INCL
            {
                private ReadOnlyCollection<REV_SCH_ARRAYElement> m_rEV_SCH_ARRAY;

                private byte m_nUM_REV_SCH;

                /// <summary>
                /// 3GPP2 C.S0005-F Number of Reverse Supplemental Channels
                /// </summary>
                public byte NUM_REV_SCH
                {
                    get { return m_nUM_REV_SCH; }
                    internal set { m_nUM_REV_SCH = value; }
                }

                /// <summary>
                /// 3GPP2 C.S0005-F Reverse Supplemental Channel array
                /// </summary>
                [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                [Serializable]
                public class REV_SCH_ARRAYElement
                {
                    private byte m_rEV_SCH_ID;

                    /// <summary>
                    /// 3GPP2 C.S0005-F Reverse Supplemental Channel Identifier
                    /// </summary>
                    public byte REV_SCH_ID
                    {
                        get { return m_rEV_SCH_ID; }
                        internal set { m_rEV_SCH_ID = value; }
                    }

                    private ushort m_rEV_SCH_MUX;

                    /// <summary>
                    /// 3GPP2 C.S0005-F Reverse Supplemental Channel Multiplex Option
                    /// </summary>
                    public ushort REV_SCH_MUX
                    {
                        get { return m_rEV_SCH_MUX; }
                        internal set { m_rEV_SCH_MUX = value; }
                    }

                    private IeSCH_CC_TypeSpecificField m_sCH_CC_TypeSpecificField;

                    /// <summary>
                    /// 3GPP2 C.S0005-F Common Channel Supplemental Channel Type-Specific Fields
                    /// </summary>
                    public IeSCH_CC_TypeSpecificField SCH_CC_TypeSpecificField
                    {
                        get { return m_sCH_CC_TypeSpecificField; }
                        internal set { m_sCH_CC_TypeSpecificField = value; }
                    }

                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        REV_SCH_ID = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
                        REV_SCH_MUX = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                        {
                            var __context6 = new IeSCH_CC_TypeSpecificField();
                            __context6.Decode(frame, cursor, context);
                            SCH_CC_TypeSpecificField = __context6;
                        }
                    }
                }

                public ReadOnlyCollection<REV_SCH_ARRAYElement> REV_SCH_ARRAY
                {
                    get
                    {
                        if (m_rEV_SCH_ARRAY == null)
                            m_rEV_SCH_ARRAY = new ReadOnlyCollection<REV_SCH_ARRAYElement>(new List<REV_SCH_ARRAYElement>(0));
                        return m_rEV_SCH_ARRAY;
                    }
                    internal set { m_rEV_SCH_ARRAY = value; }
                }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    NUM_REV_SCH = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
                    {
                        var __tempVar32 = new List<REV_SCH_ARRAYElement>((NUM_REV_SCH > 4) ? 4 : (int)(NUM_REV_SCH));
                        for (var __loopIndex33 = 0; ((__loopIndex33 < 4) && (__loopIndex33 < NUM_REV_SCH)); __loopIndex33++)
                        {
                            var _val = new REV_SCH_ARRAYElement();
                            _val.Decode(frame, cursor, context);
                            __tempVar32.Add(_val);
                        }
                        REV_SCH_ARRAY = new ReadOnlyCollection<REV_SCH_ARRAYElement>(__tempVar32);
                    }
                }
            }

            private TagINCL_REV_SCH_CC_INCL m_optionalINCL_REV_SCH_CC_INCL;

            public TagINCL_REV_SCH_CC_INCL OptionalINCL_REV_SCH_CC_INCL
            {
                get { return m_optionalINCL_REV_SCH_CC_INCL; }
                internal set { m_optionalINCL_REV_SCH_CC_INCL = value; }
            }

            /// <summary>
            /// 3GPP2 C.S0005-F Revision A fields
            /// </summary>
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            [Serializable]
            public class TagRevA
            {
                private byte m_qOS_PARMS_INCL;

                /// <summary>
                /// 3GPP2 C.S0005-F QoS Parameters included Flag
                /// </summary>
                public byte QOS_PARMS_INCL
                {
                    get { return m_qOS_PARMS_INCL; }
                    internal set { m_qOS_PARMS_INCL = value; }
                }

                private TagINCL_QOS_PARMS_INCL m_optionalINCL_QOS_PARMS_INCL;

                /// <summary>
                /// 3GPP2 C.S0005-F QoS Parameters
                /// </summary>
                [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                [Serializable]
                public class TagINCL_QOS_PARMS_INCL
                {
                    private byte m_qOS_PARMS_LEN;

                    /// <summary>
                    /// 3GPP2 C.S0005-F QoS Parameters Field length
                    /// </summary>
                    public byte QOS_PARMS_LEN
                    {
                        get { return m_qOS_PARMS_LEN; }
                        internal set { m_qOS_PARMS_LEN = value; }
                    }

                    private IeVariableBitField m_qOS_PARMS;

                    /// <summary>
                    /// 3GPP2 C.S0005-F QoS Parameters specified by the Service Optdion Control Function
                    /// </summary>
                    public IeVariableBitField QOS_PARMS
                    {
                        get { return m_qOS_PARMS; }
                        internal set { m_qOS_PARMS = value; }
                    }

                    private IeVariableBitField m_optionalQOS_RESERVED;

                    /// <summary>
                    /// 3GPP2 C.S0005-F Reserved bits
                    /// </summary>
                    public IeVariableBitField OptionalQOS_RESERVED
                    {
                        get { return m_optionalQOS_RESERVED; }
                        internal set { m_optionalQOS_RESERVED = value; }
                    }

                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        QOS_PARMS_LEN = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5)));
                        {
                            var __context7 = new IeVariableBitField();
                            __context7.Decode(frame, cursor, context, (uint)(QOS_PARMS_LEN));
                            QOS_PARMS = __context7;
                        }
                        if ((QOS_PARMS_LEN & 7) != 0)
                        {
                            var _val = new IeVariableBitField();
                            _val.Decode(frame, cursor, context, (uint)(8 - (QOS_PARMS_LEN & 7)));
                            OptionalQOS_RESERVED = _val;
                        }
                    }
                }

                public TagINCL_QOS_PARMS_INCL OptionalINCL_QOS_PARMS_INCL
                {
                    get { return m_optionalINCL_QOS_PARMS_INCL; }
                    internal set { m_optionalINCL_QOS_PARMS_INCL = value; }
                }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    QOS_PARMS_INCL = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                    if (QOS_PARMS_INCL == 1)
                    {
                        var __context8 = new TagINCL_QOS_PARMS_INCL();
                        __context8.Decode(frame, cursor, context);
                        OptionalINCL_QOS_PARMS_INCL = __context8;
                    }
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                RECORD_LEN = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8)));
                cursor.PushBitLimit(8 * (int)(RECORD_LEN) - 8);
                try
                {
                    CON_REF = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8)));
                    {
                        var _val = new IeServiceOptionNumber();
                        _val.Decode(frame, cursor, context);
                        SERVICE_OPTION = _val;
                    }
                    FOR_TRAFFIC = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
                    REV_TRAFFIC = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
                    UI_ENCRYPT_MODE = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
                    SR_ID = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
                    RLP_INFO_INCL = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                    if (RLP_INFO_INCL == 1)
                    {
                        var __context9 = new TagINCL_RLP_INFO_INCL();
                        __context9.Decode(frame, cursor, context);
                        OptionalINCL_RLP_INFO_INCL = __context9;
                    }
                    if (context.GetHistoricalValueOrDefault(DecoderHistoricalValueType.ProtocolRevisionInUse, 6) >= 7)
                    {
                        var __context10 = new TagRevA();
                        __context10.Decode(frame, cursor, context);
                        OptionalRevA = __context10;
                    }
                }
                finally
                {
                    cursor.PopBitLimit();
                }
                FCH_CC_INCL = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                if (FCH_CC_INCL == 1)
                {
                    var _val = new TagINCL_FCH_CC_INCL();
                    _val.Decode(frame, cursor, context);
                    OptionalINCL_FCH_CC_INCL = _val;
                }
                DCCH_CC_INCL = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                if (DCCH_CC_INCL == 1)
                {
                    var _val = new TagINCL_DCCH_CC_INCL();
                    _val.Decode(frame, cursor, context);
                    OptionalINCL_DCCH_CC_INCL = _val;
                }
                FOR_SCH_CC_INCL = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                if (FOR_SCH_CC_INCL == 1)
                {
                    var _val = new TagINCL_FOR_SCH_CC_INCL();
                    _val.Decode(frame, cursor, context);
                    OptionalINCL_FOR_SCH_CC_INCL = _val;
                }
                REV_SCH_CC_INCL = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                if (REV_SCH_CC_INCL == 1)
                {
                    var _val = new TagINCL_REV_SCH_CC_INCL();
                    _val.Decode(frame, cursor, context);
                    OptionalINCL_REV_SCH_CC_INCL = _val;
                }
            }
        }
    }
}
