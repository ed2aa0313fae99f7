namespace NORRIRA.Decoder.Messages.Cdma
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    /// <summary>
    /// Information element ASSIGN_MODE_000.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeASSIGN_MODE_000
    {
        
        private byte dmg;
        
        private byte dmh;
        
        private byte dmi;
        
        private byte dmj;
        
        private byte dmk;
        
        private byte dml;
        
        private byte dmm;
        
        private byte dmn;
        
        private TagINCL_FREQ_INCL dmo;
        
        private ReadOnlyCollection<ACTIVE_SET_ARRAYElement> m_aCTIVE_SET_ARRAY;
        
        private byte dmp;
        
        private byte dmq;
        
        private byte dmr;
        
        private byte dms;
        
        private byte dmt;
        
        private IeFrameRateError dmu;
        
        private byte dmv;
        
        private byte dmw;
        
        private byte dmx;
        
        private TagREV_FCH_GATING_MODE_DATA dmy;
        
        private TagRevA dmz;
        
        public byte FREQ_INCL
        {
            get
            {
                return this.dmg;
            }
            internal set
            {
                this.dmg = value;
            }
        }
        
        public byte DEFAULT_CONFIG
        {
            get
            {
                return this.dmh;
            }
            internal set
            {
                this.dmh = value;
            }
        }
        
        public byte BYPASS_ALERT_ANSWER
        {
            get
            {
                return this.dmi;
            }
            internal set
            {
                this.dmi = value;
            }
        }
        
        /// <remarks>
        /// Reserved
        /// </remarks>
        public byte RESERVED
        {
            get
            {
                return this.dmj;
            }
            internal set
            {
                this.dmj = value;
            }
        }
        
        public byte NUM_PILOTS
        {
            get
            {
                return this.dmk;
            }
            internal set
            {
                this.dmk = value;
            }
        }
        
        public byte GRANTED_MODE
        {
            get
            {
                return this.dml;
            }
            internal set
            {
                this.dml = value;
            }
        }
        
        public byte FRAME_OFFSET
        {
            get
            {
                return this.dmm;
            }
            internal set
            {
                this.dmm = value;
            }
        }
        
        public byte ENCRYPT_MODE
        {
            get
            {
                return this.dmn;
            }
            internal set
            {
                this.dmn = value;
            }
        }
        
        public TagINCL_FREQ_INCL OptionalINCL_FREQ_INCL
        {
            get
            {
                return this.dmo;
            }
            internal set
            {
                this.dmo = value;
            }
        }
        
        public ReadOnlyCollection<ACTIVE_SET_ARRAYElement> ACTIVE_SET_ARRAY
        {
            get
            {
                if (m_aCTIVE_SET_ARRAY == null)
                {
                    m_aCTIVE_SET_ARRAY = new ReadOnlyCollection<ACTIVE_SET_ARRAYElement>(new List<ACTIVE_SET_ARRAYElement>());
                }
                return m_aCTIVE_SET_ARRAY;
            }
            internal set
            {
                m_aCTIVE_SET_ARRAY = value;
            }
        }
        
        public byte FOR_FCH_RC
        {
            get
            {
                return this.dmp;
            }
            internal set
            {
                this.dmp = value;
            }
        }
        
        public byte REV_FCH_RC
        {
            get
            {
                return this.dmq;
            }
            internal set
            {
                this.dmq = value;
            }
        }
        
        public byte FPC_FCH_INIT_SETPT
        {
            get
            {
                return this.dmr;
            }
            internal set
            {
                this.dmr = value;
            }
        }
        
        public byte FPC_SUBCHAN_GAIN
        {
            get
            {
                return this.dms;
            }
            internal set
            {
                this.dms = value;
            }
        }
        
        public byte RLGAIN_ADJ
        {
            get
            {
                return this.dmt;
            }
            internal set
            {
                this.dmt = value;
            }
        }
        
        public IeFrameRateError FPC_FCH_FER
        {
            get
            {
                return this.dmu;
            }
            internal set
            {
                this.dmu = value;
            }
        }
        
        public byte FPC_FCH_MIN_SETPT
        {
            get
            {
                return this.dmv;
            }
            internal set
            {
                this.dmv = value;
            }
        }
        
        public byte FPC_FCH_MAX_SETPT
        {
            get
            {
                return this.dmw;
            }
            internal set
            {
                this.dmw = value;
            }
        }
        
        public byte REV_FCH_GATING_MODE
        {
            get
            {
                return this.dmx;
            }
            internal set
            {
                this.dmx = value;
            }
        }
        
        public TagREV_FCH_GATING_MODE_DATA OptionalREV_FCH_GATING_MODE_DATA
        {
            get
            {
                return this.dmy;
            }
            internal set
            {
                this.dmy = value;
            }
        }
        
        public TagRevA OptionalRevA
        {
            get
            {
                return this.dmz;
            }
            internal set
            {
                this.dmz = value;
            }
        }
        
        /// <summary>
        /// Decode the information element.
        /// </summary>
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            FREQ_INCL = ((System.Byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            DEFAULT_CONFIG = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
            BYPASS_ALERT_ANSWER = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            RESERVED = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            NUM_PILOTS = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
            GRANTED_MODE = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
            FRAME_OFFSET = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
            ENCRYPT_MODE = ((System.Byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
            if ((this.FREQ_INCL == 1))
            {
                TagINCL_FREQ_INCL optionalINCLFREQINCL = new TagINCL_FREQ_INCL();
                optionalINCLFREQINCL.Decode(frame, cursor, context);
                this.OptionalINCL_FREQ_INCL = optionalINCLFREQINCL;
            }
            int num = 9;
            if ((this.NUM_PILOTS + 1) <= 9L)
            {
                num = this.NUM_PILOTS + 1;
            }
            List<ACTIVE_SET_ARRAYElement> listActiveSetArray = new List<ACTIVE_SET_ARRAYElement>(num);
            for (int i = 0; ((i < 9) && (i < (this.NUM_PILOTS + 1))); i = (i + 1))
            {
                ACTIVE_SET_ARRAYElement activeSetArray = new ACTIVE_SET_ARRAYElement();
                activeSetArray.Decode(frame, cursor, context);
                listActiveSetArray.Add(activeSetArray);
            }
            this.ACTIVE_SET_ARRAY = new ReadOnlyCollection<ACTIVE_SET_ARRAYElement>(listActiveSetArray);
            FOR_FCH_RC = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5)));
            REV_FCH_RC = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5)));
            FPC_FCH_INIT_SETPT = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            FPC_SUBCHAN_GAIN = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5)));
            RLGAIN_ADJ = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
            IeFrameRateError fpcFchFer = new IeFrameRateError();
            fpcFchFer.Decode(frame, cursor, context);
            FPC_FCH_FER = fpcFchFer;
            FPC_FCH_MIN_SETPT = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            FPC_FCH_MAX_SETPT = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            REV_FCH_GATING_MODE = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            if ((this.REV_FCH_GATING_MODE == 1))
            {
                TagREV_FCH_GATING_MODE_DATA optionalREVFCHGATINGMODEDATA = new TagREV_FCH_GATING_MODE_DATA();
                optionalREVFCHGATINGMODEDATA.Decode(frame, cursor, context);
                this.OptionalREV_FCH_GATING_MODE_DATA = optionalREVFCHGATINGMODEDATA;
            }
            if ((context.GetHistoricalValueOrDefault(NORRIRA.Decoder.Framework.DecoderHistoricalValueType.ProtocolRevisionInUse, 6) >= 7))
            {
                TagRevA optionalRevA = new TagRevA();
                optionalRevA.Decode(frame, cursor, context, ENCRYPT_MODE);
                this.OptionalRevA = optionalRevA;
            }
        }
        
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagINCL_FREQ_INCL
        {
            
            private byte dna;
            
            private ushort dnb;
            
            public byte BAND_CLASS
            {
                get
                {
                    return this.dna;
                }
                internal set
                {
                    this.dna = value;
                }
            }
            
            public ushort CDMA_FREQ
            {
                get
                {
                    return this.dnb;
                }
                internal set
                {
                    this.dnb = value;
                }
            }
            
            /// <summary>
            /// Decode the contained element.
            /// </summary>
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                BAND_CLASS = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5)));
                CDMA_FREQ = ((ushort)(DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11)));
            }
            
            public TagINCL_FREQ_INCL()
            {
                
            }
        }
        
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class ACTIVE_SET_ARRAYElement
        {
            
            private ushort dnc;
            
            private byte dnd;
            
            private byte dne;
            
            public ushort PILOT_PN
            {
                get
                {
                    return this.dnc;
                }
                internal set
                {
                    this.dnc = value;
                }
            }
            
            public byte PWR_COMB_IND
            {
                get
                {
                    return this.dnd;
                }
                internal set
                {
                    this.dnd = value;
                }
            }
            
            public byte CODE_CHAN
            {
                get
                {
                    return this.dne;
                }
                internal set
                {
                    this.dne = value;
                }
            }
            
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                PILOT_PN = ((ushort)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9)));
                PWR_COMB_IND = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                CODE_CHAN = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
        }
        
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagREV_FCH_GATING_MODE_DATA
        {
            
            private byte dnf;
            
            private TagREV_PWR_CNTL_DELAY_INCL_DATA dng;
            
            public byte REV_PWR_CNTL_DELAY_INCL
            {
                get
                {
                    return this.dnf;
                }
                internal set
                {
                    this.dnf = value;
                }
            }
            
            public TagREV_PWR_CNTL_DELAY_INCL_DATA OptionalREV_PWR_CNTL_DELAY_INCL_DATA
            {
                get
                {
                    return this.dng;
                }
                internal set
                {
                    this.dng = value;
                }
            }
            
            /// <summary>
            /// Decode the contained element.
            /// </summary>
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                REV_PWR_CNTL_DELAY_INCL = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                if ((this.REV_PWR_CNTL_DELAY_INCL == 1))
                {
                    TagREV_PWR_CNTL_DELAY_INCL_DATA optionalREVPWRCNTLDELAYINCLDATA = new TagREV_PWR_CNTL_DELAY_INCL_DATA();
                    optionalREVPWRCNTLDELAYINCLDATA.Decode(frame, cursor, context);
                    this.OptionalREV_PWR_CNTL_DELAY_INCL_DATA = optionalREVPWRCNTLDELAYINCLDATA;
                }
            }
            
            public TagREV_FCH_GATING_MODE_DATA()
            {
                
            }
            
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable]
            public class TagREV_PWR_CNTL_DELAY_INCL_DATA
            {
                
                private byte dnh;
                
                public byte REV_PWR_CNTL_DELAY
                {
                    get
                    {
                        return this.dnh;
                    }
                    internal set
                    {
                        this.dnh = value;
                    }
                }
                
                /// <summary>
                /// Decode the contained element.
                /// </summary>
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                {
                    REV_PWR_CNTL_DELAY = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
                }
                
                public TagREV_PWR_CNTL_DELAY_INCL_DATA()
                {
                    
                }
            }
        }
        
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagRevA
        {
            
            private TagINCL_D_SIG_ENCRYPT_MODE dni;
            
            private TagINCL_ENC_KEY_SIZE dnj;
            
            private byte dnk;
            
            private TagINCL_C_SIG_ENCRYPT_MODE dnl;
            
            private IeSkipUntilOctetBoundary dnm;
            
            public TagINCL_D_SIG_ENCRYPT_MODE OptionalINCL_D_SIG_ENCRYPT_MODE
            {
                get
                {
                    return this.dni;
                }
                internal set
                {
                    this.dni = value;
                }
            }
            
            public TagINCL_ENC_KEY_SIZE OptionalINCL_ENC_KEY_SIZE
            {
                get
                {
                    return this.dnj;
                }
                internal set
                {
                    this.dnj = value;
                }
            }
            
            public byte C_SIG_ENCRYPT_MODE_INCL
            {
                get
                {
                    return this.dnk;
                }
                internal set
                {
                    this.dnk = value;
                }
            }
            
            public TagINCL_C_SIG_ENCRYPT_MODE OptionalINCL_C_SIG_ENCRYPT_MODE
            {
                get
                {
                    return this.dnl;
                }
                internal set
                {
                    this.dnl = value;
                }
            }
            
            public IeSkipUntilOctetBoundary RESERVED_2
            {
                get
                {
                    return this.dnm;
                }
                internal set
                {
                    this.dnm = value;
                }
            }
            
            /// <summary>
            /// Decode the contained element.
            /// </summary>
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context, byte ENCRYPT_MODE)
            {
                if ((ENCRYPT_MODE == 3))
                {
                    TagINCL_D_SIG_ENCRYPT_MODE optionalINCLDSIGENCRYPTMODE = new TagINCL_D_SIG_ENCRYPT_MODE();
                    optionalINCLDSIGENCRYPTMODE.Decode(frame, cursor, context);
                    this.OptionalINCL_D_SIG_ENCRYPT_MODE = optionalINCLDSIGENCRYPTMODE;
                }
                if (((ENCRYPT_MODE == 3) || (ENCRYPT_MODE == 2)))
                {
                    TagINCL_ENC_KEY_SIZE optionalINCLENCKEYSIZE = new TagINCL_ENC_KEY_SIZE();
                    optionalINCLENCKEYSIZE.Decode(frame, cursor, context);
                    this.OptionalINCL_ENC_KEY_SIZE = optionalINCLENCKEYSIZE;
                }
                C_SIG_ENCRYPT_MODE_INCL = ((System.Byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                if ((this.C_SIG_ENCRYPT_MODE_INCL == 1))
                {
                    TagINCL_C_SIG_ENCRYPT_MODE optionalINCLCSIGENCRYPTMODE = new TagINCL_C_SIG_ENCRYPT_MODE();
                    optionalINCLCSIGENCRYPTMODE.Decode(frame, cursor, context);
                    this.OptionalINCL_C_SIG_ENCRYPT_MODE = optionalINCLCSIGENCRYPTMODE;
                }
                IeSkipUntilOctetBoundary reserved2 = new IeSkipUntilOctetBoundary();
                reserved2.Decode(frame, cursor, context);
                this.RESERVED_2 = reserved2;
            }
            
            public TagRevA()
            {
                
            }
            
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable]
            public class TagINCL_D_SIG_ENCRYPT_MODE
            {
                
                private byte dnn;
                
                public byte D_SIG_ENCRYPT_MODE
                {
                    get
                    {
                        return this.dnn;
                    }
                    internal set
                    {
                        this.dnn = value;
                    }
                }
                
                /// <summary>
                /// Decode the contained element.
                /// </summary>
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                {
                    D_SIG_ENCRYPT_MODE = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
                }
                
                public TagINCL_D_SIG_ENCRYPT_MODE()
                {
                    
                }
            }
            
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable]
            public class TagINCL_ENC_KEY_SIZE
            {
                
                private byte dno;
                
                public byte ENC_KEY_SIZE
                {
                    get
                    {
                        return this.dno;
                    }
                    internal set
                    {
                        this.dno = value;
                    }
                }
                
                /// <summary>
                /// Decode the contained element.
                /// </summary>
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                {
                    this.ENC_KEY_SIZE = ((System.Byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
                }
                
                public TagINCL_ENC_KEY_SIZE()
                {
                    
                }
            }
            
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable]
            public class TagINCL_C_SIG_ENCRYPT_MODE
            {
                
                private byte dnp;
                
                public byte C_SIG_ENCRYPT_MODE
                {
                    get
                    {
                        return this.dnp;
                    }
                    internal set
                    {
                        this.dnp = value;
                    }
                }
                
                /// <summary>
                /// Decode the contained element.
                /// </summary>
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                {
                    this.C_SIG_ENCRYPT_MODE = ((System.Byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
                }
                
                public TagINCL_C_SIG_ENCRYPT_MODE()
                {
                    
                }
            }
        }
    }
}
