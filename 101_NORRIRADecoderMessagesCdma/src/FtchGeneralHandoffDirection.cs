using System;
using System.Collections.Generic;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using System.ComponentModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using System.Collections.ObjectModel;
namespace NORRIRA.Decoder.Messages.Cdma
{
    [Serializable()]
    [MessageAttribute(MessageIdentity.ForwardTrafficChannelGeneralHandoffDirection)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(31, typeof(Layer3FtchMessage))]
    [DisplayName("General Handoff Direction")]
    public partial class FtchGeneralHandoffDirection : Layer3FtchMessage
    {
        protected FtchGeneralHandoffDirection(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame frame)
            : base(identity, frame)
        {
        }

        // Identify the msg
        protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(FtchGeneralHandoffDirection));
        }
        // Message factory (creates using the 'new' message constructor)
        protected static new NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new FtchGeneralHandoffDirection(identity, data);
        }

        // Fields

        private IeConditionalCdmaLayer2Header_FTCH m_layer2Block;
        public IeConditionalCdmaLayer2Header_FTCH layer2Block
        {
            get
            {
                return m_layer2Block;
            }

            internal set
            {
                m_layer2Block = value;
            }

        }

        private byte m_uSE_TIME;
        public byte USE_TIME
        {
            get
            {
                return m_uSE_TIME;
            }

            internal set
            {
                m_uSE_TIME = value;
            }

        }

        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagINCL_USE_TIME
        {
            private IeACTION_TIME m_aCTION_TIME;
            public IeACTION_TIME ACTION_TIME
            {
                get
                {
                    return m_aCTION_TIME;
                }

                internal set
                {
                    m_aCTION_TIME = value;
                }

            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeACTION_TIME aCTION_TIME = new IeACTION_TIME();
                aCTION_TIME.Decode(frame,cursor,context);
                this.ACTION_TIME = aCTION_TIME;
            }

        }
        private TagINCL_USE_TIME m_optionalINCL_USE_TIME;
        public TagINCL_USE_TIME OptionalINCL_USE_TIME
        {
            get
            {
                return m_optionalINCL_USE_TIME;
            }

            internal set
            {
                m_optionalINCL_USE_TIME = value;
            }

        }

        private byte m_hDM_SEQ;
        public byte HDM_SEQ
        {
            get
            {
                return m_hDM_SEQ;
            }

            internal set
            {
                m_hDM_SEQ = value;
            }

        }

        private byte m_sEARCH_INCLUDED;
        public byte SEARCH_INCLUDED
        {
            get
            {
                return m_sEARCH_INCLUDED;
            }

            internal set
            {
                m_sEARCH_INCLUDED = value;
            }

        }

        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagINCL_SEARCH_INCLUDED
        {
            private byte m_sRCH_WIN_A;
            public byte SRCH_WIN_A
            {
                get
                {
                    return m_sRCH_WIN_A;
                }

                internal set
                {
                    m_sRCH_WIN_A = value;
                }

            }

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

            private byte m_sRCH_WIN_R;
            public byte SRCH_WIN_R
            {
                get
                {
                    return m_sRCH_WIN_R;
                }

                internal set
                {
                    m_sRCH_WIN_R = value;
                }

            }

            private byte m_t_ADD;
            public byte T_ADD
            {
                get
                {
                    return m_t_ADD;
                }

                internal set
                {
                    m_t_ADD = value;
                }

            }

            private byte m_t_DROP;
            public byte T_DROP
            {
                get
                {
                    return m_t_DROP;
                }

                internal set
                {
                    m_t_DROP = value;
                }

            }

            private byte m_t_COMP;
            public byte T_COMP
            {
                get
                {
                    return m_t_COMP;
                }

                internal set
                {
                    m_t_COMP = value;
                }

            }

            private byte m_t_TDROP;
            public byte T_TDROP
            {
                get
                {
                    return m_t_TDROP;
                }

                internal set
                {
                    m_t_TDROP = value;
                }

            }

            private byte m_sOFT_SLOPE;
            public byte SOFT_SLOPE
            {
                get
                {
                    return m_sOFT_SLOPE;
                }

                internal set
                {
                    m_sOFT_SLOPE = value;
                }

            }

            private byte m_aDD_INTERCEPT;
            public byte ADD_INTERCEPT
            {
                get
                {
                    return m_aDD_INTERCEPT;
                }

                internal set
                {
                    m_aDD_INTERCEPT = value;
                }

            }

            private byte m_dROP_INTERCEPT;
            public byte DROP_INTERCEPT
            {
                get
                {
                    return m_dROP_INTERCEPT;
                }

                internal set
                {
                    m_dROP_INTERCEPT = value;
                }

            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.SRCH_WIN_A = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,4);
                this.SRCH_WIN_N = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,4);
                this.SRCH_WIN_R = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,4);
                this.T_ADD = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,6);
                this.T_DROP = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,6);
                this.T_COMP = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,4);
                this.T_TDROP = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,4);
                this.SOFT_SLOPE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,6);
                this.ADD_INTERCEPT = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,6);
                this.DROP_INTERCEPT = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,6);
            }



        }
        private TagINCL_SEARCH_INCLUDED m_optionalINCL_SEARCH_INCLUDED;
        public TagINCL_SEARCH_INCLUDED OptionalINCL_SEARCH_INCLUDED
        {
            get
            {
                return m_optionalINCL_SEARCH_INCLUDED;
            }

            internal set
            {
                m_optionalINCL_SEARCH_INCLUDED = value;
            }

        }

        private byte m_eXTRA_PARMS;
        public byte EXTRA_PARMS
        {
            get
            {
                return m_eXTRA_PARMS;
            }

            internal set
            {
                m_eXTRA_PARMS = value;
            }

        }

        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagINCL_EXTRA_PARMS
        {
            private byte m_p_REV;
            public byte P_REV
            {
                get
                {
                    return m_p_REV;
                }

                internal set
                {
                    m_p_REV = value;
                }

            }

            private byte m_pACKET_ZONE_ID;
            public byte PACKET_ZONE_ID
            {
                get
                {
                    return m_pACKET_ZONE_ID;
                }

                internal set
                {
                    m_pACKET_ZONE_ID = value;
                }

            }

            private byte m_fRAME_OFFSET;
            public byte FRAME_OFFSET
            {
                get
                {
                    return m_fRAME_OFFSET;
                }

                internal set
                {
                    m_fRAME_OFFSET = value;
                }

            }

            private byte m_pRIVATE_LCM;
            public byte PRIVATE_LCM
            {
                get
                {
                    return m_pRIVATE_LCM;
                }

                internal set
                {
                    m_pRIVATE_LCM = value;
                }

            }

            private byte m_rESET_L2;
            public byte RESET_L2
            {
                get
                {
                    return m_rESET_L2;
                }

                internal set
                {
                    m_rESET_L2 = value;
                }

            }

            private byte m_rESET_FPC;
            public byte RESET_FPC
            {
                get
                {
                    return m_rESET_FPC;
                }

                internal set
                {
                    m_rESET_FPC = value;
                }

            }

            private byte m_sERV_NEG_TYPE;
            public byte SERV_NEG_TYPE
            {
                get
                {
                    return m_sERV_NEG_TYPE;
                }

                internal set
                {
                    m_sERV_NEG_TYPE = value;
                }

            }

            private byte m_eNCRYPT_MODE;
            public byte ENCRYPT_MODE
            {
                get
                {
                    return m_eNCRYPT_MODE;
                }

                internal set
                {
                    m_eNCRYPT_MODE = value;
                }

            }

            private byte m_nOM_PWR_EXT;
            public byte NOM_PWR_EXT
            {
                get
                {
                    return m_nOM_PWR_EXT;
                }

                internal set
                {
                    m_nOM_PWR_EXT = value;
                }

            }

            private sbyte m_nOM_PWR;
            public sbyte NOM_PWR
            {
                get
                {
                    return m_nOM_PWR;
                }

                internal set
                {
                    m_nOM_PWR = value;
                }

            }

            private byte m_nUM_PREAMBLE;
            public byte NUM_PREAMBLE
            {
                get
                {
                    return m_nUM_PREAMBLE;
                }

                internal set
                {
                    m_nUM_PREAMBLE = value;
                }

            }

            private byte m_bAND_CLASS;
            public byte BAND_CLASS
            {
                get
                {
                    return m_bAND_CLASS;
                }

                internal set
                {
                    m_bAND_CLASS = value;
                }

            }

            private ushort m_cDMA_FREQ;
            public ushort CDMA_FREQ
            {
                get
                {
                    return m_cDMA_FREQ;
                }

                internal set
                {
                    m_cDMA_FREQ = value;
                }

            }

            private byte m_rETURN_IF_HANDOFF_FAIL;
            public byte RETURN_IF_HANDOFF_FAIL
            {
                get
                {
                    return m_rETURN_IF_HANDOFF_FAIL;
                }

                internal set
                {
                    m_rETURN_IF_HANDOFF_FAIL = value;
                }

            }

            [Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagINCL_RETURN_IF_HANDOFF_FAIL
            {
                private byte m_cOMPLETE_SEARCH;
                public byte COMPLETE_SEARCH
                {
                    get
                    {
                        return m_cOMPLETE_SEARCH;
                    }

                    internal set
                    {
                        m_cOMPLETE_SEARCH = value;
                    }

                }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.COMPLETE_SEARCH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,1);
                }

            }
            private TagINCL_RETURN_IF_HANDOFF_FAIL m_optionalINCL_RETURN_IF_HANDOFF_FAIL;
            public TagINCL_RETURN_IF_HANDOFF_FAIL OptionalINCL_RETURN_IF_HANDOFF_FAIL
            {
                get
                {
                    return m_optionalINCL_RETURN_IF_HANDOFF_FAIL;
                }

                internal set
                {
                    m_optionalINCL_RETURN_IF_HANDOFF_FAIL = value;
                }

            }

            private byte m_pERIODIC_SEARCH;
            public byte PERIODIC_SEARCH
            {
                get
                {
                    return m_pERIODIC_SEARCH;
                }

                internal set
                {
                    m_pERIODIC_SEARCH = value;
                }

            }

            private byte m_sCR_INCLUDED;
            public byte SCR_INCLUDED
            {
                get
                {
                    return m_sCR_INCLUDED;
                }

                internal set
                {
                    m_sCR_INCLUDED = value;
                }

            }

            [Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagINCL_SCR_INCLUDED
            {
                private byte m_sERV_CON_SEQ;
                public byte SERV_CON_SEQ
                {
                    get
                    {
                        return m_sERV_CON_SEQ;
                    }

                    internal set
                    {
                        m_sERV_CON_SEQ = value;
                    }

                }

                private byte m_rECORD_TYPE;
                public byte RECORD_TYPE
                {
                    get
                    {
                        return m_rECORD_TYPE;
                    }

                    internal set
                    {
                        m_rECORD_TYPE = value;
                    }

                }

                private byte m_rECORD_LEN;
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

                private IeServiceConfiguration m_serviceConfiguration;
                public IeServiceConfiguration ServiceConfiguration
                {
                    get
                    {
                        return m_serviceConfiguration;
                    }

                    internal set
                    {
                        m_serviceConfiguration = value;
                    }

                }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.SERV_CON_SEQ = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,3);
                    this.RECORD_TYPE = DataBitConverter.ToByteBigEndian(frame.Data,cursor);
                    this.RECORD_LEN = DataBitConverter.ToByteBigEndian(frame.Data,cursor);
                    IeServiceConfiguration serviceConfiguration = new IeServiceConfiguration();
                    serviceConfiguration.Decode(frame,cursor,context, this.RECORD_LEN);
                    this.ServiceConfiguration = serviceConfiguration;
                }

            }
            private TagINCL_SCR_INCLUDED m_optionalINCL_SCR_INCLUDED;
            public TagINCL_SCR_INCLUDED OptionalINCL_SCR_INCLUDED
            {
                get
                {
                    return m_optionalINCL_SCR_INCLUDED;
                }

                internal set
                {
                    m_optionalINCL_SCR_INCLUDED = value;
                }

            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.P_REV = DataBitConverter.ToByteBigEndian(frame.Data,cursor);
                this.PACKET_ZONE_ID = DataBitConverter.ToByteBigEndian(frame.Data,cursor);
                this.FRAME_OFFSET = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,4);
                this.PRIVATE_LCM = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,1);
                this.RESET_L2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,1);
                this.RESET_FPC = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,1);
                this.SERV_NEG_TYPE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,1);
                this.ENCRYPT_MODE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,2);
                this.NOM_PWR_EXT = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,1);
                this.NOM_PWR = (sbyte)DataBitConverter.ToInt32BigEndian(frame.Data,cursor,4);
                this.NUM_PREAMBLE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,3);
                this.BAND_CLASS = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,5);
                this.CDMA_FREQ = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,11);
                this.RETURN_IF_HANDOFF_FAIL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,1);
                if(this.RETURN_IF_HANDOFF_FAIL == 1)
                {
                    TagINCL_RETURN_IF_HANDOFF_FAIL optionalINCL_RETURN_IF_HANDOFF_FAIL = new TagINCL_RETURN_IF_HANDOFF_FAIL();
                    optionalINCL_RETURN_IF_HANDOFF_FAIL.Decode(frame,cursor,context);
                    this.OptionalINCL_RETURN_IF_HANDOFF_FAIL = optionalINCL_RETURN_IF_HANDOFF_FAIL;
                }
                this.PERIODIC_SEARCH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,1);
                this.SCR_INCLUDED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,1);
                if(this.SCR_INCLUDED == 1)
                {
                    TagINCL_SCR_INCLUDED optionalINCL_SCR_INCLUDED = new TagINCL_SCR_INCLUDED();
                    optionalINCL_SCR_INCLUDED.Decode(frame,cursor,context);
                    this.OptionalINCL_SCR_INCLUDED = optionalINCL_SCR_INCLUDED;
                }
            }



        }
        private TagINCL_EXTRA_PARMS m_optionalINCL_EXTRA_PARMS;
        public TagINCL_EXTRA_PARMS OptionalINCL_EXTRA_PARMS
        {
            get
            {
                return m_optionalINCL_EXTRA_PARMS;
            }

            internal set
            {
                m_optionalINCL_EXTRA_PARMS = value;
            }

        }

        private byte m_sUP_CHAN_PARMS_INCLUDED;
        public byte SUP_CHAN_PARMS_INCLUDED
        {
            get
            {
                return m_sUP_CHAN_PARMS_INCLUDED;
            }

            internal set
            {
                m_sUP_CHAN_PARMS_INCLUDED = value;
            }

        }

        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagINCL_SUP_CHAN_PARMS_INCLUDED
        {
            private byte m_fOR_INCLUDED;
            public byte FOR_INCLUDED
            {
                get
                {
                    return m_fOR_INCLUDED;
                }

                internal set
                {
                    m_fOR_INCLUDED = value;
                }

            }

            [Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagINCL_FOR_INCLUDED
            {
                private byte m_fOR_SUP_CONFIG;
                public byte FOR_SUP_CONFIG
                {
                    get
                    {
                        return m_fOR_SUP_CONFIG;
                    }

                    internal set
                    {
                        m_fOR_SUP_CONFIG = value;
                    }

                }

                [Serializable()]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class TagFOR_SUP_CONFIG_10_or_11
                {
                    private byte m_nUM_FOR_SUP;
                    public byte NUM_FOR_SUP
                    {
                        get
                        {
                            return m_nUM_FOR_SUP;
                        }

                        internal set
                        {
                            m_nUM_FOR_SUP = value;
                        }

                    }

                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        this.NUM_FOR_SUP = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,3);
                    }

                }
                private TagFOR_SUP_CONFIG_10_or_11 m_optionalFOR_SUP_CONFIG_10_or_11;
                public TagFOR_SUP_CONFIG_10_or_11 OptionalFOR_SUP_CONFIG_10_or_11
                {
                    get
                    {
                        return m_optionalFOR_SUP_CONFIG_10_or_11;
                    }

                    internal set
                    {
                        m_optionalFOR_SUP_CONFIG_10_or_11 = value;
                    }

                }

                [Serializable()]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class TagFOR_SUP_CONFIG_01_or_11
                {
                    private byte m_uSE_FOR_DURATION;
                    public byte USE_FOR_DURATION
                    {
                        get
                        {
                            return m_uSE_FOR_DURATION;
                        }

                        internal set
                        {
                            m_uSE_FOR_DURATION = value;
                        }

                    }

                    [Serializable()]
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public class TagINCL_USE_FOR_DURATION
                    {
                        private byte m_fOR_DURATION;
                        public byte FOR_DURATION
                        {
                            get
                            {
                                return m_fOR_DURATION;
                            }

                            internal set
                            {
                                m_fOR_DURATION = value;
                            }

                        }

                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                            this.FOR_DURATION = DataBitConverter.ToByteBigEndian(frame.Data,cursor);
                        }

                    }
                    private TagINCL_USE_FOR_DURATION m_optionalINCL_USE_FOR_DURATION;
                    public TagINCL_USE_FOR_DURATION OptionalINCL_USE_FOR_DURATION
                    {
                        get
                        {
                            return m_optionalINCL_USE_FOR_DURATION;
                        }

                        internal set
                        {
                            m_optionalINCL_USE_FOR_DURATION = value;
                        }

                    }

                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        this.USE_FOR_DURATION = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,1);
                        if(this.USE_FOR_DURATION == 1)
                        {
                            TagINCL_USE_FOR_DURATION optionalINCL_USE_FOR_DURATION = new TagINCL_USE_FOR_DURATION();
                            optionalINCL_USE_FOR_DURATION.Decode(frame,cursor,context);
                            this.OptionalINCL_USE_FOR_DURATION = optionalINCL_USE_FOR_DURATION;
                        }
                    }

                }
                private TagFOR_SUP_CONFIG_01_or_11 m_optionalFOR_SUP_CONFIG_01_or_11;
                public TagFOR_SUP_CONFIG_01_or_11 OptionalFOR_SUP_CONFIG_01_or_11
                {
                    get
                    {
                        return m_optionalFOR_SUP_CONFIG_01_or_11;
                    }

                    internal set
                    {
                        m_optionalFOR_SUP_CONFIG_01_or_11 = value;
                    }

                }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.FOR_SUP_CONFIG = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,2);
                    if(this.FOR_SUP_CONFIG == 2 || this.FOR_SUP_CONFIG == 3)
                    {
                        TagFOR_SUP_CONFIG_10_or_11 optionalFOR_SUP_CONFIG_10_or_11 = new TagFOR_SUP_CONFIG_10_or_11();
                        optionalFOR_SUP_CONFIG_10_or_11.Decode(frame,cursor,context);
                        this.OptionalFOR_SUP_CONFIG_10_or_11 = optionalFOR_SUP_CONFIG_10_or_11;
                    }
                    if(this.FOR_SUP_CONFIG == 1 || this.FOR_SUP_CONFIG == 3)
                    {
                        TagFOR_SUP_CONFIG_01_or_11 optionalFOR_SUP_CONFIG_01_or_11 = new TagFOR_SUP_CONFIG_01_or_11();
                        optionalFOR_SUP_CONFIG_01_or_11.Decode(frame,cursor,context);
                        this.OptionalFOR_SUP_CONFIG_01_or_11 = optionalFOR_SUP_CONFIG_01_or_11;
                    }
                }

            }
            private TagINCL_FOR_INCLUDED m_optionalINCL_FOR_INCLUDED;
            public TagINCL_FOR_INCLUDED OptionalINCL_FOR_INCLUDED
            {
                get
                {
                    return m_optionalINCL_FOR_INCLUDED;
                }

                internal set
                {
                    m_optionalINCL_FOR_INCLUDED = value;
                }

            }

            private byte m_rEV_INCLUDED;
            public byte REV_INCLUDED
            {
                get
                {
                    return m_rEV_INCLUDED;
                }

                internal set
                {
                    m_rEV_INCLUDED = value;
                }

            }

            [Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagINCL_REV_INCLUDED
            {
                private byte m_rEV_DTX_DURATION;
                public byte REV_DTX_DURATION
                {
                    get
                    {
                        return m_rEV_DTX_DURATION;
                    }

                    internal set
                    {
                        m_rEV_DTX_DURATION = value;
                    }

                }

                private byte m_cLEAR_RETRY_DELAY;
                public byte CLEAR_RETRY_DELAY
                {
                    get
                    {
                        return m_cLEAR_RETRY_DELAY;
                    }

                    internal set
                    {
                        m_cLEAR_RETRY_DELAY = value;
                    }

                }

                private byte m_uSE_REV_DURATION;
                public byte USE_REV_DURATION
                {
                    get
                    {
                        return m_uSE_REV_DURATION;
                    }

                    internal set
                    {
                        m_uSE_REV_DURATION = value;
                    }

                }

                [Serializable()]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class TagINCL_USE_REV_DURATION
                {
                    private byte m_rEV_DURATION;
                    public byte REV_DURATION
                    {
                        get
                        {
                            return m_rEV_DURATION;
                        }

                        internal set
                        {
                            m_rEV_DURATION = value;
                        }

                    }

                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        this.REV_DURATION = DataBitConverter.ToByteBigEndian(frame.Data,cursor);
                    }

                }
                private TagINCL_USE_REV_DURATION m_optionalINCL_USE_REV_DURATION;
                public TagINCL_USE_REV_DURATION OptionalINCL_USE_REV_DURATION
                {
                    get
                    {
                        return m_optionalINCL_USE_REV_DURATION;
                    }

                    internal set
                    {
                        m_optionalINCL_USE_REV_DURATION = value;
                    }

                }

                private byte m_nUM_REV_CODES;
                public byte NUM_REV_CODES
                {
                    get
                    {
                        return m_nUM_REV_CODES;
                    }

                    internal set
                    {
                        m_nUM_REV_CODES = value;
                    }

                }

                private byte m_uSE_T_ADD_ABORT;
                public byte USE_T_ADD_ABORT
                {
                    get
                    {
                        return m_uSE_T_ADD_ABORT;
                    }

                    internal set
                    {
                        m_uSE_T_ADD_ABORT = value;
                    }

                }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.REV_DTX_DURATION = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,4);
                    this.CLEAR_RETRY_DELAY = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,1);
                    this.USE_REV_DURATION = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,1);
                    if(this.USE_REV_DURATION == 1)
                    {
                        TagINCL_USE_REV_DURATION optionalINCL_USE_REV_DURATION = new TagINCL_USE_REV_DURATION();
                        optionalINCL_USE_REV_DURATION.Decode(frame,cursor,context);
                        this.OptionalINCL_USE_REV_DURATION = optionalINCL_USE_REV_DURATION;
                    }
                    this.NUM_REV_CODES = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,3);
                    this.USE_T_ADD_ABORT = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,1);
                }

            }
            private TagINCL_REV_INCLUDED m_optionalINCL_REV_INCLUDED;
            public TagINCL_REV_INCLUDED OptionalINCL_REV_INCLUDED
            {
                get
                {
                    return m_optionalINCL_REV_INCLUDED;
                }

                internal set
                {
                    m_optionalINCL_REV_INCLUDED = value;
                }

            }

            private byte m_rEV_PARMS_INCLUDED;
            public byte REV_PARMS_INCLUDED
            {
                get
                {
                    return m_rEV_PARMS_INCLUDED;
                }

                internal set
                {
                    m_rEV_PARMS_INCLUDED = value;
                }

            }

            [Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagINCL_REV_PARMS_INCLUDED
            {
                private byte m_t_MULCHAN;
                public byte T_MULCHAN
                {
                    get
                    {
                        return m_t_MULCHAN;
                    }

                    internal set
                    {
                        m_t_MULCHAN = value;
                    }

                }

                private byte m_bEGIN_PREAMBLE;
                public byte BEGIN_PREAMBLE
                {
                    get
                    {
                        return m_bEGIN_PREAMBLE;
                    }

                    internal set
                    {
                        m_bEGIN_PREAMBLE = value;
                    }

                }

                private byte m_rESUME_PREAMBLE;
                public byte RESUME_PREAMBLE
                {
                    get
                    {
                        return m_rESUME_PREAMBLE;
                    }

                    internal set
                    {
                        m_rESUME_PREAMBLE = value;
                    }

                }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.T_MULCHAN = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,3);
                    this.BEGIN_PREAMBLE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,3);
                    this.RESUME_PREAMBLE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,3);
                }

            }
            private TagINCL_REV_PARMS_INCLUDED m_optionalINCL_REV_PARMS_INCLUDED;
            public TagINCL_REV_PARMS_INCLUDED OptionalINCL_REV_PARMS_INCLUDED
            {
                get
                {
                    return m_optionalINCL_REV_PARMS_INCLUDED;
                }

                internal set
                {
                    m_optionalINCL_REV_PARMS_INCLUDED = value;
                }

            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.FOR_INCLUDED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,1);
                if(this.FOR_INCLUDED == 1)
                {
                    TagINCL_FOR_INCLUDED optionalINCL_FOR_INCLUDED = new TagINCL_FOR_INCLUDED();
                    optionalINCL_FOR_INCLUDED.Decode(frame,cursor,context);
                    this.OptionalINCL_FOR_INCLUDED = optionalINCL_FOR_INCLUDED;
                }
                this.REV_INCLUDED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,1);
                if(this.REV_INCLUDED == 1)
                {
                    TagINCL_REV_INCLUDED optionalINCL_REV_INCLUDED = new TagINCL_REV_INCLUDED();
                    optionalINCL_REV_INCLUDED.Decode(frame,cursor,context);
                    this.OptionalINCL_REV_INCLUDED = optionalINCL_REV_INCLUDED;
                }
                this.REV_PARMS_INCLUDED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,1);
                if(this.REV_PARMS_INCLUDED == 1)
                {
                    TagINCL_REV_PARMS_INCLUDED optionalINCL_REV_PARMS_INCLUDED = new TagINCL_REV_PARMS_INCLUDED();
                    optionalINCL_REV_PARMS_INCLUDED.Decode(frame,cursor,context);
                    this.OptionalINCL_REV_PARMS_INCLUDED = optionalINCL_REV_PARMS_INCLUDED;
                }
            }



        }
        private TagINCL_SUP_CHAN_PARMS_INCLUDED m_optionalINCL_SUP_CHAN_PARMS_INCLUDED;
        public TagINCL_SUP_CHAN_PARMS_INCLUDED OptionalINCL_SUP_CHAN_PARMS_INCLUDED
        {
            get
            {
                return m_optionalINCL_SUP_CHAN_PARMS_INCLUDED;
            }

            internal set
            {
                m_optionalINCL_SUP_CHAN_PARMS_INCLUDED = value;
            }

        }

        private byte m_uSE_PWR_CNTL_STEP;
        public byte USE_PWR_CNTL_STEP
        {
            get
            {
                return m_uSE_PWR_CNTL_STEP;
            }

            internal set
            {
                m_uSE_PWR_CNTL_STEP = value;
            }

        }

        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagINCL_USE_PWR_CNTL_STEP
        {
            private byte m_pWR_CNTL_STEP;
            public byte PWR_CNTL_STEP
            {
                get
                {
                    return m_pWR_CNTL_STEP;
                }

                internal set
                {
                    m_pWR_CNTL_STEP = value;
                }

            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.PWR_CNTL_STEP = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,3);
            }

        }
        private TagINCL_USE_PWR_CNTL_STEP m_optionalINCL_USE_PWR_CNTL_STEP;
        public TagINCL_USE_PWR_CNTL_STEP OptionalINCL_USE_PWR_CNTL_STEP
        {
            get
            {
                return m_optionalINCL_USE_PWR_CNTL_STEP;
            }

            internal set
            {
                m_optionalINCL_USE_PWR_CNTL_STEP = value;
            }

        }

        private byte m_nUM_PILOTS;
        public byte NUM_PILOTS
        {
            get
            {
                return m_nUM_PILOTS;
            }

            internal set
            {
                m_nUM_PILOTS = value;
            }

        }

        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class NUM_PILOTS_ARRAYElement
        {
            private ushort m_pILOT_PN;
            public ushort PILOT_PN
            {
                get
                {
                    return m_pILOT_PN;
                }

                internal set
                {
                    m_pILOT_PN = value;
                }

            }

            private byte m_pWR_COMB_IND;
            public byte PWR_COMB_IND
            {
                get
                {
                    return m_pWR_COMB_IND;
                }

                internal set
                {
                    m_pWR_COMB_IND = value;
                }

            }

            private byte m_fOR_FUND_CODE_CHAN;
            public byte FOR_FUND_CODE_CHAN
            {
                get
                {
                    return m_fOR_FUND_CODE_CHAN;
                }

                internal set
                {
                    m_fOR_FUND_CODE_CHAN = value;
                }

            }

            [Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagFOR_SUP_CONFIG_2
            {
                [Serializable()]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class TagINCL_FOR_SUP_INCLUDED_2
                {
                    private byte m_fOR_SUP_INCLUDED;
                    public byte FOR_SUP_INCLUDED
                    {
                        get
                        {
                            return m_fOR_SUP_INCLUDED;
                        }

                        internal set
                        {
                            m_fOR_SUP_INCLUDED = value;
                        }

                    }

                    [Serializable()]
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public class TagINCL_FOR_SUP_INCLUDED
                    {
                        private byte m_eXPL_CODE_CHAN;
                        public byte EXPL_CODE_CHAN
                        {
                            get
                            {
                                return m_eXPL_CODE_CHAN;
                            }

                            internal set
                            {
                                m_eXPL_CODE_CHAN = value;
                            }

                        }

                        [Serializable()]
                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                        public class TagINCL_EXPL_CODE_CHAN
                        {
                            private byte m_bASE_CODE_CHAN;
                            public byte BASE_CODE_CHAN
                            {
                                get
                                {
                                    return m_bASE_CODE_CHAN;
                                }

                                internal set
                                {
                                    m_bASE_CODE_CHAN = value;
                                }

                            }

                            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                            {
                                this.BASE_CODE_CHAN = DataBitConverter.ToByteBigEndian(frame.Data,cursor);
                            }

                        }
                        private TagINCL_EXPL_CODE_CHAN m_optionalINCL_EXPL_CODE_CHAN;
                        public TagINCL_EXPL_CODE_CHAN OptionalINCL_EXPL_CODE_CHAN
                        {
                            get
                            {
                                return m_optionalINCL_EXPL_CODE_CHAN;
                            }

                            internal set
                            {
                                m_optionalINCL_EXPL_CODE_CHAN = value;
                            }

                        }

                        private System.Collections.ObjectModel.ReadOnlyCollection<byte> m_fOR_SUP_CODE_CHAN_ARRAY;
                        public System.Collections.ObjectModel.ReadOnlyCollection<byte> FOR_SUP_CODE_CHAN_ARRAY
                        {
                            get
                            {
                                if(this.m_fOR_SUP_CODE_CHAN_ARRAY == null)
                                {
                                    this.m_fOR_SUP_CODE_CHAN_ARRAY = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
                                }
                                return m_fOR_SUP_CODE_CHAN_ARRAY;
                            }

                            internal set
                            {
                                m_fOR_SUP_CODE_CHAN_ARRAY = value;
                            }

                        }

                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, TagINCL_SUP_CHAN_PARMS_INCLUDED OptionalINCL_SUP_CHAN_PARMS_INCLUDED)
                        {
                            this.EXPL_CODE_CHAN = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,1);
                            if(this.EXPL_CODE_CHAN == 1)
                            {
                                TagINCL_EXPL_CODE_CHAN optionalINCL_EXPL_CODE_CHAN = new TagINCL_EXPL_CODE_CHAN();
                                optionalINCL_EXPL_CODE_CHAN.Decode(frame,cursor,context);
                                this.OptionalINCL_EXPL_CODE_CHAN = optionalINCL_EXPL_CODE_CHAN;
                            }
                            List<byte> fOR_SUP_CODE_CHAN_ARRAY = new List<byte>(3);
                            for (int i = 0; i < OptionalINCL_SUP_CHAN_PARMS_INCLUDED.OptionalINCL_FOR_INCLUDED.OptionalFOR_SUP_CONFIG_10_or_11.NUM_FOR_SUP; i++) {
                                fOR_SUP_CODE_CHAN_ARRAY.Add(DataBitConverter.ToByteBigEndian(frame.Data,cursor));
                            }
                            this.FOR_SUP_CODE_CHAN_ARRAY = new ReadOnlyCollection<byte>(fOR_SUP_CODE_CHAN_ARRAY);
                        }

                    }
                    private TagINCL_FOR_SUP_INCLUDED m_optionalINCL_FOR_SUP_INCLUDED;
                    public TagINCL_FOR_SUP_INCLUDED OptionalINCL_FOR_SUP_INCLUDED
                    {
                        get
                        {
                            return m_optionalINCL_FOR_SUP_INCLUDED;
                        }

                        internal set
                        {
                            m_optionalINCL_FOR_SUP_INCLUDED = value;
                        }

                    }

                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, TagINCL_SUP_CHAN_PARMS_INCLUDED OptionalINCL_SUP_CHAN_PARMS_INCLUDED)
                    {
                        this.FOR_SUP_INCLUDED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,1);
                        if(this.FOR_SUP_INCLUDED == 1)
                        {
                            TagINCL_FOR_SUP_INCLUDED optionalINCL_FOR_SUP_INCLUDED = new TagINCL_FOR_SUP_INCLUDED();
                            optionalINCL_FOR_SUP_INCLUDED.Decode(frame,cursor,context,OptionalINCL_SUP_CHAN_PARMS_INCLUDED);
                            this.OptionalINCL_FOR_SUP_INCLUDED = optionalINCL_FOR_SUP_INCLUDED;
                        }
                    }

                }
                private TagINCL_FOR_SUP_INCLUDED_2 m_optionalINCL_FOR_SUP_INCLUDED_2;
                public TagINCL_FOR_SUP_INCLUDED_2 OptionalINCL_FOR_SUP_INCLUDED_2
                {
                    get
                    {
                        return m_optionalINCL_FOR_SUP_INCLUDED_2;
                    }

                    internal set
                    {
                        m_optionalINCL_FOR_SUP_INCLUDED_2 = value;
                    }

                }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, TagINCL_SUP_CHAN_PARMS_INCLUDED OptionalINCL_SUP_CHAN_PARMS_INCLUDED)
                {
                    if(OptionalINCL_SUP_CHAN_PARMS_INCLUDED.OptionalINCL_FOR_INCLUDED.FOR_SUP_CONFIG == 2 || OptionalINCL_SUP_CHAN_PARMS_INCLUDED.OptionalINCL_FOR_INCLUDED.FOR_SUP_CONFIG == 3)
                    {
                        TagINCL_FOR_SUP_INCLUDED_2 optionalINCL_FOR_SUP_INCLUDED_2 = new TagINCL_FOR_SUP_INCLUDED_2();
                        optionalINCL_FOR_SUP_INCLUDED_2.Decode(frame,cursor,context,OptionalINCL_SUP_CHAN_PARMS_INCLUDED);
                        this.OptionalINCL_FOR_SUP_INCLUDED_2 = optionalINCL_FOR_SUP_INCLUDED_2;
                    }
                }

            }
            private TagFOR_SUP_CONFIG_2 m_optionalFOR_SUP_CONFIG_2;
            public TagFOR_SUP_CONFIG_2 OptionalFOR_SUP_CONFIG_2
            {
                get
                {
                    return m_optionalFOR_SUP_CONFIG_2;
                }

                internal set
                {
                    m_optionalFOR_SUP_CONFIG_2 = value;
                }

            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, TagINCL_SUP_CHAN_PARMS_INCLUDED OptionalINCL_SUP_CHAN_PARMS_INCLUDED)
            {
                this.PILOT_PN = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,9);
                this.PWR_COMB_IND = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,1);
                this.FOR_FUND_CODE_CHAN = DataBitConverter.ToByteBigEndian(frame.Data,cursor);
                if(OptionalINCL_SUP_CHAN_PARMS_INCLUDED != null && OptionalINCL_SUP_CHAN_PARMS_INCLUDED.OptionalINCL_FOR_INCLUDED != null && (OptionalINCL_SUP_CHAN_PARMS_INCLUDED.OptionalINCL_FOR_INCLUDED.FOR_SUP_CONFIG == 2 || OptionalINCL_SUP_CHAN_PARMS_INCLUDED.OptionalINCL_FOR_INCLUDED.FOR_SUP_CONFIG == 3))
                {
                    TagFOR_SUP_CONFIG_2 optionalFOR_SUP_CONFIG_2 = new TagFOR_SUP_CONFIG_2();
                    optionalFOR_SUP_CONFIG_2.Decode(frame,cursor,context,OptionalINCL_SUP_CHAN_PARMS_INCLUDED);
                    this.OptionalFOR_SUP_CONFIG_2 = optionalFOR_SUP_CONFIG_2;
                }
            }

        }
        private System.Collections.ObjectModel.ReadOnlyCollection<NUM_PILOTS_ARRAYElement> m_nUM_PILOTS_ARRAY;
        public System.Collections.ObjectModel.ReadOnlyCollection<NUM_PILOTS_ARRAYElement> NUM_PILOTS_ARRAY
        {
            get
            {
                if(this.m_nUM_PILOTS_ARRAY == null)
                {
                    this.m_nUM_PILOTS_ARRAY = new System.Collections.ObjectModel.ReadOnlyCollection<NUM_PILOTS_ARRAYElement>(new System.Collections.Generic.List<NUM_PILOTS_ARRAYElement>());
                }
                return m_nUM_PILOTS_ARRAY;
            }

            internal set
            {
                m_nUM_PILOTS_ARRAY = value;
            }

        }

        private byte m_fPC_SUBCHAN_GAIN;
        public byte FPC_SUBCHAN_GAIN
        {
            get
            {
                return m_fPC_SUBCHAN_GAIN;
            }

            internal set
            {
                m_fPC_SUBCHAN_GAIN = value;
            }

        }

        private byte m_uSE_PC_TIME;
        public byte USE_PC_TIME
        {
            get
            {
                return m_uSE_PC_TIME;
            }

            internal set
            {
                m_uSE_PC_TIME = value;
            }

        }

        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagINCL_USE_PC_TIME
        {
            private byte m_pC_ACTION_TIME;
            public byte PC_ACTION_TIME
            {
                get
                {
                    return m_pC_ACTION_TIME;
                }

                internal set
                {
                    m_pC_ACTION_TIME = value;
                }

            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.PC_ACTION_TIME = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,6);
            }

        }
        private TagINCL_USE_PC_TIME m_optionalINCL_USE_PC_TIME;
        public TagINCL_USE_PC_TIME OptionalINCL_USE_PC_TIME
        {
            get
            {
                return m_optionalINCL_USE_PC_TIME;
            }

            internal set
            {
                m_optionalINCL_USE_PC_TIME = value;
            }

        }

        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagINCL_EXTRA_PARMS_2
        {
            private byte m_rLGAIN_TRAFFIC_PILOT;
            public byte RLGAIN_TRAFFIC_PILOT
            {
                get
                {
                    return m_rLGAIN_TRAFFIC_PILOT;
                }

                internal set
                {
                    m_rLGAIN_TRAFFIC_PILOT = value;
                }

            }

            private byte m_dEFAULT_RLAG;
            public byte DEFAULT_RLAG
            {
                get
                {
                    return m_dEFAULT_RLAG;
                }

                internal set
                {
                    m_dEFAULT_RLAG = value;
                }

            }

            private byte m_nNSCR_INCLUDED;
            public byte NNSCR_INCLUDED
            {
                get
                {
                    return m_nNSCR_INCLUDED;
                }

                internal set
                {
                    m_nNSCR_INCLUDED = value;
                }

            }

            [Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagINCL_NNSCR_INCLUDED
            {
                private IeRECORD_TYPE_3_7_5_1 m_rECORD_TYPE;
                public IeRECORD_TYPE_3_7_5_1 RECORD_TYPE
                {
                    get
                    {
                        return m_rECORD_TYPE;
                    }

                    internal set
                    {
                        m_rECORD_TYPE = value;
                    }

                }

                private byte m_rECORD_LEN;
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

                private IeNonNegotiableServiceConfiguration m_nonNegotiableServiceConfiguration;
                public IeNonNegotiableServiceConfiguration NonNegotiableServiceConfiguration
                {
                    get
                    {
                        return m_nonNegotiableServiceConfiguration;
                    }

                    internal set
                    {
                        m_nonNegotiableServiceConfiguration = value;
                    }

                }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    IeRECORD_TYPE_3_7_5_1 rECORD_TYPE = new IeRECORD_TYPE_3_7_5_1();
                    rECORD_TYPE.Decode(frame,cursor,context);
                    this.RECORD_TYPE = rECORD_TYPE;
                    this.RECORD_LEN = DataBitConverter.ToByteBigEndian(frame.Data,cursor);
                    IeNonNegotiableServiceConfiguration nonNegotiableServiceConfiguration = new IeNonNegotiableServiceConfiguration();
                    nonNegotiableServiceConfiguration.Decode(frame,cursor,context,this.RECORD_TYPE.RECORD_TYPE, this.RECORD_LEN);
                    this.NonNegotiableServiceConfiguration = nonNegotiableServiceConfiguration;
                }

            }
            private TagINCL_NNSCR_INCLUDED m_optionalINCL_NNSCR_INCLUDED;
            public TagINCL_NNSCR_INCLUDED OptionalINCL_NNSCR_INCLUDED
            {
                get
                {
                    return m_optionalINCL_NNSCR_INCLUDED;
                }

                internal set
                {
                    m_optionalINCL_NNSCR_INCLUDED = value;
                }

            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.RLGAIN_TRAFFIC_PILOT = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,6);
                this.DEFAULT_RLAG = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,1);
                this.NNSCR_INCLUDED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,1);
                if(this.NNSCR_INCLUDED == 1)
                {
                    TagINCL_NNSCR_INCLUDED optionalINCL_NNSCR_INCLUDED = new TagINCL_NNSCR_INCLUDED();
                    optionalINCL_NNSCR_INCLUDED.Decode(frame,cursor,context);
                    this.OptionalINCL_NNSCR_INCLUDED = optionalINCL_NNSCR_INCLUDED;
                }
            }

        }
        private TagINCL_EXTRA_PARMS_2 m_optionalINCL_EXTRA_PARMS_2;
        public TagINCL_EXTRA_PARMS_2 OptionalINCL_EXTRA_PARMS_2
        {
            get
            {
                return m_optionalINCL_EXTRA_PARMS_2;
            }

            internal set
            {
                m_optionalINCL_EXTRA_PARMS_2 = value;
            }

        }

        private byte m_rEV_FCH_GATING_MODE;
        public byte REV_FCH_GATING_MODE
        {
            get
            {
                return m_rEV_FCH_GATING_MODE;
            }

            internal set
            {
                m_rEV_FCH_GATING_MODE = value;
            }

        }

        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagINCL_REV_FCH_GATING_MODE
        {
            private byte m_rEV_PWR_CNTL_DELAY_INCL;
            public byte REV_PWR_CNTL_DELAY_INCL
            {
                get
                {
                    return m_rEV_PWR_CNTL_DELAY_INCL;
                }

                internal set
                {
                    m_rEV_PWR_CNTL_DELAY_INCL = value;
                }

            }

            private byte m_rEV_PWR_CNTL_DELAY;
            public byte REV_PWR_CNTL_DELAY
            {
                get
                {
                    return m_rEV_PWR_CNTL_DELAY;
                }

                internal set
                {
                    m_rEV_PWR_CNTL_DELAY = value;
                }

            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.REV_PWR_CNTL_DELAY_INCL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,1);
                if(this.REV_PWR_CNTL_DELAY_INCL == 1)
                {
                    this.REV_PWR_CNTL_DELAY = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,2);
                }
            }

        }
        private TagINCL_REV_FCH_GATING_MODE m_optionalINCL_REV_FCH_GATING_MODE;
        public TagINCL_REV_FCH_GATING_MODE OptionalINCL_REV_FCH_GATING_MODE
        {
            get
            {
                return m_optionalINCL_REV_FCH_GATING_MODE;
            }

            internal set
            {
                m_optionalINCL_REV_FCH_GATING_MODE = value;
            }

        }

        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagRevA
        {
            [Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagINCL_EXTRA_PARMS_3
            {
                [Serializable()]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class TagENCRYPT_MODE_11
                {
                    private byte m_dSIG_ENCRYPT_MODE;
                    public byte D_SIG_ENCRYPT_MODE
                    {
                        get
                        {
                            return m_dSIG_ENCRYPT_MODE;
                        }

                        internal set
                        {
                            m_dSIG_ENCRYPT_MODE = value;
                        }

                    }

                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        this.D_SIG_ENCRYPT_MODE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,3);
                    }

                }
                private TagENCRYPT_MODE_11 m_optionalENCRYPT_MODE_11;
                public TagENCRYPT_MODE_11 OptionalENCRYPT_MODE_11
                {
                    get
                    {
                        return m_optionalENCRYPT_MODE_11;
                    }

                    internal set
                    {
                        m_optionalENCRYPT_MODE_11 = value;
                    }

                }

                [Serializable()]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class TagENCRYPT_MODE_10_or_11
                {
                    private byte m_eNC_KEY_SIZE;
                    public byte ENC_KEY_SIZE
                    {
                        get
                        {
                            return m_eNC_KEY_SIZE;
                        }

                        internal set
                        {
                            m_eNC_KEY_SIZE = value;
                        }

                    }

                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        this.ENC_KEY_SIZE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,3);
                    }

                }
                private TagENCRYPT_MODE_10_or_11 m_optionalENCRYPT_MODE_10_or_11;
                public TagENCRYPT_MODE_10_or_11 OptionalENCRYPT_MODE_10_or_11
                {
                    get
                    {
                        return m_optionalENCRYPT_MODE_10_or_11;
                    }

                    internal set
                    {
                        m_optionalENCRYPT_MODE_10_or_11 = value;
                    }

                }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, TagINCL_EXTRA_PARMS OptionalINCL_EXTRA_PARMS)
                {
                    if(OptionalINCL_EXTRA_PARMS.ENCRYPT_MODE == 3)
                    {
                        TagENCRYPT_MODE_11 optionalENCRYPT_MODE_11 = new TagENCRYPT_MODE_11();
                        optionalENCRYPT_MODE_11.Decode(frame,cursor,context);
                        this.OptionalENCRYPT_MODE_11 = optionalENCRYPT_MODE_11;
                    }
                    if(OptionalINCL_EXTRA_PARMS.ENCRYPT_MODE == 2 || OptionalINCL_EXTRA_PARMS.ENCRYPT_MODE == 3)
                    {
                        TagENCRYPT_MODE_10_or_11 optionalENCRYPT_MODE_10_or_11 = new TagENCRYPT_MODE_10_or_11();
                        optionalENCRYPT_MODE_10_or_11.Decode(frame,cursor,context);
                        this.OptionalENCRYPT_MODE_10_or_11 = optionalENCRYPT_MODE_10_or_11;
                    }
                }

            }
            private TagINCL_EXTRA_PARMS_3 m_optionalINCL_EXTRA_PARMS_3;
            public TagINCL_EXTRA_PARMS_3 OptionalINCL_EXTRA_PARMS_3
            {
                get
                {
                    return m_optionalINCL_EXTRA_PARMS_3;
                }

                internal set
                {
                    m_optionalINCL_EXTRA_PARMS_3 = value;
                }

            }

            [Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagINCL_SYNC_ID_INCL
            {
                private byte m_sYNC_ID_INCL;
                public byte SYNC_ID_INCL
                {
                    get
                    {
                        return m_sYNC_ID_INCL;
                    }

                    internal set
                    {
                        m_sYNC_ID_INCL = value;
                    }

                }

                [Serializable()]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class TagINCL_SYNC_ID_INCL_2
                {
                    private byte m_sYNC_ID_LEN;
                    public byte SYNC_ID_LEN
                    {
                        get
                        {
                            return m_sYNC_ID_LEN;
                        }

                        internal set
                        {
                            m_sYNC_ID_LEN = value;
                        }

                    }

                    private System.Collections.ObjectModel.ReadOnlyCollection<byte> m_sYNC_ID_ARRAY;
                    public System.Collections.ObjectModel.ReadOnlyCollection<byte> SYNC_ID_ARRAY
                    {
                        get
                        {
                            if(this.m_sYNC_ID_ARRAY == null)
                            {
                                this.m_sYNC_ID_ARRAY = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
                            }
                            return m_sYNC_ID_ARRAY;
                        }

                        internal set
                        {
                            m_sYNC_ID_ARRAY = value;
                        }

                    }

                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        this.SYNC_ID_LEN = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,4);
                        int SYNC_ID_ARRAY_ArrayLength;
                        if (this.SYNC_ID_LEN <= 16) {
                            SYNC_ID_ARRAY_ArrayLength = this.SYNC_ID_LEN;
                        } else {
                            SYNC_ID_ARRAY_ArrayLength = 16;
                        }
                        List<byte> sYNC_ID_ARRAY = new List<byte>(SYNC_ID_ARRAY_ArrayLength);
                        for (int i = 0; i < SYNC_ID_ARRAY_ArrayLength && i < this.SYNC_ID_LEN; i++) {
                            sYNC_ID_ARRAY.Add(DataBitConverter.ToByteBigEndian(frame.Data,cursor));
                        }
                        this.SYNC_ID_ARRAY = new ReadOnlyCollection<byte>(sYNC_ID_ARRAY);
                    }

                }
                private TagINCL_SYNC_ID_INCL_2 m_optionalINCL_SYNC_ID_INCL_2;
                public TagINCL_SYNC_ID_INCL_2 OptionalINCL_SYNC_ID_INCL_2
                {
                    get
                    {
                        return m_optionalINCL_SYNC_ID_INCL_2;
                    }

                    internal set
                    {
                        m_optionalINCL_SYNC_ID_INCL_2 = value;
                    }

                }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.SYNC_ID_INCL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,1);
                    if(this.SYNC_ID_INCL == 1)
                    {
                        TagINCL_SYNC_ID_INCL_2 optionalINCL_SYNC_ID_INCL_2 = new TagINCL_SYNC_ID_INCL_2();
                        optionalINCL_SYNC_ID_INCL_2.Decode(frame,cursor,context);
                        this.OptionalINCL_SYNC_ID_INCL_2 = optionalINCL_SYNC_ID_INCL_2;
                    }
                }

            }
            private TagINCL_SYNC_ID_INCL m_optionalINCL_SYNC_ID_INCL;
            public TagINCL_SYNC_ID_INCL OptionalINCL_SYNC_ID_INCL
            {
                get
                {
                    return m_optionalINCL_SYNC_ID_INCL;
                }

                internal set
                {
                    m_optionalINCL_SYNC_ID_INCL = value;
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

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte EXTRA_PARMS, TagINCL_EXTRA_PARMS OptionalINCL_EXTRA_PARMS, TagINCL_EXTRA_PARMS_2 OptionalINCL_EXTRA_PARMS_2)
            {
                if(EXTRA_PARMS == 1)
                {
                    TagINCL_EXTRA_PARMS_3 optionalINCL_EXTRA_PARMS_3 = new TagINCL_EXTRA_PARMS_3();
                    optionalINCL_EXTRA_PARMS_3.Decode(frame,cursor,context, OptionalINCL_EXTRA_PARMS);
                    this.OptionalINCL_EXTRA_PARMS_3 = optionalINCL_EXTRA_PARMS_3;
                }
                if((OptionalINCL_EXTRA_PARMS != null && OptionalINCL_EXTRA_PARMS.SCR_INCLUDED == 1) || (OptionalINCL_EXTRA_PARMS_2 != null && OptionalINCL_EXTRA_PARMS_2.NNSCR_INCLUDED == 1))
                {
                    TagINCL_SYNC_ID_INCL optionalINCL_SYNC_ID_INCL = new TagINCL_SYNC_ID_INCL();
                    optionalINCL_SYNC_ID_INCL.Decode(frame,cursor,context);
                    this.OptionalINCL_SYNC_ID_INCL = optionalINCL_SYNC_ID_INCL;
                }
                this.CS_SUPPORTED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,1);
            }

        }
        private TagRevA m_optionalRevA;
        public TagRevA OptionalRevA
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

        private IeConditionalCrc16Bits m_cRC;
        public IeConditionalCrc16Bits CRC
        {
            get
            {
                return m_cRC;
            }

            internal set
            {
                m_cRC = value;
            }

        }

        // Segment Decode
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            cursor.PushBitLimit(CdmaUtility.CompensateForCdmaLayer2(16, cursor.BitsLeft, context));
            try {
                IeConditionalCdmaLayer2Header_FTCH layer2Block = new IeConditionalCdmaLayer2Header_FTCH();
                layer2Block.Decode(frame,cursor,context);
                this.layer2Block = layer2Block;
                this.USE_TIME = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,1);
                if(this.USE_TIME == 1)
                {
                    TagINCL_USE_TIME optionalINCL_USE_TIME = new TagINCL_USE_TIME();
                    optionalINCL_USE_TIME.Decode(frame,cursor,context);
                    this.OptionalINCL_USE_TIME = optionalINCL_USE_TIME;
                }
                this.HDM_SEQ = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,2);
                this.SEARCH_INCLUDED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,1);
                if(this.SEARCH_INCLUDED == 1)
                {
                    TagINCL_SEARCH_INCLUDED optionalINCL_SEARCH_INCLUDED = new TagINCL_SEARCH_INCLUDED();
                    optionalINCL_SEARCH_INCLUDED.Decode(frame,cursor,context);
                    this.OptionalINCL_SEARCH_INCLUDED = optionalINCL_SEARCH_INCLUDED;
                }
                this.EXTRA_PARMS = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,1);
                if(this.EXTRA_PARMS == 1)
                {
                    TagINCL_EXTRA_PARMS optionalINCL_EXTRA_PARMS = new TagINCL_EXTRA_PARMS();
                    optionalINCL_EXTRA_PARMS.Decode(frame,cursor,context);
                    this.OptionalINCL_EXTRA_PARMS = optionalINCL_EXTRA_PARMS;
                }
                this.SUP_CHAN_PARMS_INCLUDED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,1);
                if(this.SUP_CHAN_PARMS_INCLUDED == 1)
                {
                    TagINCL_SUP_CHAN_PARMS_INCLUDED optionalINCL_SUP_CHAN_PARMS_INCLUDED = new TagINCL_SUP_CHAN_PARMS_INCLUDED();
                    optionalINCL_SUP_CHAN_PARMS_INCLUDED.Decode(frame,cursor,context);
                    this.OptionalINCL_SUP_CHAN_PARMS_INCLUDED = optionalINCL_SUP_CHAN_PARMS_INCLUDED;
                }
                this.USE_PWR_CNTL_STEP = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,1);
                if(this.USE_PWR_CNTL_STEP == 1)
                {
                    TagINCL_USE_PWR_CNTL_STEP optionalINCL_USE_PWR_CNTL_STEP = new TagINCL_USE_PWR_CNTL_STEP();
                    optionalINCL_USE_PWR_CNTL_STEP.Decode(frame,cursor,context);
                    this.OptionalINCL_USE_PWR_CNTL_STEP = optionalINCL_USE_PWR_CNTL_STEP;
                }
                this.NUM_PILOTS = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,3);
                int NUM_PILOTS_ARRAY_ArrayLength;
                if (this.NUM_PILOTS <= 8) {
                    NUM_PILOTS_ARRAY_ArrayLength = this.NUM_PILOTS;
                } else {
                    NUM_PILOTS_ARRAY_ArrayLength = 8;
                }
                List<NUM_PILOTS_ARRAYElement> m_nUM_PILOTS_ARRAY = new List<NUM_PILOTS_ARRAYElement>(NUM_PILOTS_ARRAY_ArrayLength);
                for (int i = 0; i < NUM_PILOTS_ARRAY_ArrayLength && i < this.NUM_PILOTS; i++) {
                    NUM_PILOTS_ARRAYElement nUM_PILOTS_ARRAY_Item = new NUM_PILOTS_ARRAYElement();
                    nUM_PILOTS_ARRAY_Item.Decode(frame,cursor,context,OptionalINCL_SUP_CHAN_PARMS_INCLUDED);
                    m_nUM_PILOTS_ARRAY.Add(nUM_PILOTS_ARRAY_Item);
                }
                this.NUM_PILOTS_ARRAY = new ReadOnlyCollection<NUM_PILOTS_ARRAYElement>(m_nUM_PILOTS_ARRAY);
                this.FPC_SUBCHAN_GAIN = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,5);
                this.USE_PC_TIME = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,1);
                if(this.USE_PC_TIME == 1)
                {
                    TagINCL_USE_PC_TIME optionalINCL_USE_PC_TIME = new TagINCL_USE_PC_TIME();
                    optionalINCL_USE_PC_TIME.Decode(frame,cursor,context);
                    this.OptionalINCL_USE_PC_TIME = optionalINCL_USE_PC_TIME;
                }
                if(this.EXTRA_PARMS == 1)
                {
                    TagINCL_EXTRA_PARMS_2 optionalINCL_EXTRA_PARMS_2 = new TagINCL_EXTRA_PARMS_2();
                    optionalINCL_EXTRA_PARMS_2.Decode(frame,cursor,context);
                    this.OptionalINCL_EXTRA_PARMS_2 = optionalINCL_EXTRA_PARMS_2;
                }
                this.REV_FCH_GATING_MODE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,1);
                if(this.REV_FCH_GATING_MODE == 1)
                {
                    TagINCL_REV_FCH_GATING_MODE optionalINCL_REV_FCH_GATING_MODE = new TagINCL_REV_FCH_GATING_MODE();
                    optionalINCL_REV_FCH_GATING_MODE.Decode(frame,cursor,context);
                    this.OptionalINCL_REV_FCH_GATING_MODE = optionalINCL_REV_FCH_GATING_MODE;
                }
                if(context.GetHistoricalValueOrDefault(DecoderHistoricalValueType.ProtocolRevisionInUse, 6) >= 7)
                {
                    TagRevA optionalRevA = new TagRevA();
                    optionalRevA.Decode(frame,cursor,context, this.EXTRA_PARMS, this.OptionalINCL_EXTRA_PARMS, this.OptionalINCL_EXTRA_PARMS_2);
                    this.OptionalRevA = optionalRevA;
                }
            } finally {
                cursor.PopBitLimit();
            }
            IeConditionalCrc16Bits cRC = new IeConditionalCrc16Bits();
            cRC.Decode(frame,cursor,context);
            this.CRC = cRC;

        } 


    }
}
