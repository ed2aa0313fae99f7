using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Cdma
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Access Parameters")]
    [ParentMessage(2, typeof(Layer3PchMessage))]
    [Message(MessageIdentity.PchAccessParameters)]
    public class PchAccessParameters : Layer3PchMessage
    {
        protected static new DataModel.Message IdentifyMessage(HierarchyManager manager, DataModel.Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(PchAccessParameters));
        }

        protected static new DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new PchAccessParameters(identity, data);
        }

        protected PchAccessParameters(MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {
        }

        public UInt16 PILOT_PN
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

        private UInt16 m_pILOT_PN;

        public byte ACC_MSG_SEQ
        {
            get
            {
                return m_aCC_MSG_SEQ;
            }
            internal set
            {
                m_aCC_MSG_SEQ = value;
            }
        }

        private byte m_aCC_MSG_SEQ;

        public byte ACC_CHAN
        {
            get
            {
                return m_aCC_CHAN;
            }
            internal set
            {
                m_aCC_CHAN = value;
            }
        }

        private byte m_aCC_CHAN;

        public byte NOM_PWR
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

        private byte m_nOM_PWR;

        public byte INIT_PWR
        {
            get
            {
                return m_iNIT_PWR;
            }
            internal set
            {
                m_iNIT_PWR = value;
            }
        }

        private byte m_iNIT_PWR;

        public byte PWR_STEP
        {
            get
            {
                return m_pWR_STEP;
            }
            internal set
            {
                m_pWR_STEP = value;
            }
        }

        private byte m_pWR_STEP;

        public byte NUM_STEP
        {
            get
            {
                return m_nUM_STEP;
            }
            internal set
            {
                m_nUM_STEP = value;
            }
        }

        private byte m_nUM_STEP;

        public byte MAX_CAP_SZ
        {
            get
            {
                return m_mAX_CAP_SZ;
            }
            internal set
            {
                m_mAX_CAP_SZ = value;
            }
        }

        private byte m_mAX_CAP_SZ;

        public byte PAM_SZ
        {
            get
            {
                return m_pAM_SZ;
            }
            internal set
            {
                m_pAM_SZ = value;
            }
        }

        private byte m_pAM_SZ;

        public byte PSIST_0to9
        {
            get
            {
                return m_pSIST_0to9;
            }
            internal set
            {
                m_pSIST_0to9 = value;
            }
        }

        private byte m_pSIST_0to9;

        public byte PSIST_10
        {
            get
            {
                return m_pSIST_10;
            }
            internal set
            {
                m_pSIST_10 = value;
            }
        }

        private byte m_pSIST_10;

        public byte PSIST_11
        {
            get
            {
                return m_pSIST_11;
            }
            internal set
            {
                m_pSIST_11 = value;
            }
        }

        private byte m_pSIST_11;

        public byte PSIST_12
        {
            get
            {
                return m_pSIST_12;
            }
            internal set
            {
                m_pSIST_12 = value;
            }
        }

        private byte m_pSIST_12;

        public byte PSIST_13
        {
            get
            {
                return m_pSIST_13;
            }
            internal set
            {
                m_pSIST_13 = value;
            }
        }

        private byte m_pSIST_13;

        public byte PSIST_14
        {
            get
            {
                return m_pSIST_14;
            }
            internal set
            {
                m_pSIST_14 = value;
            }
        }

        private byte m_pSIST_14;

        public byte PSIST_15
        {
            get
            {
                return m_pSIST_15;
            }
            internal set
            {
                m_pSIST_15 = value;
            }
        }

        private byte m_pSIST_15;

        public byte MSG_PSIST
        {
            get
            {
                return m_mSG_PSIST;
            }
            internal set
            {
                m_mSG_PSIST = value;
            }
        }

        private byte m_mSG_PSIST;

        public byte REG_PSIST
        {
            get
            {
                return m_rEG_PSIST;
            }
            internal set
            {
                m_rEG_PSIST = value;
            }
        }

        private byte m_rEG_PSIST;

        public byte PROBE_PN_RAN
        {
            get
            {
                return m_pROBE_PN_RAN;
            }
            internal set
            {
                m_pROBE_PN_RAN = value;
            }
        }

        private byte m_pROBE_PN_RAN;

        public byte ACC_TMO
        {
            get
            {
                return m_aCC_TMO;
            }
            internal set
            {
                m_aCC_TMO = value;
            }
        }

        private byte m_aCC_TMO;

        public byte PROBE_BKOFF
        {
            get
            {
                return m_pROBE_BKOFF;
            }
            internal set
            {
                m_pROBE_BKOFF = value;
            }
        }

        private byte m_pROBE_BKOFF;

        public byte BKOFF
        {
            get
            {
                return m_bKOFF;
            }
            internal set
            {
                m_bKOFF = value;
            }
        }

        private byte m_bKOFF;

        public byte MAX_REQ_SEQ
        {
            get
            {
                return m_mAX_REQ_SEQ;
            }
            internal set
            {
                m_mAX_REQ_SEQ = value;
            }
        }

        private byte m_mAX_REQ_SEQ;

        public byte MAX_RSP_SEQ
        {
            get
            {
                return m_mAX_RSP_SEQ;
            }
            internal set
            {
                m_mAX_RSP_SEQ = value;
            }
        }

        private byte m_mAX_RSP_SEQ;

        public byte AUTH
        {
            get
            {
                return m_aUTH;
            }
            internal set
            {
                m_aUTH = value;
            }
        }

        private byte m_aUTH;

        public TagINCL_RAND_TYPE OptionalINCL_RAND_TYPE
        {
            get
            {
                return m_iNCL_RAND_TYPE;
            }
            internal set
            {
                m_iNCL_RAND_TYPE = value;
            }
        }

        private TagINCL_RAND_TYPE m_iNCL_RAND_TYPE;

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

        private byte m_nOM_PWR_EXT;

        public TagRevA OptionalRevA
        {
            get
            {
                return m_revA;
            }
            internal set
            {
                m_revA = value;
            }
        }

        private TagRevA m_revA;

        public IeConditionalCrc30Bits CRC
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

        private IeConditionalCrc30Bits m_cRC;
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            cursor.PushBitLimit(CdmaUtility.CompensateForCdmaLayer2(30, cursor.BitsLeft, context));
            try
            {
                // Code for Bit elements of message is generated here
                this.PILOT_PN = (UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9);
                this.ACC_MSG_SEQ = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
                this.ACC_CHAN = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                this.NOM_PWR = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                this.INIT_PWR = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                this.PWR_STEP = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                this.NUM_STEP = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                this.MAX_CAP_SZ = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                this.PAM_SZ = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                this.PSIST_0to9 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
                this.PSIST_10 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                this.PSIST_11 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                this.PSIST_12 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                this.PSIST_13 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                this.PSIST_14 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                this.PSIST_15 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                this.MSG_PSIST = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                this.REG_PSIST = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                this.PROBE_PN_RAN = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                this.ACC_TMO = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                this.PROBE_BKOFF = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                this.BKOFF = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                this.MAX_REQ_SEQ = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                this.MAX_RSP_SEQ = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                this.AUTH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                if ((this.AUTH == 1))
                {
                    TagINCL_RAND_TYPE tagINCL_RAND_TYPE = new TagINCL_RAND_TYPE();
                    tagINCL_RAND_TYPE.Decode(frame, cursor, context);
                    this.OptionalINCL_RAND_TYPE = tagINCL_RAND_TYPE;
                }
                this.NOM_PWR_EXT = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

                // Looking for invalid reading Band for RevA
                // If it is invalid, we should not present the RevA
                byte contextBand = (byte)context.GetHistoricalValueOrDefault(DecoderHistoricalValueType.BandClass, 6);

                if ((cursor.BitsLeft >= 2) && (contextBand >= 7))
                {
                    TagRevA tagRevA = new TagRevA();
                    tagRevA.Decode(frame, cursor, context);
                    this.OptionalRevA = tagRevA;
                }
            }
            finally
            {
                cursor.PopBitLimit();
            }
            IeConditionalCrc30Bits tagIeConditionalCrc30Bits = new IeConditionalCrc30Bits();
            tagIeConditionalCrc30Bits.Decode(frame, cursor, context);
            this.CRC = tagIeConditionalCrc30Bits;
        }
        
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagINCL_RAND_TYPE
        {
            
            public UInt32 RAND
            {
                get
                {
                    return this.m_rAND;
                }
                internal set
                {
                    this.m_rAND = value;
                }
            }
            private UInt32 m_rAND;
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // Code for Bit elements of message is generated here
                this.RAND = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
            }
        }
        
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagRevA
        {
            
            public byte PSIST_EMG_INCL
            {
                get
                {
                    return this.m_pSIST_EMG_INCL;
                }
                internal set
                {
                    this.m_pSIST_EMG_INCL = value;
                }
            }
            private byte m_pSIST_EMG_INCL;
            
            public TagINCL_PSIST_EMG OptionalINCL_PSIST_EMG
            {
                get
                {
                    return this.m_iNCL_PSIST_EMG;
                }
                internal set
                {
                    this.m_iNCL_PSIST_EMG = value;
                }
            }
            private TagINCL_PSIST_EMG m_iNCL_PSIST_EMG;
            
            public byte ACCT_INCL
            {
                get
                {
                    return this.m_aCCT_INCL;
                }
                internal set
                {
                    this.m_aCCT_INCL = value;
                }
            }
            private byte m_aCCT_INCL;
            
            public TagINCL_ACCT_TYPES OptionalINCL_ACCT_TYPES
            {
                get
                {
                    return this.m_iNCL_ACCT_TYPES;
                }
                internal set
                {
                    this.m_iNCL_ACCT_TYPES = value;
                }
            }
            private TagINCL_ACCT_TYPES m_iNCL_ACCT_TYPES;
            
            public TagINCL_ACCT_SO_GRP_INCL OptionalINCL_ACCT_SO_GRP_INCL
            {
                get
                {
                    return this.m_iNCL_ACCT_SO_GRP_INCL;
                }
                internal set
                {
                    this.m_iNCL_ACCT_SO_GRP_INCL = value;
                }
            }
            private TagINCL_ACCT_SO_GRP_INCL m_iNCL_ACCT_SO_GRP_INCL;
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // Code for Bit elements of message is generated here
                this.PSIST_EMG_INCL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            
                // Code for Optional elements of message is generated here
                if ((this.PSIST_EMG_INCL == 1))
                {
                    TagINCL_PSIST_EMG tagINCL_PSIST_EMG = new TagINCL_PSIST_EMG();
                    tagINCL_PSIST_EMG.Decode(frame, cursor, context);
                    this.OptionalINCL_PSIST_EMG = tagINCL_PSIST_EMG;
                }
                this.ACCT_INCL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            
                // Code for Optional elements of message is generated here
                if ((this.ACCT_INCL == 1))
                {
                    TagINCL_ACCT_TYPES tagINCL_ACCT_TYPES = new TagINCL_ACCT_TYPES();
                    tagINCL_ACCT_TYPES.Decode(frame, cursor, context);
                    this.OptionalINCL_ACCT_TYPES = tagINCL_ACCT_TYPES;
                }
            
                // Code for Optional elements of message is generated here
                if ((this.ACCT_INCL == 1))
                {
                    TagINCL_ACCT_SO_GRP_INCL tagINCL_ACCT_SO_GRP_INCL = new TagINCL_ACCT_SO_GRP_INCL();
                    tagINCL_ACCT_SO_GRP_INCL.Decode(frame, cursor, context, this.OptionalINCL_ACCT_TYPES);
                    this.OptionalINCL_ACCT_SO_GRP_INCL = tagINCL_ACCT_SO_GRP_INCL;
                }
            }
            
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagINCL_PSIST_EMG
            {
                
                public byte PSIST_EMG
                {
                    get
                    {
                        return this.m_pSIST_EMG;
                    }
                    internal set
                    {
                        this.m_pSIST_EMG = value;
                    }
                }
                private byte m_pSIST_EMG;
                
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    // Code for Bit elements of message is generated here
                    this.PSIST_EMG = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                }
            }
            
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagINCL_ACCT_TYPES
            {
                
                public byte ACCT_INCL_EMG
                {
                    get
                    {
                        return this.m_aCCT_INCL_EMG;
                    }
                    internal set
                    {
                        this.m_aCCT_INCL_EMG = value;
                    }
                }
                private byte m_aCCT_INCL_EMG;
                
                public byte ACCT_AOC_BITMAP_INCL
                {
                    get
                    {
                        return this.m_aCCT_AOC_BITMAP_INCL;
                    }
                    internal set
                    {
                        this.m_aCCT_AOC_BITMAP_INCL = value;
                    }
                }
                private byte m_aCCT_AOC_BITMAP_INCL;
                
                public byte ACCT_SO_INCL
                {
                    get
                    {
                        return this.m_aCCT_SO_INCL;
                    }
                    internal set
                    {
                        this.m_aCCT_SO_INCL = value;
                    }
                }
                private byte m_aCCT_SO_INCL;
                
                public TagINCL_ACCT_SO OptionalINCL_ACCT_SO
                {
                    get
                    {
                        return this.m_iNCL_ACCT_SO;
                    }
                    internal set
                    {
                        this.m_iNCL_ACCT_SO = value;
                    }
                }
                private TagINCL_ACCT_SO m_iNCL_ACCT_SO;
                
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    // Code for Bit elements of message is generated here
                    this.ACCT_INCL_EMG = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    this.ACCT_AOC_BITMAP_INCL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    this.ACCT_SO_INCL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

                    // Code for Optional elements of message is generated here
                    if ((this.ACCT_SO_INCL == 1))
                    {
                        TagINCL_ACCT_SO tagINCL_ACCT_SO = new TagINCL_ACCT_SO();
                        tagINCL_ACCT_SO.Decode(frame, cursor, context, this.ACCT_AOC_BITMAP_INCL);
                        this.OptionalINCL_ACCT_SO = tagINCL_ACCT_SO;
                    }
                }
                
                [Serializable]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class TagINCL_ACCT_SO
                {
                    
                    public byte NUM_ACCT_SO
                    {
                        get
                        {
                            return this.m_nUM_ACCT_SO;
                        }
                        internal set
                        {
                            this.m_nUM_ACCT_SO = value;
                        }
                    }
                    private byte m_nUM_ACCT_SO;
                    
                    public ReadOnlyCollection<ACCT_AOC_BITMAP1Element> OptionalACCT_AOC_BITMAP1
                    {
                        get
                        {
                            return this.m_aCCT_AOC_BITMAP1;
                        }
                        internal set
                        {
                            this.m_aCCT_AOC_BITMAP1 = value;
                        }
                    }
                    private ReadOnlyCollection<ACCT_AOC_BITMAP1Element> m_aCCT_AOC_BITMAP1;
                    
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte ACCT_AOC_BITMAP_INCL)
                    {
                        // Code for Bit elements of message is generated here
                        this.NUM_ACCT_SO = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            
                        // Code for Optional elements of message is generated here
                        if ((ACCT_AOC_BITMAP_INCL == 1))
                        {
                            List<ACCT_AOC_BITMAP1Element> ACCT_AOC_BITMAP1_collection = new List<ACCT_AOC_BITMAP1Element>(Math.Min((NUM_ACCT_SO + 1), 17));
                            for (int i = 0; ((i < (NUM_ACCT_SO + 1)) 
                                    && (i < 17)); i = (i + 1))
                            {
                                ACCT_AOC_BITMAP1Element element = new ACCT_AOC_BITMAP1Element();
                                element.Decode(frame, cursor, context);
                                ACCT_AOC_BITMAP1_collection.Add(element);
                            }
                            this.OptionalACCT_AOC_BITMAP1 = new ReadOnlyCollection<ACCT_AOC_BITMAP1Element>(ACCT_AOC_BITMAP1_collection);
                        }
                    }
                    
                    [Serializable]
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public class ACCT_AOC_BITMAP1Element
                    {
                        
                        public byte ACCT_AOC_BITMAP1
                        {
                            get
                            {
                                return this.m_aCCT_AOC_BITMAP1;
                            }
                            internal set
                            {
                                this.m_aCCT_AOC_BITMAP1 = value;
                            }
                        }
                        private byte m_aCCT_AOC_BITMAP1;
                        
                        public UInt16 ACCT_SO
                        {
                            get
                            {
                                return this.m_aCCT_SO;
                            }
                            internal set
                            {
                                this.m_aCCT_SO = value;
                            }
                        }
                        private UInt16 m_aCCT_SO;
                        
                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                            // Code for Bit elements of message is generated here
                            this.ACCT_AOC_BITMAP1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                            this.ACCT_SO = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                        }
                    }
                }
            }
            
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagINCL_ACCT_SO_GRP_INCL
            {
                
                public byte ACCT_SO_GRP_INCL
                {
                    get
                    {
                        return this.m_aCCT_SO_GRP_INCL;
                    }
                    internal set
                    {
                        this.m_aCCT_SO_GRP_INCL = value;
                    }
                }
                private byte m_aCCT_SO_GRP_INCL;
                
                public TagINCL_NUM_ACCT_SO_GRP OptionalINCL_NUM_ACCT_SO_GRP
                {
                    get
                    {
                        return this.m_iNCL_NUM_ACCT_SO_GRP;
                    }
                    internal set
                    {
                        this.m_iNCL_NUM_ACCT_SO_GRP = value;
                    }
                }
                private TagINCL_NUM_ACCT_SO_GRP m_iNCL_NUM_ACCT_SO_GRP;
                
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, TagINCL_ACCT_TYPES OptionalINCL_ACCT_TYPES)
                {
                    // Code for Bit elements of message is generated here
                    this.ACCT_SO_GRP_INCL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            
                    // Code for Optional elements of message is generated here
                    if ((this.ACCT_SO_GRP_INCL == 1))
                    {
                        TagINCL_NUM_ACCT_SO_GRP tagINCL_NUM_ACCT_SO_GRP = new TagINCL_NUM_ACCT_SO_GRP();
                        tagINCL_NUM_ACCT_SO_GRP.Decode(frame, cursor, context, OptionalINCL_ACCT_TYPES);
                        this.OptionalINCL_NUM_ACCT_SO_GRP = tagINCL_NUM_ACCT_SO_GRP;
                    }
                }
                
                [Serializable]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class TagINCL_NUM_ACCT_SO_GRP
                {
                    
                    public byte NUM_ACCT_SO_GRP
                    {
                        get
                        {
                            return this.m_nUM_ACCT_SO_GRP;
                        }
                        internal set
                        {
                            this.m_nUM_ACCT_SO_GRP = value;
                        }
                    }
                    private byte m_nUM_ACCT_SO_GRP;
                    
                    public TagINCL_ACCT_AOC_BITMAP2_TYPE OptionalINCL_ACCT_AOC_BITMAP2_TYPE
                    {
                        get
                        {
                            return this.m_iNCL_ACCT_AOC_BITMAP2_TYPE;
                        }
                        internal set
                        {
                            this.m_iNCL_ACCT_AOC_BITMAP2_TYPE = value;
                        }
                    }
                    private TagINCL_ACCT_AOC_BITMAP2_TYPE m_iNCL_ACCT_AOC_BITMAP2_TYPE;
                    
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, TagINCL_ACCT_TYPES OptionalINCL_ACCT_TYPES)
                    {
                        // Code for Bit elements of message is generated here
                        this.NUM_ACCT_SO_GRP = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            
                        // Code for Optional elements of message is generated here
                        if ((OptionalINCL_ACCT_TYPES != null) && (OptionalINCL_ACCT_TYPES.ACCT_AOC_BITMAP_INCL == 1))
                        {
                            TagINCL_ACCT_AOC_BITMAP2_TYPE tagINCL_ACCT_AOC_BITMAP2_TYPE = new TagINCL_ACCT_AOC_BITMAP2_TYPE();
                            tagINCL_ACCT_AOC_BITMAP2_TYPE.Decode(frame, cursor, context, NUM_ACCT_SO_GRP);
                            this.OptionalINCL_ACCT_AOC_BITMAP2_TYPE = tagINCL_ACCT_AOC_BITMAP2_TYPE;
                        }
                    }
                    
                    [Serializable]
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public class TagINCL_ACCT_AOC_BITMAP2_TYPE
                    {
                        
                        public ReadOnlyCollection<ACCT_AOC_BITMAP1Element> ACCT_AOC_BITMAP1
                        {
                            get
                            {
                                if ((this.m_aCCT_AOC_BITMAP1 == null))
                                {
                                    this.m_aCCT_AOC_BITMAP1 = new ReadOnlyCollection<ACCT_AOC_BITMAP1Element>(new List<ACCT_AOC_BITMAP1Element>());
                                }
                                return this.m_aCCT_AOC_BITMAP1;
                            }
                            internal set
                            {
                                this.m_aCCT_AOC_BITMAP1 = value;
                            }
                        }
                        private ReadOnlyCollection<ACCT_AOC_BITMAP1Element> m_aCCT_AOC_BITMAP1;
                        
                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte NUM_ACCT_SO_GRP)
                        {
                            // Code for Optional elements of message is generated here
                            int listSize;
                            if ((NUM_ACCT_SO_GRP + 1) <= 9)
                            {
                                listSize = NUM_ACCT_SO_GRP + 1;
                            }

                            else
                            {
                                listSize = 9;
                            }
                            List<ACCT_AOC_BITMAP1Element> ACCT_AOC_BITMAP1_collection = new List<ACCT_AOC_BITMAP1Element>(listSize);
                            for (int i = 0; i < 9; i++)
                            {
                                if (i < (NUM_ACCT_SO_GRP + 1))
                                {            
                                    ACCT_AOC_BITMAP1Element element = new ACCT_AOC_BITMAP1Element();
                                    element.Decode(frame, cursor, context);
                                    ACCT_AOC_BITMAP1_collection.Add(element);
                                }
                                else
                                {
                                    break;
                                }
                            }
                            this.ACCT_AOC_BITMAP1 = new ReadOnlyCollection<ACCT_AOC_BITMAP1Element>(ACCT_AOC_BITMAP1_collection);
                        }
                        
                        [Serializable]
                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                        public class ACCT_AOC_BITMAP1Element
                        {
                            
                            public byte ACCT_AOC_BITMAP2
                            {
                                get
                                {
                                    return this.m_aCCT_AOC_BITMAP2;
                                }
                                internal set
                                {
                                    this.m_aCCT_AOC_BITMAP2 = value;
                                }
                            }
                            private byte m_aCCT_AOC_BITMAP2;
                            
                            public byte ACCT_SO_GRP
                            {
                                get
                                {
                                    return this.m_aCCT_SO_GRP;
                                }
                                internal set
                                {
                                    this.m_aCCT_SO_GRP = value;
                                }
                            }
                            private byte m_aCCT_SO_GRP;
                            
                            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                            {
                                // Code for Bit elements of message is generated here
                                this.ACCT_AOC_BITMAP2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                                this.ACCT_SO_GRP = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                            }
                        }
                    }
                }
            }
        }
    }
}
