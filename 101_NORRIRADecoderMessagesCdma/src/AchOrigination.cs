namespace NORRIRA.Decoder.Messages.Cdma

{
    [System.Serializable]
    [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(((byte)(4)), typeof(Layer3AchMessage))]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.CdmaAchMessageAchOrigination)]
    [System.ComponentModel.DisplayName("Origination")]
    public class AchOrigination : Layer3AchMessage
    {
        
        private System.Collections.ObjectModel.ReadOnlyCollection<ushort> m_nUM_ALT_SO_ARRAY;
        
        private NORRIRA.Decoder.Messages.Cdma.IeConditionalCdmaLayer2Header_ACH pl;
        
        private byte pm;
        
        private byte pn;
        
        private byte po;
        
        private byte pp;
        
        private byte pq;
        
        private byte pr;
        
        private NORRIRA.Decoder.Messages.Cdma.AchOrigination.TagSERVICE_OPTION ps;
        
        private NORRIRA.Decoder.Messages.Cdma.AchOrigination.TagSERVICE_OPTION_IMPLICIT_1 pt;
        
        private byte pu;
        
        private byte pv;
        
        private NORRIRA.Decoder.Messages.Cdma.AchOrigination.TagASCII_NUMTYPE_NUMPLAN pw;
        
        private byte px;
        
        private byte py;
        
        private NORRIRA.Decoder.Messages.Cdma.AchOrigination.TagDTMF pz;
        
        private NORRIRA.Decoder.Messages.Cdma.AchOrigination.TagASCII qa;
        
        private byte qb;
        
        private byte qc;
        
        private byte qd;
        
        private byte qe;
        
        private NORRIRA.Decoder.Messages.Cdma.AchOrigination.TagINCL_ENCRYPTION_SUPPORTED qf;
        
        private byte qg;
        
        private byte qh;
        
        private byte qi;
        
        private byte qj;
        
        private NORRIRA.Decoder.Messages.Cdma.AchOrigination.TagINCL_UZID_INCL qk;
        
        private byte ql;
        
        private byte qm;
        
        private byte qn;
        
        private byte qo;
        
        private byte qp;
        
        private byte qq;
        
        private byte qr;
        
        private byte qs;
        
        private NORRIRA.Decoder.Messages.Cdma.AchOrigination.TagINCL_FCH_SUPPORTED qt;
        
        private byte qu;
        
        private NORRIRA.Decoder.Messages.Cdma.AchOrigination.TagINCL_DCCH_SUPPORTED qv;
        
        private NORRIRA.Decoder.Messages.Cdma.AchOrigination.TagRev0 qw;
        
        private NORRIRA.Decoder.Messages.Cdma.AchOrigination.TagRevA qx;
        
        private NORRIRA.Decoder.Messages.Cdma.IeConditionalCrc30Bits qy;
        
        protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.Cdma.AchOrigination));
        }
        
        protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new NORRIRA.Decoder.Messages.Cdma.AchOrigination(identity, data);
        }
        
        protected AchOrigination(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }
        
        public NORRIRA.Decoder.Messages.Cdma.IeConditionalCdmaLayer2Header_ACH layer2Data
        {
            get
            {
                return this.pl;
            }
            internal set
            {
                this.pl = value;
            }
        }
        
        public byte MOB_TERM
        {
            get
            {
                return this.pm;
            }
            internal set
            {
                this.pm = value;
            }
        }
        
        public byte SLOT_CYCLE_INDEX
        {
            get
            {
                return this.pn;
            }
            internal set
            {
                this.pn = value;
            }
        }
        
        public byte MOB_P_REV
        {
            get
            {
                return this.po;
            }
            internal set
            {
                this.po = value;
            }
        }
        
        public byte SCM
        {
            get
            {
                return this.pp;
            }
            internal set
            {
                this.pp = value;
            }
        }
        
        public byte REQUEST_MODE
        {
            get
            {
                return this.pq;
            }
            internal set
            {
                this.pq = value;
            }
        }
        
        public byte SPECIAL_SERVICE
        {
            get
            {
                return this.pr;
            }
            internal set
            {
                this.pr = value;
            }
        }
        
        public NORRIRA.Decoder.Messages.Cdma.AchOrigination.TagSERVICE_OPTION OptionalSERVICE_OPTION
        {
            get
            {
                return this.ps;
            }
            internal set
            {
                this.ps = value;
            }
        }
        
        public NORRIRA.Decoder.Messages.Cdma.AchOrigination.TagSERVICE_OPTION_IMPLICIT_1 OptionalSERVICE_OPTION_IMPLICIT_1
        {
            get
            {
                return this.pt;
            }
            internal set
            {
                this.pt = value;
            }
        }
        
        public byte PM
        {
            get
            {
                return this.pu;
            }
            internal set
            {
                this.pu = value;
            }
        }
        
        public byte DIGIT_MODE
        {
            get
            {
                return this.pv;
            }
            internal set
            {
                this.pv = value;
            }
        }
        
        public NORRIRA.Decoder.Messages.Cdma.AchOrigination.TagASCII_NUMTYPE_NUMPLAN OptionalASCII_NUMTYPE_NUMPLAN
        {
            get
            {
                return this.pw;
            }
            internal set
            {
                this.pw = value;
            }
        }
        
        public byte MORE_FIELDS
        {
            get
            {
                return this.px;
            }
            internal set
            {
                this.px = value;
            }
        }
        
        public byte NUM_FIELDS
        {
            get
            {
                return this.py;
            }
            internal set
            {
                this.py = value;
            }
        }
        
        public NORRIRA.Decoder.Messages.Cdma.AchOrigination.TagDTMF OptionalDTMF
        {
            get
            {
                return this.pz;
            }
            internal set
            {
                this.pz = value;
            }
        }
        
        public NORRIRA.Decoder.Messages.Cdma.AchOrigination.TagASCII OptionalASCII
        {
            get
            {
                return this.qa;
            }
            internal set
            {
                this.qa = value;
            }
        }
        
        public byte NAR_AN_CAP
        {
            get
            {
                return this.qb;
            }
            internal set
            {
                this.qb = value;
            }
        }
        
        public byte PACA_REORIG
        {
            get
            {
                return this.qc;
            }
            internal set
            {
                this.qc = value;
            }
        }
        
        public byte RETURN_CAUSE
        {
            get
            {
                return this.qd;
            }
            internal set
            {
                this.qd = value;
            }
        }
        
        public byte MORE_RECORDS
        {
            get
            {
                return this.qe;
            }
            internal set
            {
                this.qe = value;
            }
        }
        
        public NORRIRA.Decoder.Messages.Cdma.AchOrigination.TagINCL_ENCRYPTION_SUPPORTED OptionalINCL_ENCRYPTION_SUPPORTED
        {
            get
            {
                return this.qf;
            }
            internal set
            {
                this.qf = value;
            }
        }
        
        public byte PACA_SUPPORTED
        {
            get
            {
                return this.qg;
            }
            internal set
            {
                this.qg = value;
            }
        }
        
        public byte NUM_ALT_SO
        {
            get
            {
                return this.qh;
            }
            internal set
            {
                this.qh = value;
            }
        }
        
        public System.Collections.ObjectModel.ReadOnlyCollection<ushort> NUM_ALT_SO_ARRAY
        {
            get
            {
                if ((this.m_nUM_ALT_SO_ARRAY == null))
                {
                    this.m_nUM_ALT_SO_ARRAY = new System.Collections.ObjectModel.ReadOnlyCollection<ushort>(new System.Collections.Generic.List<ushort>());
                }
                return this.m_nUM_ALT_SO_ARRAY;
            }
            internal set
            {
                this.m_nUM_ALT_SO_ARRAY = value;
            }
        }
        
        public byte DRS
        {
            get
            {
                return this.qi;
            }
            internal set
            {
                this.qi = value;
            }
        }
        
        public byte UZID_INCL
        {
            get
            {
                return this.qj;
            }
            internal set
            {
                this.qj = value;
            }
        }
        
        public NORRIRA.Decoder.Messages.Cdma.AchOrigination.TagINCL_UZID_INCL OptionalINCL_UZID_INCL
        {
            get
            {
                return this.qk;
            }
            internal set
            {
                this.qk = value;
            }
        }
        
        public byte CH_IND
        {
            get
            {
                return this.ql;
            }
            internal set
            {
                this.ql = value;
            }
        }
        
        public byte SR_ID
        {
            get
            {
                return this.qm;
            }
            internal set
            {
                this.qm = value;
            }
        }
        
        public byte OTD_SUPPORTED
        {
            get
            {
                return this.qn;
            }
            internal set
            {
                this.qn = value;
            }
        }
        
        public byte QPCH_SUPPORTED
        {
            get
            {
                return this.qo;
            }
            internal set
            {
                this.qo = value;
            }
        }
        
        public byte ENHANCED_RC
        {
            get
            {
                return this.qp;
            }
            internal set
            {
                this.qp = value;
            }
        }
        
        public byte FOR_RC_PREF
        {
            get
            {
                return this.qq;
            }
            internal set
            {
                this.qq = value;
            }
        }
        
        public byte REV_RC_PREF
        {
            get
            {
                return this.qr;
            }
            internal set
            {
                this.qr = value;
            }
        }
        
        public byte FCH_SUPPORTED
        {
            get
            {
                return this.qs;
            }
            internal set
            {
                this.qs = value;
            }
        }
        
        public NORRIRA.Decoder.Messages.Cdma.AchOrigination.TagINCL_FCH_SUPPORTED OptionalINCL_FCH_SUPPORTED
        {
            get
            {
                return this.qt;
            }
            internal set
            {
                this.qt = value;
            }
        }
        
        public byte DCCH_SUPPORTED
        {
            get
            {
                return this.qu;
            }
            internal set
            {
                this.qu = value;
            }
        }
        
        public NORRIRA.Decoder.Messages.Cdma.AchOrigination.TagINCL_DCCH_SUPPORTED OptionalINCL_DCCH_SUPPORTED
        {
            get
            {
                return this.qv;
            }
            internal set
            {
                this.qv = value;
            }
        }
        
        public NORRIRA.Decoder.Messages.Cdma.AchOrigination.TagRev0 OptionalRev0
        {
            get
            {
                return this.qw;
            }
            internal set
            {
                this.qw = value;
            }
        }
        
        public NORRIRA.Decoder.Messages.Cdma.AchOrigination.TagRevA OptionalRevA
        {
            get
            {
                return this.qx;
            }
            internal set
            {
                this.qx = value;
            }
        }
        
        public NORRIRA.Decoder.Messages.Cdma.IeConditionalCrc30Bits CRC
        {
            get
            {
                return this.qy;
            }
            internal set
            {
                this.qy = value;
            }
        }
        
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            cursor.PushBitLimit(CdmaUtility.CompensateForCdmaLayer2(30, cursor.BitsLeft, context));
            try
            {
                NORRIRA.Decoder.Messages.Cdma.IeConditionalCdmaLayer2Header_ACH tmp0 = new NORRIRA.Decoder.Messages.Cdma.IeConditionalCdmaLayer2Header_ACH();
                tmp0.Decode(frame, cursor, context);
                this.layer2Data = tmp0;
                this.MOB_TERM = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                this.SLOT_CYCLE_INDEX = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
                this.MOB_P_REV = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.SCM = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.REQUEST_MODE = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
                this.SPECIAL_SERVICE = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                if ((this.SPECIAL_SERVICE == 1))
                {
                    NORRIRA.Decoder.Messages.Cdma.AchOrigination.TagSERVICE_OPTION tmp1 = new NORRIRA.Decoder.Messages.Cdma.AchOrigination.TagSERVICE_OPTION();
                    tmp1.Decode(frame, cursor, context);
                    this.OptionalSERVICE_OPTION = tmp1;
                }
                else
                {
                    NORRIRA.Decoder.Messages.Cdma.AchOrigination.TagSERVICE_OPTION_IMPLICIT_1 tmp2 = new NORRIRA.Decoder.Messages.Cdma.AchOrigination.TagSERVICE_OPTION_IMPLICIT_1();
                    tmp2.Decode(frame, cursor, context);
                    this.OptionalSERVICE_OPTION_IMPLICIT_1 = tmp2;
                }
                this.PM = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                this.DIGIT_MODE = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                if ((this.DIGIT_MODE == 1))
                {
                    NORRIRA.Decoder.Messages.Cdma.AchOrigination.TagASCII_NUMTYPE_NUMPLAN tmp3 = new NORRIRA.Decoder.Messages.Cdma.AchOrigination.TagASCII_NUMTYPE_NUMPLAN();
                    tmp3.Decode(frame, cursor, context);
                    this.OptionalASCII_NUMTYPE_NUMPLAN = tmp3;
                }
                this.MORE_FIELDS = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                this.NUM_FIELDS = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                if ((this.DIGIT_MODE == 0))
                {
                    NORRIRA.Decoder.Messages.Cdma.AchOrigination.TagDTMF tmp4 = new NORRIRA.Decoder.Messages.Cdma.AchOrigination.TagDTMF();
                    tmp4.Decode(frame, cursor, context, this.NUM_FIELDS);
                    this.OptionalDTMF = tmp4;
                }
                else
                {
                    NORRIRA.Decoder.Messages.Cdma.AchOrigination.TagASCII tmp5 = new NORRIRA.Decoder.Messages.Cdma.AchOrigination.TagASCII();
                    tmp5.Decode(frame, cursor, context, this.NUM_FIELDS);
                    this.OptionalASCII = tmp5;
                }
                this.NAR_AN_CAP = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                this.PACA_REORIG = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                this.RETURN_CAUSE = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
                this.MORE_RECORDS = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                if (((context.GetHistoricalValueOrDefault(NORRIRA.Decoder.Framework.DecoderHistoricalValueType.ProtocolRevisionInUse, 6) < 7) 
                            && ((this.layer2Data.Optionalheader != null) 
                            && ((this.layer2Data.Optionalheader.OptionalP_REV_6 != null) 
                            && (this.layer2Data.Optionalheader.OptionalP_REV_6.auth.AUTH_MODE != 0)))))
                {
                    NORRIRA.Decoder.Messages.Cdma.AchOrigination.TagINCL_ENCRYPTION_SUPPORTED tmp6 = new NORRIRA.Decoder.Messages.Cdma.AchOrigination.TagINCL_ENCRYPTION_SUPPORTED();
                    tmp6.Decode(frame, cursor, context);
                    this.OptionalINCL_ENCRYPTION_SUPPORTED = tmp6;
                }
                this.PACA_SUPPORTED = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                this.NUM_ALT_SO = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
                int tmp7;
                if (((long)(((ulong)(this.NUM_ALT_SO))) > 8))
                {
                    tmp7 = 8;
                }
                else
                {
                    tmp7 = this.NUM_ALT_SO;
                }
                System.Collections.Generic.List<ushort> tmp8 = new System.Collections.Generic.List<ushort>(tmp7);
                int i = 0;
                for (
                ; ((i < 8) 
                            && (i < this.NUM_ALT_SO)); 
                i++)
                {
                    tmp8.Add(NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor));
                }
                this.NUM_ALT_SO_ARRAY = new System.Collections.ObjectModel.ReadOnlyCollection<ushort>(tmp8);
                this.DRS = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                this.UZID_INCL = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                if ((this.UZID_INCL == 1))
                {
                    NORRIRA.Decoder.Messages.Cdma.AchOrigination.TagINCL_UZID_INCL tmp9 = new NORRIRA.Decoder.Messages.Cdma.AchOrigination.TagINCL_UZID_INCL();
                    tmp9.Decode(frame, cursor, context);
                    this.OptionalINCL_UZID_INCL = tmp9;
                }
                this.CH_IND = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
                this.SR_ID = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
                this.OTD_SUPPORTED = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                this.QPCH_SUPPORTED = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                this.ENHANCED_RC = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                this.FOR_RC_PREF = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5)));
                this.REV_RC_PREF = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5)));
                this.FCH_SUPPORTED = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                if ((this.FCH_SUPPORTED == 1))
                {
                    NORRIRA.Decoder.Messages.Cdma.AchOrigination.TagINCL_FCH_SUPPORTED tmp10 = new NORRIRA.Decoder.Messages.Cdma.AchOrigination.TagINCL_FCH_SUPPORTED();
                    tmp10.Decode(frame, cursor, context);
                    this.OptionalINCL_FCH_SUPPORTED = tmp10;
                }
                this.DCCH_SUPPORTED = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                if ((this.DCCH_SUPPORTED == 1))
                {
                    NORRIRA.Decoder.Messages.Cdma.AchOrigination.TagINCL_DCCH_SUPPORTED tmp11 = new NORRIRA.Decoder.Messages.Cdma.AchOrigination.TagINCL_DCCH_SUPPORTED();
                    tmp11.Decode(frame, cursor, context);
                    this.OptionalINCL_DCCH_SUPPORTED = tmp11;
                }
                if ((context.GetHistoricalValueOrDefault(NORRIRA.Decoder.Framework.DecoderHistoricalValueType.ProtocolRevisionInUse, 6) == 6))
                {
                    NORRIRA.Decoder.Messages.Cdma.AchOrigination.TagRev0 tmp12 = new NORRIRA.Decoder.Messages.Cdma.AchOrigination.TagRev0();
                    tmp12.Decode(frame, cursor, context);
                    this.OptionalRev0 = tmp12;
                }
                else
                {
                    if ((context.GetHistoricalValueOrDefault(NORRIRA.Decoder.Framework.DecoderHistoricalValueType.ProtocolRevisionInUse, 6) >= 7))
                    {
                        NORRIRA.Decoder.Messages.Cdma.AchOrigination.TagRevA tmp13 = new NORRIRA.Decoder.Messages.Cdma.AchOrigination.TagRevA();
                        tmp13.Decode(frame, cursor, context);
                        this.OptionalRevA = tmp13;
                    }
                }
            }
            finally
            {
                cursor.PopBitLimit();
            }
            NORRIRA.Decoder.Messages.Cdma.IeConditionalCrc30Bits tmp14 = new NORRIRA.Decoder.Messages.Cdma.IeConditionalCrc30Bits();
            tmp14.Decode(frame, cursor, context);
            this.CRC = tmp14;
        }
        
        [System.Serializable()]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagSERVICE_OPTION
        {
            
            private NORRIRA.Decoder.Messages.Cdma.IeServiceOptionNumber qz;
            
            public NORRIRA.Decoder.Messages.Cdma.IeServiceOptionNumber SO
            {
                get
                {
                    return this.qz;
                }
                internal set
                {
                    this.qz = value;
                }
            }
            
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                NORRIRA.Decoder.Messages.Cdma.IeServiceOptionNumber tmp0 = new NORRIRA.Decoder.Messages.Cdma.IeServiceOptionNumber();
                tmp0.Decode(frame, cursor, context);
                this.SO = tmp0;
            }
        }
        
        [System.Serializable()]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagSERVICE_OPTION_IMPLICIT_1
        {
            
            private NORRIRA.Decoder.Messages.Cdma.IeServiceOptionNumberImplicit ra;
            
            public NORRIRA.Decoder.Messages.Cdma.IeServiceOptionNumberImplicit implicitSO
            {
                get
                {
                    return this.ra;
                }
                internal set
                {
                    this.ra = value;
                }
            }
            
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                NORRIRA.Decoder.Messages.Cdma.IeServiceOptionNumberImplicit tmp0 = new NORRIRA.Decoder.Messages.Cdma.IeServiceOptionNumberImplicit();
                tmp0.Decode(frame, cursor, context);
                this.implicitSO = tmp0;
            }
        }
        
        [System.Serializable()]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagASCII_NUMTYPE_NUMPLAN
        {
            
            private byte rb;
            
            private byte rc;
            
            public byte NUMBER_TYPE
            {
                get
                {
                    return this.rb;
                }
                internal set
                {
                    this.rb = value;
                }
            }
            
            public byte NUMBER_PLAN
            {
                get
                {
                    return this.rc;
                }
                internal set
                {
                    this.rc = value;
                }
            }
            
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                this.NUMBER_TYPE = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
                this.NUMBER_PLAN = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
            }
        }
        
        [System.Serializable()]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagDTMF
        {
            
            private System.Collections.ObjectModel.ReadOnlyCollection<byte> m_dtmfDigits;
            
            public System.Collections.ObjectModel.ReadOnlyCollection<byte> DtmfDigits
            {
                get
                {
                    if ((this.m_dtmfDigits == null))
                    {
                        this.m_dtmfDigits = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
                    }
                    return this.m_dtmfDigits;
                }
                internal set
                {
                    this.m_dtmfDigits = value;
                }
            }
            
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context, byte NUM_FIELDS)
            {
                int tmp0;
                if (((long)(((ulong)(NUM_FIELDS))) > 256))
                {
                    tmp0 = 256;
                }
                else
                {
                    tmp0 = NUM_FIELDS;
                }
                System.Collections.Generic.List<byte> tmp1 = new System.Collections.Generic.List<byte>(tmp0);
                for (int i = 0; (i < 256); i++)
                {
                    if ((i >= NUM_FIELDS))
                    {
                        break;
                    }
                    tmp1.Add(((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4))));
                }
                this.DtmfDigits = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(tmp1);
            }
        }
        
        [System.Serializable()]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagASCII
        {
            
            private System.Collections.ObjectModel.ReadOnlyCollection<byte> m_asciiDigits;
            
            public System.Collections.ObjectModel.ReadOnlyCollection<byte> AsciiDigits
            {
                get
                {
                    if ((m_asciiDigits == null))
                    {
                        this.m_asciiDigits = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
                    }
                    return this.m_asciiDigits;
                }
                internal set
                {
                    this.m_asciiDigits = value;
                }
            }
            
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context, byte NUM_FIELDS)
            {
                int tmp0;
                if (((long)(((ulong)(NUM_FIELDS))) > 256))
                {
                    tmp0 = 256;
                }
                else
                {
                    tmp0 = NUM_FIELDS;
                }
                System.Collections.Generic.List<byte> tmp1 = new System.Collections.Generic.List<byte>(tmp0);
                for (int i = 0; (i < 256); i++)
                {
                    if ((i >= NUM_FIELDS))
                    {
                        break;
                    }
                    tmp1.Add(NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                }
                this.AsciiDigits = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(tmp1);
            }
        }
        
        [System.Serializable()]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagINCL_ENCRYPTION_SUPPORTED
        {
            
            private byte rd;
            
            public byte ENCRYPTION_SUPPORTED
            {
                get
                {
                    return this.rd;
                }
                internal set
                {
                    this.rd = value;
                }
            }
            
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                this.ENCRYPTION_SUPPORTED = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
            }
        }
        
        [System.Serializable()]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagINCL_UZID_INCL
        {
            
            private ushort re;
            
            public ushort UZID
            {
                get
                {
                    return this.re;
                }
                internal set
                {
                    this.re = value;
                }
            }
            
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                this.UZID = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            }
        }
        
        [System.Serializable()]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagINCL_FCH_SUPPORTED
        {
            
            private NORRIRA.Decoder.Messages.Cdma.IeFCH_TypeSpecificFields rf;
            
            public NORRIRA.Decoder.Messages.Cdma.IeFCH_TypeSpecificFields FCH_TypeSpecificFields
            {
                get
                {
                    return this.rf;
                }
                internal set
                {
                    this.rf = value;
                }
            }
            
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                NORRIRA.Decoder.Messages.Cdma.IeFCH_TypeSpecificFields tmp0 = new NORRIRA.Decoder.Messages.Cdma.IeFCH_TypeSpecificFields();
                tmp0.Decode(frame, cursor, context);
                this.FCH_TypeSpecificFields = tmp0;
            }
        }
        
        [System.Serializable()]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagINCL_DCCH_SUPPORTED
        {
            
            private NORRIRA.Decoder.Messages.Cdma.IeDCCH_CapabilityTypeSpecificFields rg;
            
            public NORRIRA.Decoder.Messages.Cdma.IeDCCH_CapabilityTypeSpecificFields DCCH_CapabilityTypeSpecificFields
            {
                get
                {
                    return this.rg;
                }
                internal set
                {
                    this.rg = value;
                }
            }
            
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                NORRIRA.Decoder.Messages.Cdma.IeDCCH_CapabilityTypeSpecificFields tmp0 = new NORRIRA.Decoder.Messages.Cdma.IeDCCH_CapabilityTypeSpecificFields();
                tmp0.Decode(frame, cursor, context);
                this.DCCH_CapabilityTypeSpecificFields = tmp0;
            }
        }
        
        [System.Serializable()]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagRev0
        {
            
            private byte rh;
            
            private byte ri;
            
            public byte RESERVED
            {
                get
                {
                    return this.rh;
                }
                internal set
                {
                    this.rh = value;
                }
            }
            
            public byte REV_FCH_GATING_REQ
            {
                get
                {
                    return this.ri;
                }
                internal set
                {
                    this.ri = value;
                }
            }
            
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                this.RESERVED = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                this.REV_FCH_GATING_REQ = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            }
        }
        
        [System.Serializable()]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagRevA
        {
            
            private byte rj;
            
            private NORRIRA.Decoder.Messages.Cdma.AchOrigination.TagRevA.TagINCL_GEO_LOC_INCL rk;
            
            private byte rl;
            
            private byte rm;
            
            private byte rn;
            
            private byte ro;
            
            private byte rp;
            
            private byte rq;
            
            private NORRIRA.Decoder.Messages.Cdma.AchOrigination.TagRevA.TagINCL_WLL_INCL rr;
            
            private byte rs;
            
            private NORRIRA.Decoder.Messages.Cdma.AchOrigination.TagRevA.TagINCL_GLOBAL_EMERGENCY_CALL rt;
            
            private byte ru;
            
            private NORRIRA.Decoder.Messages.Cdma.AchOrigination.TagRevA.TagINCL_QOS_PARMS_INCL rv;
            
            private byte rw;
            
            private NORRIRA.Decoder.Messages.Cdma.AchOrigination.TagRevA.TagINCL_ENC_INFO_INCL rx;
            
            private byte ry;
            
            private NORRIRA.Decoder.Messages.Cdma.AchOrigination.TagRevA.TagINCL_SYNC_ID_INCL rz;
            
            private byte sa;
            
            private NORRIRA.Decoder.Messages.Cdma.AchOrigination.TagRevA.TagINCL_PREV_SID_INCL sb;
            
            private byte sc;
            
            private NORRIRA.Decoder.Messages.Cdma.AchOrigination.TagRevA.TagINCL_PREV_NID_INCL sd;
            
            private byte se;
            
            private NORRIRA.Decoder.Messages.Cdma.AchOrigination.TagRevA.TagINCL_PREV_PZID_INCL sf;
            
            private byte sg;
            
            private NORRIRA.Decoder.Messages.Cdma.AchOrigination.TagRevA.TagINCL_SO_GROUP_NUM sh;
            
            public byte GEO_LOC_INCL
            {
                get
                {
                    return this.rj;
                }
                internal set
                {
                    this.rj = value;
                }
            }
            
            public NORRIRA.Decoder.Messages.Cdma.AchOrigination.TagRevA.TagINCL_GEO_LOC_INCL OptionalINCL_GEO_LOC_INCL
            {
                get
                {
                    return this.rk;
                }
                internal set
                {
                    this.rk = value;
                }
            }
            
            public byte REV_FCH_GATING_REQ
            {
                get
                {
                    return this.rl;
                }
                internal set
                {
                    this.rl = value;
                }
            }
            
            public byte ORIG_REASON
            {
                get
                {
                    return this.rm;
                }
                internal set
                {
                    this.rm = value;
                }
            }
            
            public byte ORIG_COUNT
            {
                get
                {
                    return this.rn;
                }
                internal set
                {
                    this.rn = value;
                }
            }
            
            public byte STS_SUPPORTED
            {
                get
                {
                    return this.ro;
                }
                internal set
                {
                    this.ro = value;
                }
            }
            
            public byte _3X_CCH_SUPPORTED
            {
                get
                {
                    return this.rp;
                }
                internal set
                {
                    this.rp = value;
                }
            }
            
            public byte WLL_INCL
            {
                get
                {
                    return this.rq;
                }
                internal set
                {
                    this.rq = value;
                }
            }
            
            public NORRIRA.Decoder.Messages.Cdma.AchOrigination.TagRevA.TagINCL_WLL_INCL OptionalINCL_WLL_INCL
            {
                get
                {
                    return this.rr;
                }
                internal set
                {
                    this.rr = value;
                }
            }
            
            public byte GLOBAL_EMERGENCY_CALL
            {
                get
                {
                    return this.rs;
                }
                internal set
                {
                    this.rs = value;
                }
            }
            
            public NORRIRA.Decoder.Messages.Cdma.AchOrigination.TagRevA.TagINCL_GLOBAL_EMERGENCY_CALL OptionalINCL_GLOBAL_EMERGENCY_CALL
            {
                get
                {
                    return this.rt;
                }
                internal set
                {
                    this.rt = value;
                }
            }
            
            public byte QOS_PARMS_INCL
            {
                get
                {
                    return this.ru;
                }
                internal set
                {
                    this.ru = value;
                }
            }
            
            public NORRIRA.Decoder.Messages.Cdma.AchOrigination.TagRevA.TagINCL_QOS_PARMS_INCL OptionalINCL_QOS_PARMS_INCL
            {
                get
                {
                    return this.rv;
                }
                internal set
                {
                    this.rv = value;
                }
            }
            
            public byte ENC_INFO_INCL
            {
                get
                {
                    return this.rw;
                }
                internal set
                {
                    this.rw = value;
                }
            }
            
            public NORRIRA.Decoder.Messages.Cdma.AchOrigination.TagRevA.TagINCL_ENC_INFO_INCL OptionalINCL_ENC_INFO_INCL
            {
                get
                {
                    return this.rx;
                }
                internal set
                {
                    this.rx = value;
                }
            }
            
            public byte SYNC_ID_INCL
            {
                get
                {
                    return this.ry;
                }
                internal set
                {
                    this.ry = value;
                }
            }
            
            public NORRIRA.Decoder.Messages.Cdma.AchOrigination.TagRevA.TagINCL_SYNC_ID_INCL OptionalINCL_SYNC_ID_INCL
            {
                get
                {
                    return this.rz;
                }
                internal set
                {
                    this.rz = value;
                }
            }
            
            public byte PREV_SID_INCL
            {
                get
                {
                    return this.sa;
                }
                internal set
                {
                    this.sa = value;
                }
            }
            
            public NORRIRA.Decoder.Messages.Cdma.AchOrigination.TagRevA.TagINCL_PREV_SID_INCL OptionalINCL_PREV_SID_INCL
            {
                get
                {
                    return this.sb;
                }
                internal set
                {
                    this.sb = value;
                }
            }
            
            public byte PREV_NID_INCL
            {
                get
                {
                    return this.sc;
                }
                internal set
                {
                    this.sc = value;
                }
            }
            
            public NORRIRA.Decoder.Messages.Cdma.AchOrigination.TagRevA.TagINCL_PREV_NID_INCL OptionalINCL_PREV_NID_INCL
            {
                get
                {
                    return this.sd;
                }
                internal set
                {
                    this.sd = value;
                }
            }
            
            public byte PREV_PZID_INCL
            {
                get
                {
                    return this.se;
                }
                internal set
                {
                    this.se = value;
                }
            }
            
            public NORRIRA.Decoder.Messages.Cdma.AchOrigination.TagRevA.TagINCL_PREV_PZID_INCL OptionalINCL_PREV_PZID_INCL
            {
                get
                {
                    return this.sf;
                }
                internal set
                {
                    this.sf = value;
                }
            }
            
            public byte SO_BITMAP_IND
            {
                get
                {
                    return this.sg;
                }
                internal set
                {
                    this.sg = value;
                }
            }
            
            public NORRIRA.Decoder.Messages.Cdma.AchOrigination.TagRevA.TagINCL_SO_GROUP_NUM OptionalINCL_SO_GROUP_NUM
            {
                get
                {
                    return this.sh;
                }
                internal set
                {
                    this.sh = value;
                }
            }
            
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                this.GEO_LOC_INCL = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                if ((this.GEO_LOC_INCL == 1))
                {
                    NORRIRA.Decoder.Messages.Cdma.AchOrigination.TagRevA.TagINCL_GEO_LOC_INCL tmp0 = new NORRIRA.Decoder.Messages.Cdma.AchOrigination.TagRevA.TagINCL_GEO_LOC_INCL();
                    tmp0.Decode(frame, cursor, context);
                    this.OptionalINCL_GEO_LOC_INCL = tmp0;
                }
                this.REV_FCH_GATING_REQ = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                this.ORIG_REASON = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                this.ORIG_COUNT = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
                this.STS_SUPPORTED = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                this._3X_CCH_SUPPORTED = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                this.WLL_INCL = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                if ((this.WLL_INCL == 1))
                {
                    NORRIRA.Decoder.Messages.Cdma.AchOrigination.TagRevA.TagINCL_WLL_INCL tmp1 = new NORRIRA.Decoder.Messages.Cdma.AchOrigination.TagRevA.TagINCL_WLL_INCL();
                    tmp1.Decode(frame, cursor, context);
                    this.OptionalINCL_WLL_INCL = tmp1;
                }
                this.GLOBAL_EMERGENCY_CALL = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                if ((this.GLOBAL_EMERGENCY_CALL == 1))
                {
                    NORRIRA.Decoder.Messages.Cdma.AchOrigination.TagRevA.TagINCL_GLOBAL_EMERGENCY_CALL tmp2 = new NORRIRA.Decoder.Messages.Cdma.AchOrigination.TagRevA.TagINCL_GLOBAL_EMERGENCY_CALL();
                    tmp2.Decode(frame, cursor, context);
                    this.OptionalINCL_GLOBAL_EMERGENCY_CALL = tmp2;
                }
                this.QOS_PARMS_INCL = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                if ((this.QOS_PARMS_INCL == 1))
                {
                    NORRIRA.Decoder.Messages.Cdma.AchOrigination.TagRevA.TagINCL_QOS_PARMS_INCL tmp3 = new NORRIRA.Decoder.Messages.Cdma.AchOrigination.TagRevA.TagINCL_QOS_PARMS_INCL();
                    tmp3.Decode(frame, cursor, context);
                    this.OptionalINCL_QOS_PARMS_INCL = tmp3;
                }
                this.ENC_INFO_INCL = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                if ((this.ENC_INFO_INCL == 1))
                {
                    NORRIRA.Decoder.Messages.Cdma.AchOrigination.TagRevA.TagINCL_ENC_INFO_INCL tmp4 = new NORRIRA.Decoder.Messages.Cdma.AchOrigination.TagRevA.TagINCL_ENC_INFO_INCL();
                    tmp4.Decode(frame, cursor, context);
                    this.OptionalINCL_ENC_INFO_INCL = tmp4;
                }
                this.SYNC_ID_INCL = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                if ((this.SYNC_ID_INCL == 1))
                {
                    NORRIRA.Decoder.Messages.Cdma.AchOrigination.TagRevA.TagINCL_SYNC_ID_INCL tmp5 = new NORRIRA.Decoder.Messages.Cdma.AchOrigination.TagRevA.TagINCL_SYNC_ID_INCL();
                    tmp5.Decode(frame, cursor, context);
                    this.OptionalINCL_SYNC_ID_INCL = tmp5;
                }
                this.PREV_SID_INCL = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                if ((this.PREV_SID_INCL == 1))
                {
                    NORRIRA.Decoder.Messages.Cdma.AchOrigination.TagRevA.TagINCL_PREV_SID_INCL tmp6 = new NORRIRA.Decoder.Messages.Cdma.AchOrigination.TagRevA.TagINCL_PREV_SID_INCL();
                    tmp6.Decode(frame, cursor, context);
                    this.OptionalINCL_PREV_SID_INCL = tmp6;
                }
                this.PREV_NID_INCL = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                if ((this.PREV_NID_INCL == 1))
                {
                    NORRIRA.Decoder.Messages.Cdma.AchOrigination.TagRevA.TagINCL_PREV_NID_INCL tmp7 = new NORRIRA.Decoder.Messages.Cdma.AchOrigination.TagRevA.TagINCL_PREV_NID_INCL();
                    tmp7.Decode(frame, cursor, context);
                    this.OptionalINCL_PREV_NID_INCL = tmp7;
                }
                this.PREV_PZID_INCL = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                if ((this.PREV_PZID_INCL == 1))
                {
                    NORRIRA.Decoder.Messages.Cdma.AchOrigination.TagRevA.TagINCL_PREV_PZID_INCL tmp8 = new NORRIRA.Decoder.Messages.Cdma.AchOrigination.TagRevA.TagINCL_PREV_PZID_INCL();
                    tmp8.Decode(frame, cursor, context);
                    this.OptionalINCL_PREV_PZID_INCL = tmp8;
                }
                this.SO_BITMAP_IND = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
                if ((this.SO_BITMAP_IND > 0))
                {
                    NORRIRA.Decoder.Messages.Cdma.AchOrigination.TagRevA.TagINCL_SO_GROUP_NUM tmp9 = new NORRIRA.Decoder.Messages.Cdma.AchOrigination.TagRevA.TagINCL_SO_GROUP_NUM();
                    tmp9.Decode(frame, cursor, context, this.SO_BITMAP_IND);
                    this.OptionalINCL_SO_GROUP_NUM = tmp9;
                }
            }
            
            [System.Serializable()]
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagINCL_GEO_LOC_INCL
            {
                
                private byte si;
                
                public byte GEO_LOC_TYPE
                {
                    get
                    {
                        return this.si;
                    }
                    internal set
                    {
                        this.si = value;
                    }
                }
                
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                {
                    this.GEO_LOC_TYPE = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
                }
            }
            
            [System.Serializable()]
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagINCL_WLL_INCL
            {
                
                private byte sj;
                
                public byte WLL_DEVICE_TYPE
                {
                    get
                    {
                        return this.sj;
                    }
                    internal set
                    {
                        this.sj = value;
                    }
                }
                
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                {
                    this.WLL_DEVICE_TYPE = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
                }
            }
            
            [System.Serializable()]
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagINCL_GLOBAL_EMERGENCY_CALL
            {
                
                private byte sk;
                
                public byte MS_INIT_POS_LOC_IND
                {
                    get
                    {
                        return this.sk;
                    }
                    internal set
                    {
                        this.sk = value;
                    }
                }
                
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                {
                    this.MS_INIT_POS_LOC_IND = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                }
            }
            
            [System.Serializable()]
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagINCL_QOS_PARMS_INCL
            {
                
                private byte sl;
                
                private NORRIRA.Decoder.Messages.Cdma.AchOrigination.TagRevA.TagINCL_QOS_PARMS_INCL.TagINCL_QOS_PARMS_LEN sm;
                
                public byte QOS_PARMS_LEN
                {
                    get
                    {
                        return this.sl;
                    }
                    internal set
                    {
                        this.sl = value;
                    }
                }
                
                public NORRIRA.Decoder.Messages.Cdma.AchOrigination.TagRevA.TagINCL_QOS_PARMS_INCL.TagINCL_QOS_PARMS_LEN OptionalINCL_QOS_PARMS_LEN
                {
                    get
                    {
                        return this.sm;
                    }
                    internal set
                    {
                        this.sm = value;
                    }
                }
                
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                {
                    this.QOS_PARMS_LEN = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5)));
                    if ((this.QOS_PARMS_LEN == 1))
                    {
                        NORRIRA.Decoder.Messages.Cdma.AchOrigination.TagRevA.TagINCL_QOS_PARMS_INCL.TagINCL_QOS_PARMS_LEN tmp0 = new NORRIRA.Decoder.Messages.Cdma.AchOrigination.TagRevA.TagINCL_QOS_PARMS_INCL.TagINCL_QOS_PARMS_LEN();
                        tmp0.Decode(frame, cursor, context);
                        this.OptionalINCL_QOS_PARMS_LEN = tmp0;
                    }
                }
                
                [System.Serializable()]
                [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class TagINCL_QOS_PARMS_LEN
                {
                    
                    private byte sn;
                    
                    public byte QOS_PARMS
                    {
                        get
                        {
                            return this.sn;
                        }
                        internal set
                        {
                            this.sn = value;
                        }
                    }
                    
                    public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                    {
                        this.QOS_PARMS = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                    }
                }
            }
            
            [System.Serializable()]
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagINCL_ENC_INFO_INCL
            {
                
                private NORRIRA.Decoder.Messages.Cdma.IeSIG_ENCRYPT_SUP so;
                
                private byte sp;
                
                private byte sq;
                
                private NORRIRA.Decoder.Messages.Cdma.AchOrigination.TagRevA.TagINCL_ENC_INFO_INCL.TagINCL_ENC_SEQC_H sr;
                
                private byte ss;
                
                private NORRIRA.Decoder.Messages.Cdma.IeUI_ENCRYPT_SUP st;
                
                public NORRIRA.Decoder.Messages.Cdma.IeSIG_ENCRYPT_SUP SIG_ENCRYPT_SUP
                {
                    get
                    {
                        return this.so;
                    }
                    internal set
                    {
                        this.so = value;
                    }
                }
                
                public byte D_SIG_ENCRYPT_REQ
                {
                    get
                    {
                        return this.sp;
                    }
                    internal set
                    {
                        this.sp = value;
                    }
                }
                
                public byte C_SIG_ENCRYPT_REQ
                {
                    get
                    {
                        return this.sq;
                    }
                    internal set
                    {
                        this.sq = value;
                    }
                }
                
                public NORRIRA.Decoder.Messages.Cdma.AchOrigination.TagRevA.TagINCL_ENC_INFO_INCL.TagINCL_ENC_SEQC_H OptionalINCL_ENC_SEQC_H
                {
                    get
                    {
                        return this.sr;
                    }
                    internal set
                    {
                        this.sr = value;
                    }
                }
                
                public byte UI_ENCRYPT_REQ
                {
                    get
                    {
                        return this.ss;
                    }
                    internal set
                    {
                        this.ss = value;
                    }
                }
                
                public NORRIRA.Decoder.Messages.Cdma.IeUI_ENCRYPT_SUP UI_ENCRYPT_SUP
                {
                    get
                    {
                        return this.st;
                    }
                    internal set
                    {
                        this.st = value;
                    }
                }
                
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                {
                    NORRIRA.Decoder.Messages.Cdma.IeSIG_ENCRYPT_SUP tmp0 = new NORRIRA.Decoder.Messages.Cdma.IeSIG_ENCRYPT_SUP();
                    tmp0.Decode(frame, cursor, context);
                    this.SIG_ENCRYPT_SUP = tmp0;
                    this.D_SIG_ENCRYPT_REQ = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                    this.C_SIG_ENCRYPT_REQ = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                    if (((this.SIG_ENCRYPT_SUP.ECMEA == 1) 
                                || (this.SIG_ENCRYPT_SUP.REA == 1)))
                    {
                        NORRIRA.Decoder.Messages.Cdma.AchOrigination.TagRevA.TagINCL_ENC_INFO_INCL.TagINCL_ENC_SEQC_H tmp1 = new NORRIRA.Decoder.Messages.Cdma.AchOrigination.TagRevA.TagINCL_ENC_INFO_INCL.TagINCL_ENC_SEQC_H();
                        tmp1.Decode(frame, cursor, context);
                        this.OptionalINCL_ENC_SEQC_H = tmp1;
                    }
                    this.UI_ENCRYPT_REQ = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                    NORRIRA.Decoder.Messages.Cdma.IeUI_ENCRYPT_SUP tmp2 = new NORRIRA.Decoder.Messages.Cdma.IeUI_ENCRYPT_SUP();
                    tmp2.Decode(frame, cursor, context);
                    this.UI_ENCRYPT_SUP = tmp2;
                }
                
                [System.Serializable()]
                [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class TagINCL_ENC_SEQC_H
                {
                    
                    private uint su;
                    
                    private byte sv;
                    
                    public uint ENC_SEQC_H
                    {
                        get
                        {
                            return this.su;
                        }
                        internal set
                        {
                            this.su = value;
                        }
                    }
                    
                    public byte ENC_SEQ_H_SIG
                    {
                        get
                        {
                            return this.sv;
                        }
                        internal set
                        {
                            this.sv = value;
                        }
                    }
                    
                    public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                    {
                        this.ENC_SEQC_H = NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 24);
                        this.ENC_SEQ_H_SIG = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                    }
                }
            }
            
            [System.Serializable()]
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagINCL_SYNC_ID_INCL
            {
                
                private System.Collections.ObjectModel.ReadOnlyCollection<byte> m_sYNC_ID_LEN_ARRAY;
                
                private byte sw;
                
                public byte SYNC_ID_LEN
                {
                    get
                    {
                        return this.sw;
                    }
                    internal set
                    {
                        this.sw = value;
                    }
                }
                
                public System.Collections.ObjectModel.ReadOnlyCollection<byte> SYNC_ID_LEN_ARRAY
                {
                    get
                    {
                        if ((this.m_sYNC_ID_LEN_ARRAY == null))
                        {
                            this.m_sYNC_ID_LEN_ARRAY = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
                        }
                        return this.m_sYNC_ID_LEN_ARRAY;
                    }
                    internal set
                    {
                        this.m_sYNC_ID_LEN_ARRAY = value;
                    }
                }
                
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                {
                    this.SYNC_ID_LEN = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
                    int tmp0;
                    if (((long)(((ulong)(this.SYNC_ID_LEN))) > 16))
                    {
                        tmp0 = 16;
                    }
                    else
                    {
                        tmp0 = this.SYNC_ID_LEN;
                    }
                    System.Collections.Generic.List<byte> tmp1 = new System.Collections.Generic.List<byte>(tmp0);
                    for (int i = 0; (i < 16); i++)
                    {
                        if ((i >= this.SYNC_ID_LEN))
                        {
                            break;
                        }
                        tmp1.Add(NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                    }
                    this.SYNC_ID_LEN_ARRAY = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(tmp1);
                }
            }
            
            [System.Serializable()]
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagINCL_PREV_SID_INCL
            {
                
                private ushort sx;
                
                public ushort PREV_SID
                {
                    get
                    {
                        return this.sx;
                    }
                    internal set
                    {
                        this.sx = value;
                    }
                }
                
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                {
                    this.PREV_SID = ((ushort)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 15)));
                }
            }
            
            [System.Serializable()]
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagINCL_PREV_NID_INCL
            {
                
                private ushort sy;
                
                public ushort PREV_NID
                {
                    get
                    {
                        return this.sy;
                    }
                    internal set
                    {
                        this.sy = value;
                    }
                }
                
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                {
                    this.PREV_NID = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                }
            }
            
            [System.Serializable()]
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagINCL_PREV_PZID_INCL
            {
                
                private byte sz;
                
                public byte PREV_PZID
                {
                    get
                    {
                        return this.sz;
                    }
                    internal set
                    {
                        this.sz = value;
                    }
                }
                
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                {
                    this.PREV_PZID = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                }
            }
            
            [System.Serializable()]
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagINCL_SO_GROUP_NUM
            {
                
                private System.Collections.ObjectModel.ReadOnlyCollection<byte> m_sO_BITMAP_IND_ARRAY;
                
                private byte ta;
                
                public byte SO_GROUP_NUM
                {
                    get
                    {
                        return this.ta;
                    }
                    internal set
                    {
                        this.ta = value;
                    }
                }
                
                public System.Collections.ObjectModel.ReadOnlyCollection<byte> SO_BITMAP_IND_ARRAY
                {
                    get
                    {
                        if ((this.m_sO_BITMAP_IND_ARRAY == null))
                        {
                            this.m_sO_BITMAP_IND_ARRAY = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
                        }
                        return this.m_sO_BITMAP_IND_ARRAY;
                    }
                    internal set
                    {
                        this.m_sO_BITMAP_IND_ARRAY = value;
                    }
                }
                
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context, byte SO_BITMAP_IND)
                {
                    this.SO_GROUP_NUM = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5)));
                    int tmp0;
                    if (((long)(((ulong)(SO_BITMAP_IND))) > 4))
                    {
                        tmp0 = 4;
                    }
                    else
                    {
                        tmp0 = SO_BITMAP_IND;
                    }
                    System.Collections.Generic.List<byte> tmp1 = new System.Collections.Generic.List<byte>(tmp0);
                    for (int i = 0; (i < 4); i++)
                    {
                        if ((i >= SO_BITMAP_IND))
                        {
                            break;
                        }
                        tmp1.Add(((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4))));
                    }
                    this.SO_BITMAP_IND_ARRAY = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(tmp1);
                }
            }
        }
    }
}
