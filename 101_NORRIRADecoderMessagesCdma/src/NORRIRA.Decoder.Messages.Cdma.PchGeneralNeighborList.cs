#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.Cdma
{
    using System;
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
	using System.Collections.ObjectModel;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.CodeDom.Compiler;
	
    
    [System.SerializableAttribute()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("General Neighbor List")]
    [MessageAttribute(MessageIdentity.C2kRrmGeneralNeighborList)]
    [ParentMessageAttribute(22, typeof(NORRIRA.Decoder.Messages.Cdma.Layer3PchMessage))]
    public class PchGeneralNeighborList : NORRIRA.Decoder.Messages.Cdma.Layer3PchMessage
    {
        
        private ReadOnlyCollection<NEIGHBOR_ARRAYElement> m_nEIGHBOR_ARRAY;
        private ReadOnlyCollection<ANALOG_NEIGHBOR_ARRAYElement> m_aNALOG_NEIGHBOR_ARRAY;
        private ReadOnlyCollection<ADD_PILOT_REC_ARRAYElement> m_aDD_PILOT_REC_ARRAY;
        
        private System.UInt16 m_pILOT_PN;
        
        private System.Byte m_cONFIG_MSG_SEQ;
        
        private System.Byte m_pILOT_INC;
        
        private System.Byte m_nGHBR_SRCH_MODE;
        
        private System.Byte m_nGHBR_CONFIG_PN_INCL;
        
        private System.Byte m_fREQ_FIELDS_INCL;
        
        private System.Byte m_uSE_TIMING;
        
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [SerializableAttribute()]
        public class TagINCL_USE_TIMING
        {
            
            private System.Byte m_gLOBAL_TIMING_INCL;

            private System.Byte m_gLOBAL_TX_DURATION;

            private System.Byte m_gLOBAL_TX_PERIOD;
            
            public System.Byte GLOBAL_TIMING_INCL
            {
                get
                {
                    return this.m_gLOBAL_TIMING_INCL;
                }
                internal set
                {
                    this.m_gLOBAL_TIMING_INCL = value;
                }
            }
            

            public System.Byte GLOBAL_TX_DURATION
            {
                get
                {
                    return this.m_gLOBAL_TX_DURATION;
                }
                internal set
                {
                    this.m_gLOBAL_TX_DURATION = value;
                }
            }
            

            public System.Byte GLOBAL_TX_PERIOD
            {
                get
                {
                    return this.m_gLOBAL_TX_PERIOD;
                }
                internal set
                {
                    this.m_gLOBAL_TX_PERIOD = value;
                }
            }
            
            
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                
                this.GLOBAL_TIMING_INCL = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                
                if (this.GLOBAL_TIMING_INCL == 1)
                {
                    this.GLOBAL_TX_DURATION = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
                    
                    this.GLOBAL_TX_PERIOD = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7)));
                }
                

            }

        }
        
        private TagINCL_USE_TIMING m_optionalINCL_USE_TIMING;
        
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [SerializableAttribute()]
        public class NEIGHBOR_ARRAYElement
        {
            
            private NEIGHBOR_ARRAYElement.TagINCL_NGHBR_CONFIG_PN_INCL m_optionalINCL_NGHBR_CONFIG_PN_INCL;
            
            private NEIGHBOR_ARRAYElement.TagINCL_SEARCH_PRIORITY m_optionalINCL_SEARCH_PRIORITY;
            
            private NEIGHBOR_ARRAYElement.TagINCL_SRCH_WIN_NGHBR m_optionalINCL_SRCH_WIN_NGHBR;
            
            private NEIGHBOR_ARRAYElement.TagINCL_FREQ_FIELDS_INCL m_optionalINCL_FREQ_FIELDS_INCL;
            
            private NEIGHBOR_ARRAYElement.TagINCL_USE_TIMING m_optionalINCL_USE_TIMING;
            
            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            [SerializableAttribute()]
            public class TagINCL_NGHBR_CONFIG_PN_INCL
            {
                
                private System.Byte m_nGHBR_CONFIG;

                private System.UInt16 m_nGHBR_PN;

                public System.Byte NGHBR_CONFIG
                {
                    get
                    {
                        return this.m_nGHBR_CONFIG;
                    }
                    internal set
                    {
                        this.m_nGHBR_CONFIG = value;
                    }
                }
                

                public System.UInt16 NGHBR_PN
                {
                    get
                    {
                        return this.m_nGHBR_PN;
                    }
                    internal set
                    {
                        this.m_nGHBR_PN = value;
                    }
                }
                
                
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                {
                    
                    this.NGHBR_CONFIG = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
                    
                    this.NGHBR_PN = ((ushort)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9)));
                    

                }
            }
            
            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            [SerializableAttribute()]
            public class TagINCL_SEARCH_PRIORITY
            {
                private System.Byte m_sEARCH_PRIORITY;

                public System.Byte SEARCH_PRIORITY
                {
                    get
                    {
                        return this.m_sEARCH_PRIORITY;
                    }
                    internal set
                    {
                        this.m_sEARCH_PRIORITY = value;
                    }
                }
                
                
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                {
                    
                    this.SEARCH_PRIORITY = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
                    

                }
            }
            
            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            [SerializableAttribute()]
            public class TagINCL_SRCH_WIN_NGHBR
            {
                private System.Byte m_sRCH_WIN_NGHBR;
				
                public System.Byte SRCH_WIN_NGHBR
                {
                    get
                    {
                        return this.m_sRCH_WIN_NGHBR;
                    }
                    internal set
                    {
                        this.m_sRCH_WIN_NGHBR = value;
                    }
                }
                
                
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                {
                    
                    this.SRCH_WIN_NGHBR = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
                    

                }

            }
            
            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            [SerializableAttribute()]
            public class TagINCL_FREQ_FIELDS_INCL
            {
                
                private System.Byte m_fREQ_INCL;
				
                private NEIGHBOR_ARRAYElement.TagINCL_FREQ_FIELDS_INCL.TagINCL_FREQ_INCL m_optionalINCL_FREQ_INCL;
                
                [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                [SerializableAttribute()]
                public class TagINCL_FREQ_INCL
                {
					
                    private System.Byte m_nGHBR_BAND;
                    
                    private System.UInt16 m_nGHBR_FREQ;
                    
                    public System.Byte NGHBR_BAND
                    {
                        get
                        {
                            return this.m_nGHBR_BAND;
                        }
                        internal set
                        {
                            this.m_nGHBR_BAND = value;
                        }
                    }
                    
                    public System.UInt16 NGHBR_FREQ
                    {
                        get
                        {
                            return this.m_nGHBR_FREQ;
                        }
                        internal set
                        {
                            this.m_nGHBR_FREQ = value;
                        }
                    }
					
                    
                    public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                    {
                        
                        this.NGHBR_BAND = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5)));
                        
                        this.NGHBR_FREQ = ((ushort)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11)));
                        
                    }

                }
                

                public System.Byte FREQ_INCL
                {
                    get
                    {
                        return this.m_fREQ_INCL;
                    }
                    internal set
                    {
                        this.m_fREQ_INCL = value;
                    }
                }
                

                public NEIGHBOR_ARRAYElement.TagINCL_FREQ_FIELDS_INCL.TagINCL_FREQ_INCL OptionalINCL_FREQ_INCL
                {
                    get
                    {
                        return this.m_optionalINCL_FREQ_INCL;
                    }
                    internal set
                    {
                        this.m_optionalINCL_FREQ_INCL = value;
                    }
                }
                
                
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                {         
                    
                    this.FREQ_INCL = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));

					if (this.FREQ_INCL == 1)
                    {
						NEIGHBOR_ARRAYElement.TagINCL_FREQ_FIELDS_INCL.TagINCL_FREQ_INCL VAR_OPTIONAL = new NEIGHBOR_ARRAYElement.TagINCL_FREQ_FIELDS_INCL.TagINCL_FREQ_INCL();
						VAR_OPTIONAL.Decode(frame, cursor, context);
                        OptionalINCL_FREQ_INCL = VAR_OPTIONAL;
                    }
					

                }
            }
            
            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            [SerializableAttribute()]
            public class TagINCL_USE_TIMING
            {
                
                private System.Byte m_tIMING_INCL;
                
                private NEIGHBOR_ARRAYElement.TagINCL_USE_TIMING.TagINCL_TIMING_INCL m_optionalINCL_TIMING_INCL;
                
                [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                [SerializableAttribute()]
                public class TagINCL_TIMING_INCL
                {
                    
                    private System.Byte m_nGHBR_TX_OFFSET;
                    
                    private System.Byte m_nGHBR_TX_DURATION;
                    
                    private System.Byte m_nGHBR_TX_PERIOD;
                    
                    public System.Byte NGHBR_TX_OFFSET
                    {
                        get
                        {
                            return this.m_nGHBR_TX_OFFSET;
                        }
                        internal set
                        {
                            this.m_nGHBR_TX_OFFSET = value;
                        }
                    }
                    
                    public System.Byte NGHBR_TX_DURATION
                    {
                        get
                        {
                            return this.m_nGHBR_TX_DURATION;
                        }
                        internal set
                        {
                            this.m_nGHBR_TX_DURATION = value;
                        }
                    }
                    
                    public System.Byte NGHBR_TX_PERIOD
                    {
                        get
                        {
                            return this.m_nGHBR_TX_PERIOD;
                        }
                        internal set
                        {
                            this.m_nGHBR_TX_PERIOD = value;
                        }
                    }
                    
                    public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                    {
                        
                        this.NGHBR_TX_OFFSET = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7)));
                        
                        this.NGHBR_TX_DURATION = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
                        
                        this.NGHBR_TX_PERIOD = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7)));
                        
                    }
                }
                
                public System.Byte TIMING_INCL
                {
                    get
                    {
                        return this.m_tIMING_INCL;
                    }
                    internal set
                    {
                        this.m_tIMING_INCL = value;
                    }
                }
                
                public NEIGHBOR_ARRAYElement.TagINCL_USE_TIMING.TagINCL_TIMING_INCL OptionalINCL_TIMING_INCL
                {
                    get
                    {
                        return this.m_optionalINCL_TIMING_INCL;
                    }
                    internal set
                    {
                        this.m_optionalINCL_TIMING_INCL = value;
                    }
                }
                
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                {
                    
                    this.TIMING_INCL = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                    
                    if (this.TIMING_INCL == 1)
                    {
                        NEIGHBOR_ARRAYElement.TagINCL_USE_TIMING.TagINCL_TIMING_INCL VAR_OPTIONAL = new NEIGHBOR_ARRAYElement.TagINCL_USE_TIMING.TagINCL_TIMING_INCL();
                        VAR_OPTIONAL.Decode(frame, cursor, context);
                        this.OptionalINCL_TIMING_INCL = VAR_OPTIONAL;
                    }
                    
                }
            }
            

            public NEIGHBOR_ARRAYElement.TagINCL_NGHBR_CONFIG_PN_INCL OptionalINCL_NGHBR_CONFIG_PN_INCL
            {
                get
                {
                    return this.m_optionalINCL_NGHBR_CONFIG_PN_INCL;
                }
                internal set
                {
                    this.m_optionalINCL_NGHBR_CONFIG_PN_INCL = value;
                }
            }
            

            public NEIGHBOR_ARRAYElement.TagINCL_SEARCH_PRIORITY OptionalINCL_SEARCH_PRIORITY
            {
                get
                {
                    return this.m_optionalINCL_SEARCH_PRIORITY;
                }
                internal set
                {
                    this.m_optionalINCL_SEARCH_PRIORITY = value;
                }
            }
            

            public NEIGHBOR_ARRAYElement.TagINCL_SRCH_WIN_NGHBR OptionalINCL_SRCH_WIN_NGHBR
            {
                get
                {
                    return this.m_optionalINCL_SRCH_WIN_NGHBR;
                }
                internal set
                {
                    this.m_optionalINCL_SRCH_WIN_NGHBR = value;
                }
            }

            public NEIGHBOR_ARRAYElement.TagINCL_FREQ_FIELDS_INCL OptionalINCL_FREQ_FIELDS_INCL
            {
                get
                {
                    return this.m_optionalINCL_FREQ_FIELDS_INCL;
                }
                internal set
                {
                    this.m_optionalINCL_FREQ_FIELDS_INCL = value;
                }
            }
            

            public NEIGHBOR_ARRAYElement.TagINCL_USE_TIMING OptionalINCL_USE_TIMING
            {
                get
                {
                    return this.m_optionalINCL_USE_TIMING;
                }
                internal set
                {
                    this.m_optionalINCL_USE_TIMING = value;
                }
            }
            
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context, System.Byte NGHBR_SRCH_MODE, System.Byte NGHBR_CONFIG_PN_INCL, System.Byte FREQ_FIELDS_INCL, System.Byte USE_TIMING)
            {
                if (NGHBR_CONFIG_PN_INCL == 1)
                {
					NEIGHBOR_ARRAYElement.TagINCL_NGHBR_CONFIG_PN_INCL VAR_OPTIONAL = new NEIGHBOR_ARRAYElement.TagINCL_NGHBR_CONFIG_PN_INCL();
					VAR_OPTIONAL.Decode(frame, cursor, context);
					OptionalINCL_NGHBR_CONFIG_PN_INCL = VAR_OPTIONAL;
                }
                
                if ((NGHBR_SRCH_MODE == 1) || (NGHBR_SRCH_MODE == 3))
                {
					NEIGHBOR_ARRAYElement.TagINCL_SEARCH_PRIORITY VAR_OPTIONAL = new NEIGHBOR_ARRAYElement.TagINCL_SEARCH_PRIORITY();
					VAR_OPTIONAL.Decode(frame, cursor, context);
					OptionalINCL_SEARCH_PRIORITY = VAR_OPTIONAL;
                }
                
                if ((NGHBR_SRCH_MODE == 2) || (NGHBR_SRCH_MODE == 3))
                {
					NEIGHBOR_ARRAYElement.TagINCL_SRCH_WIN_NGHBR VAR_OPTIONAL =new NEIGHBOR_ARRAYElement.TagINCL_SRCH_WIN_NGHBR();
					VAR_OPTIONAL.Decode(frame, cursor, context);
					OptionalINCL_SRCH_WIN_NGHBR = VAR_OPTIONAL;
                
                }
                
                if (FREQ_FIELDS_INCL == 1)
                {
					NEIGHBOR_ARRAYElement.TagINCL_FREQ_FIELDS_INCL VAR_OPTIONAL = new NORRIRA.Decoder.Messages.Cdma.PchGeneralNeighborList.NEIGHBOR_ARRAYElement.TagINCL_FREQ_FIELDS_INCL();
					VAR_OPTIONAL.Decode(frame, cursor, context);
                    OptionalINCL_FREQ_FIELDS_INCL = VAR_OPTIONAL;
                
                }
                
                if (USE_TIMING == 1)
                {
					NEIGHBOR_ARRAYElement.TagINCL_USE_TIMING VAR_OPTIONAL = new NEIGHBOR_ARRAYElement.TagINCL_USE_TIMING();
					VAR_OPTIONAL.Decode(frame, cursor, context);
                    OptionalINCL_USE_TIMING = VAR_OPTIONAL;
                
                }

            }
        }
        
        private System.Byte m_nUM_NGHBR;
        
        private System.Byte m_nUM_ANALOG_NGHBR;
        
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [SerializableAttribute()]
        public class ANALOG_NEIGHBOR_ARRAYElement
        {
            
            private System.Byte m_bAND_CLASS;
			
            private System.Byte m_sYS_A_B;
            
            public System.Byte BAND_CLASS
            {
                get
                {
                    return this.m_bAND_CLASS;
                }
                internal set
                {
                    this.m_bAND_CLASS = value;
                }
            }
            

            public System.Byte SYS_A_B
            {
                get
                {
                    return this.m_sYS_A_B;
                }
                internal set
                {
                    this.m_sYS_A_B = value;
                }
            }
            
            
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                
                this.BAND_CLASS = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5)));
                
                this.SYS_A_B = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
                

            }
        }
        
        private System.Byte m_sRCH_OFFSET_INCL;
        
        private TagRevA m_optionalRevA;
        
        private IeConditionalCrc30Bits m_cRC;
        
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [SerializableAttribute()]
        public class ADD_PILOT_REC_ARRAYElement
        {
            
            private System.Byte m_aDD_PILOT_REC_INCL;
            
            private ADD_PILOT_REC_ARRAYElement.TagINCL_ADD_PILOT_REC_INCL m_optionalINCL_ADD_PILOT_REC_INCL;
            
            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            [SerializableAttribute()]
            public class TagINCL_ADD_PILOT_REC_INCL
            {
				
                private System.Byte m_nGHBR_PILOT_REC_TYPE;
				
                private System.Byte m_rECORD_LEN;
				
                private IeNGHBR_TypeSpecificFields m_nGHBR_PILOT_REC;
				
                private System.Byte m_sRCH_OFFSET_NGHBR;
                
                public System.Byte NGHBR_PILOT_REC_TYPE
                {
                    get
                    {
                        return this.m_nGHBR_PILOT_REC_TYPE;
                    }
                    internal set
                    {
                        this.m_nGHBR_PILOT_REC_TYPE = value;
                    }
                }
                
                public System.Byte RECORD_LEN
                {
                    get
                    {
                        return this.m_rECORD_LEN;
                    }
                    internal set
                    {
                        this.m_rECORD_LEN = value;
                    }
                }
                
                public IeNGHBR_TypeSpecificFields NGHBR_PILOT_REC
                {
                    get
                    {
                        return this.m_nGHBR_PILOT_REC;
                    }
                    internal set
                    {
                        this.m_nGHBR_PILOT_REC = value;
                    }
                }
                
                public System.Byte SRCH_OFFSET_NGHBR
                {
                    get
                    {
                        return this.m_sRCH_OFFSET_NGHBR;
                    }
                    internal set
                    {
                        this.m_sRCH_OFFSET_NGHBR = value;
                    }
                }
                
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                {
                    
                    this.NGHBR_PILOT_REC_TYPE = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
                    
                    this.RECORD_LEN = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
                    
                    IeNGHBR_TypeSpecificFields VAR_NGHBR_PILOT_REC = new IeNGHBR_TypeSpecificFields();
                    VAR_NGHBR_PILOT_REC.Decode(frame, cursor, context, NGHBR_PILOT_REC_TYPE, RECORD_LEN);
                    this.NGHBR_PILOT_REC = VAR_NGHBR_PILOT_REC;
                    
                    this.SRCH_OFFSET_NGHBR = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
                    

                }
            }
            

            public System.Byte ADD_PILOT_REC_INCL
            {
                get
                {
                    return this.m_aDD_PILOT_REC_INCL;
                }
                internal set
                {
                    this.m_aDD_PILOT_REC_INCL = value;
                }
            }
            

            public ADD_PILOT_REC_ARRAYElement.TagINCL_ADD_PILOT_REC_INCL OptionalINCL_ADD_PILOT_REC_INCL
            {
                get
                {
                    return this.m_optionalINCL_ADD_PILOT_REC_INCL;
                }
                internal set
                {
                    this.m_optionalINCL_ADD_PILOT_REC_INCL = value;
                }
            }
            
            
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                
                this.ADD_PILOT_REC_INCL = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                
                if (this.ADD_PILOT_REC_INCL == 1)
                {
                    ADD_PILOT_REC_ARRAYElement.TagINCL_ADD_PILOT_REC_INCL VAR_OPTIONAL = new ADD_PILOT_REC_ARRAYElement.TagINCL_ADD_PILOT_REC_INCL();
                    VAR_OPTIONAL.Decode(frame, cursor, context);
                    this.OptionalINCL_ADD_PILOT_REC_INCL = VAR_OPTIONAL;
                
                }

            }
        }
        
        public System.UInt16 PILOT_PN
        {
            get
            {
                return this.m_pILOT_PN;
            }
            internal set
            {
                this.m_pILOT_PN = value;
            }
        }
        

        public System.Byte CONFIG_MSG_SEQ
        {
            get
            {
                return this.m_cONFIG_MSG_SEQ;
            }
            internal set
            {
                this.m_cONFIG_MSG_SEQ = value;
            }
        }
        

        public System.Byte PILOT_INC
        {
            get
            {
                return this.m_pILOT_INC;
            }
            internal set
            {
                this.m_pILOT_INC = value;
            }
        }
        

        public System.Byte NGHBR_SRCH_MODE
        {
            get
            {
                return this.m_nGHBR_SRCH_MODE;
            }
            internal set
            {
                this.m_nGHBR_SRCH_MODE = value;
            }
        }
        

        public System.Byte NGHBR_CONFIG_PN_INCL
        {
            get
            {
                return this.m_nGHBR_CONFIG_PN_INCL;
            }
            internal set
            {
                this.m_nGHBR_CONFIG_PN_INCL = value;
            }
        }
        

        public System.Byte FREQ_FIELDS_INCL
        {
            get
            {
                return this.m_fREQ_FIELDS_INCL;
            }
            internal set
            {
                this.m_fREQ_FIELDS_INCL = value;
            }
        }
        

        public System.Byte USE_TIMING
        {
            get
            {
                return this.m_uSE_TIMING;
            }
            internal set
            {
                this.m_uSE_TIMING = value;
            }
        }
        

        public TagINCL_USE_TIMING OptionalINCL_USE_TIMING
        {
            get
            {
                return this.m_optionalINCL_USE_TIMING;
            }
            internal set
            {
                this.m_optionalINCL_USE_TIMING = value;
            }
        }
        
        public System.Byte NUM_NGHBR
        {
            get
            {
                return this.m_nUM_NGHBR;
            }
            internal set
            {
                this.m_nUM_NGHBR = value;
            }
        }
        

        public ReadOnlyCollection<NEIGHBOR_ARRAYElement> NEIGHBOR_ARRAY
        {
            get
            {
                if (m_nEIGHBOR_ARRAY == null)
                {
                    List<NEIGHBOR_ARRAYElement> elementSource = new List<NEIGHBOR_ARRAYElement>();
                    m_nEIGHBOR_ARRAY = new ReadOnlyCollection<NEIGHBOR_ARRAYElement>(elementSource);
                }
                return m_nEIGHBOR_ARRAY;
            }
            internal set
            {
                m_nEIGHBOR_ARRAY = value;
            }
        }
        

        public System.Byte NUM_ANALOG_NGHBR
        {
            get
            {
                return this.m_nUM_ANALOG_NGHBR;
            }
            internal set
            {
                this.m_nUM_ANALOG_NGHBR = value;
            }
        }
        

        public ReadOnlyCollection<ANALOG_NEIGHBOR_ARRAYElement> ANALOG_NEIGHBOR_ARRAY
        {
            get
            {
                if (m_aNALOG_NEIGHBOR_ARRAY == null)
                {
                    List<ANALOG_NEIGHBOR_ARRAYElement> elementSource = new List<ANALOG_NEIGHBOR_ARRAYElement>();
                    m_aNALOG_NEIGHBOR_ARRAY = new ReadOnlyCollection<ANALOG_NEIGHBOR_ARRAYElement>(elementSource);
                }
                return m_aNALOG_NEIGHBOR_ARRAY;
            }
            internal set
            {
                m_aNALOG_NEIGHBOR_ARRAY = value;
            }
        }
        

        public System.Byte SRCH_OFFSET_INCL
        {
            get
            {
                return this.m_sRCH_OFFSET_INCL;
            }
            internal set
            {
                this.m_sRCH_OFFSET_INCL = value;
            }
        }
        

        public ReadOnlyCollection<ADD_PILOT_REC_ARRAYElement> ADD_PILOT_REC_ARRAY
        {
            get
            {
                if (m_aDD_PILOT_REC_ARRAY == null)
                {
                    List<ADD_PILOT_REC_ARRAYElement> elementSource = new List<ADD_PILOT_REC_ARRAYElement>();
                    m_aDD_PILOT_REC_ARRAY = new ReadOnlyCollection<ADD_PILOT_REC_ARRAYElement>(elementSource);
                }
                return m_aDD_PILOT_REC_ARRAY;
            }
            internal set
            {
                m_aDD_PILOT_REC_ARRAY = value;
            }
        }
        

        public TagRevA OptionalRevA
        {
            get
            {
                return this.m_optionalRevA;
            }
            internal set
            {
                this.m_optionalRevA = value;
            }
        }
        

        public IeConditionalCrc30Bits CRC
        {
            get
            {
                return this.m_cRC;
            }
            internal set
            {
                this.m_cRC = value;
            }
        }
        
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [SerializableAttribute()]
        public class TagRevA 
        {
            
            private System.Byte m_bCCH_IND_INCL;
            
            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            [SerializableAttribute()]
            public class TagINCL_BCCH_IND_INCL
            {
                private ReadOnlyCollection<System.Byte> m_bCCH_SUPPORT_ARRAY;

                public ReadOnlyCollection<System.Byte> BCCH_SUPPORT_ARRAY
                {
                    get
                    {
                        if (m_bCCH_SUPPORT_ARRAY == null)
                        {
                            m_bCCH_SUPPORT_ARRAY = new ReadOnlyCollection<System.Byte>(new List<System.Byte>());
                        }
                        return this.m_bCCH_SUPPORT_ARRAY;
                    }
                    internal set
                    {
                        this.m_bCCH_SUPPORT_ARRAY = value;
                    }
                }
                
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context, System.Byte NUM_NGHBR)
                {
                    List<System.Byte> elementSource = new List<System.Byte>(Math.Min(64,(int)NUM_NGHBR));
                    for (System.Int32 i = 0; i < 64 && i < NUM_NGHBR; i++) // Maximum items: 64
                    {
                        
                        elementSource.Add(((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1))));
                        
                    }



                    BCCH_SUPPORT_ARRAY = new ReadOnlyCollection<System.Byte>(elementSource);
                }
            }
            
            public System.Byte BCCH_IND_INCL
            {
                get
                {
                    return this.m_bCCH_IND_INCL;
                }
                internal set
                {
                    this.m_bCCH_IND_INCL = value;
                }
            }
            

            public TagINCL_BCCH_IND_INCL OptionalINCL_BCCH_IND_INCL
            {
                get
                {
                    return this.m_optionalINCL_BCCH_IND_INCL;
                }
                internal set
                {
                    this.m_optionalINCL_BCCH_IND_INCL = value;
                }
            }
            
            private TagINCL_BCCH_IND_INCL m_optionalINCL_BCCH_IND_INCL;
            
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context, System.Byte NUM_NGHBR)
            {
                
                this.BCCH_IND_INCL = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                
                if (this.BCCH_IND_INCL == 1)
                {
                    TagINCL_BCCH_IND_INCL VAR_OPTIONAL = new TagINCL_BCCH_IND_INCL();
                    VAR_OPTIONAL.Decode(frame, cursor, context, NUM_NGHBR);
                    this.OptionalINCL_BCCH_IND_INCL = VAR_OPTIONAL;
                
                }

            }
        }
        
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(PchGeneralNeighborList));
        }
        
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data)
        {
            return new PchGeneralNeighborList(identity, data);
        }
        
        protected PchGeneralNeighborList(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
            
        }
        
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            cursor.PushBitLimit(CdmaUtility.CompensateForCdmaLayer2(30, cursor.BitsLeft, context));
			try
			{
				
				this.PILOT_PN = ((ushort)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9)));
				
				this.CONFIG_MSG_SEQ = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6)));
				
				this.PILOT_INC = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
				
				this.NGHBR_SRCH_MODE = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
				
				this.NGHBR_CONFIG_PN_INCL = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
				
				this.FREQ_FIELDS_INCL = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
				
				this.USE_TIMING = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
				
				if (this.USE_TIMING == 1)
				{
					TagINCL_USE_TIMING VAR_OPTIONAL = new TagINCL_USE_TIMING();
					VAR_OPTIONAL.Decode(frame, cursor, context);
                    this.OptionalINCL_USE_TIMING = VAR_OPTIONAL;
                
				}
				
				this.NUM_NGHBR = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6)));
				
				List<NEIGHBOR_ARRAYElement> elementSource = new List<NEIGHBOR_ARRAYElement>(Math.Min(64,(int)NUM_NGHBR));
                for (System.Int32 i = 0; i < 64 && i < NUM_NGHBR; i++) // Maximum items: 64
                {
                    NEIGHBOR_ARRAYElement VAR_ELEMENT = new NEIGHBOR_ARRAYElement();
                    VAR_ELEMENT.Decode(frame, cursor, context, NGHBR_SRCH_MODE, NGHBR_CONFIG_PN_INCL, FREQ_FIELDS_INCL, USE_TIMING);
                    elementSource.Add(VAR_ELEMENT);
                }
				this.NEIGHBOR_ARRAY = new ReadOnlyCollection<NEIGHBOR_ARRAYElement>(elementSource);
				
				this.NUM_ANALOG_NGHBR = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
				
				List<ANALOG_NEIGHBOR_ARRAYElement> elementSource2 = new List<ANALOG_NEIGHBOR_ARRAYElement>(Math.Min(8,(int)NUM_ANALOG_NGHBR));
                for (System.Int32 j = 0; j < 8 && j < NUM_ANALOG_NGHBR; j++) // Maximum items: 8
                {
                    ANALOG_NEIGHBOR_ARRAYElement VAR_ELEMENT = new ANALOG_NEIGHBOR_ARRAYElement();
                    VAR_ELEMENT.Decode(frame, cursor, context);
                    elementSource2.Add(VAR_ELEMENT);
                }
				this.ANALOG_NEIGHBOR_ARRAY = new ReadOnlyCollection<ANALOG_NEIGHBOR_ARRAYElement>(elementSource2);
				
				this.SRCH_OFFSET_INCL = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
				
				List<ADD_PILOT_REC_ARRAYElement> elementSource3 = new List<ADD_PILOT_REC_ARRAYElement>(Math.Min(64,(int)NUM_NGHBR));
                for (System.Int32 k = 0; k < 64 && k < NUM_NGHBR; k++) // Maximum items: 64
                {
                    ADD_PILOT_REC_ARRAYElement VAR_ELEMENT = new ADD_PILOT_REC_ARRAYElement();
                    VAR_ELEMENT.Decode(frame, cursor, context);
                    elementSource3.Add(VAR_ELEMENT);
                }
				this.ADD_PILOT_REC_ARRAY = new ReadOnlyCollection<ADD_PILOT_REC_ARRAYElement>(elementSource3);
				
				System.Int32 revAMaximum = context.GetHistoricalValueOrDefault(DecoderHistoricalValueType.ProtocolRevisionInUse, 6);
                if(revAMaximum >= 7)
                {
					TagRevA VAR_OPTIONAL = new TagRevA();
					VAR_OPTIONAL.Decode(frame, cursor, context, NUM_NGHBR);
                    this.OptionalRevA = VAR_OPTIONAL;
                }

			}
			finally
			{			
                cursor.PopBitLimit();
            }

			IeConditionalCrc30Bits VAR_CRC = new IeConditionalCrc30Bits();
			VAR_CRC.Decode(frame, cursor, context);
            this.CRC = VAR_CRC;

        }
    }
}

#pragma warning restore 1591
