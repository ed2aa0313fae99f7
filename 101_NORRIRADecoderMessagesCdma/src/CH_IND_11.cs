namespace NORRIRA.Decoder.Messages.Cdma
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeCH_IND_11
    {
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte CH_RECORD_LEN, byte NUM_PILOTS)
		{
			this.FPC_FCH_INIT_SETPT = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.FPC_DCCH_INIT_SETPT = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.FPC_PRI_CHAN = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			IeFrameRateError value = new IeFrameRateError();
			value.Decode(frame, cursor, context);
			this.FPC_FCH_FER = value;
			this.FPC_FCH_MIN_SETPT = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.FPC_FCH_MAX_SETPT = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			IeFrameRateError value2 = new IeFrameRateError();
			value2.Decode(frame, cursor, context);
			this.FPC_DCCH_FER = value2;
			this.FPC_DCCH_MIN_SETPT = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.FPC_DCCH_MAX_SETPT = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			List<IeCH_IND_11.PILOT_DATA_ARRAYElement> list = new List<IeCH_IND_11.PILOT_DATA_ARRAYElement>(NUM_PILOTS + 1 <= 9L ? NUM_PILOTS + 1 : 9);

			for (int i = 0; i < 9 && i < NUM_PILOTS + 1; i++)
			{
				IeCH_IND_11.PILOT_DATA_ARRAYElement value3 = new IeCH_IND_11.PILOT_DATA_ARRAYElement();
				value3.Decode(frame, cursor, context);
				list.Add(value3);
			}
			this.PILOT_DATA_ARRAY = new ReadOnlyCollection<IeCH_IND_11.PILOT_DATA_ARRAYElement>(list);

			if (context.GetHistoricalValueOrDefault(DecoderHistoricalValueType.ProtocolRevisionInUse,0x06) >= 0x07)
			{
				TagRevA value4 = new TagRevA();
				value4.Decode(frame, cursor, context, NUM_PILOTS);
				this.OptionalRevA = value4;
			}
		}

        
        private ReadOnlyCollection<IeCH_IND_11.PILOT_DATA_ARRAYElement> m_pILOT_DATA_ARRAY;
    

        
        private byte m_fPC_FCH_INIT_SETPT;
    

        
        private byte m_fPC_DCCH_INIT_SETPT;
    

        
        private byte m_fPC_PRI_CHAN;
    

        
        private IeFrameRateError m_fPC_FCH_FER;
    

        
        private byte m_fPC_FCH_MIN_SETPT;
    

        
        private byte m_fPC_FCH_MAX_SETPT;
    

        
        private IeFrameRateError m_fPC_DCCH_FER;
    

        
        private byte m_fPC_DCCH_MIN_SETPT;
    

        
        private byte m_fPC_DCCH_MAX_SETPT;
    

        
        private IeCH_IND_11.TagRevA m_optionalRevA;
    
        public byte FPC_FCH_INIT_SETPT
        {
        
            get { return
        
                        this.m_fPC_FCH_INIT_SETPT; }
        
            internal set {  this.m_fPC_FCH_INIT_SETPT =
        
                        value; }
        }
    

        public byte FPC_DCCH_INIT_SETPT
        {
        
            get { return
        
                        this.m_fPC_DCCH_INIT_SETPT; }
        
            internal set {  this.m_fPC_DCCH_INIT_SETPT =
        
                        value; }
        }
    

        public byte FPC_PRI_CHAN
        {
        
            get { return
        
                        this.m_fPC_PRI_CHAN; }
        
            internal set {  this.m_fPC_PRI_CHAN =
        
                        value; }
        }
    

        public IeFrameRateError FPC_FCH_FER
        {
        
            get { return
        
                        this.m_fPC_FCH_FER; }
        
            internal set {  this.m_fPC_FCH_FER =
        
                        value; }
        }
    

        public byte FPC_FCH_MIN_SETPT
        {
        
            get { return
        
                        this.m_fPC_FCH_MIN_SETPT; }
        
            internal set {  this.m_fPC_FCH_MIN_SETPT =
        
                        value; }
        }
    

        public byte FPC_FCH_MAX_SETPT
        {
        
            get { return
        
                        this.m_fPC_FCH_MAX_SETPT; }
        
            internal set {  this.m_fPC_FCH_MAX_SETPT =
        
                        value; }
        }
    

        public IeFrameRateError FPC_DCCH_FER
        {
        
            get { return
        
                        this.m_fPC_DCCH_FER; }
        
            internal set {  this.m_fPC_DCCH_FER =
        
                        value; }
        }
    

        public byte FPC_DCCH_MIN_SETPT
        {
        
            get { return
        
                        this.m_fPC_DCCH_MIN_SETPT; }
        
            internal set {  this.m_fPC_DCCH_MIN_SETPT =
        
                        value; }
        }
    

        public byte FPC_DCCH_MAX_SETPT
        {
        
            get { return
        
                        this.m_fPC_DCCH_MAX_SETPT; }
        
            internal set {  this.m_fPC_DCCH_MAX_SETPT =
        
                        value; }
        }
    

        public ReadOnlyCollection<IeCH_IND_11.PILOT_DATA_ARRAYElement> PILOT_DATA_ARRAY
        {
        
            get {
        
                if ((this.m_pILOT_DATA_ARRAY
        
                            == null))
        
                {
        
                    this.m_pILOT_DATA_ARRAY
        
                                = new ReadOnlyCollection<IeCH_IND_11.PILOT_DATA_ARRAYElement>(
        
                                    new List<IeCH_IND_11.PILOT_DATA_ARRAYElement>());
        
                }
        
                return this.m_pILOT_DATA_ARRAY;
        
            }
        
            internal set {  this.m_pILOT_DATA_ARRAY =
        
                        value; }
        }
    

        public IeCH_IND_11.TagRevA OptionalRevA
        {
        
            get { return
        
                        this.m_optionalRevA; }
        
            internal set {  this.m_optionalRevA =
        
                        value; }
        }
    

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class PILOT_DATA_ARRAYElement
    {
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.PILOT_PN = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9);
			this.ADD_PILOT_REC_INCL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

			if (this.ADD_PILOT_REC_INCL == 0x01)
			{
				IeCH_IND_11.PILOT_DATA_ARRAYElement.TagINCL_ADD_PILOT_REC_INCL value = new IeCH_IND_11.PILOT_DATA_ARRAYElement.TagINCL_ADD_PILOT_REC_INCL();
				value.Decode(frame, cursor, context);
				this.OptionalINCL_ADD_PILOT_REC_INCL = value;
			}

			this.PWR_COMB_IND = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			this.CODE_CHAN_FCH = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11);
			this.QOF_MASK_ID_FCH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
			this.CODE_CHAN_DCCH = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11);
			this.QOF_MASK_ID_DCCH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
		}

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagINCL_ADD_PILOT_REC_INCL
        {
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.PILOT_REC_TYPE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
				this.RECORD_LEN = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
				IeNGHBR_TypeSpecificFields value = new IeNGHBR_TypeSpecificFields();
				value.Decode(frame, cursor, context, this.PILOT_REC_TYPE, this.RECORD_LEN);
				this.NGHBR_PILOT_REC = value;
			}
            
        
            private byte m_pILOT_REC_TYPE;
        

            private byte m_rECORD_LEN;
        

            private IeNGHBR_TypeSpecificFields m_nGHBR_PILOT_REC;
        
            public byte PILOT_REC_TYPE
            {
            
                get { return
            
                            this.m_pILOT_REC_TYPE; }
            
                internal set {  this.m_pILOT_REC_TYPE =
            
                            value; }
            }
        

            public byte RECORD_LEN
            {
            
                get { return
            
                            this.m_rECORD_LEN; }
            
                internal set {  this.m_rECORD_LEN =
            
                            value; }
            }
        

            public IeNGHBR_TypeSpecificFields NGHBR_PILOT_REC
            {
            
                get { return
            
                            this.m_nGHBR_PILOT_REC; }
            
                internal set {  this.m_nGHBR_PILOT_REC =
            
                            value; }
            }
        }
    

        private ushort m_pILOT_PN;
    

        private byte m_aDD_PILOT_REC_INCL;
    

        private IeCH_IND_11.PILOT_DATA_ARRAYElement.TagINCL_ADD_PILOT_REC_INCL m_optionalINCL_ADD_PILOT_REC_INCL;
    

        private byte m_pWR_COMB_IND;
    

        private ushort m_cODE_CHAN_FCH;
    

        private byte m_qOF_MASK_ID_FCH;
    

        private ushort m_cODE_CHAN_DCCH;
    

        private byte m_qOF_MASK_ID_DCCH;
    
        public ushort PILOT_PN
        {
        
            get { return
        
                        this.m_pILOT_PN; }
        
            internal set {  this.m_pILOT_PN =
        
                        value; }
        }
    

        public byte ADD_PILOT_REC_INCL
        {
        
            get { return
        
                        this.m_aDD_PILOT_REC_INCL; }
        
            internal set {  this.m_aDD_PILOT_REC_INCL =
        
                        value; }
        }
    

        public IeCH_IND_11.PILOT_DATA_ARRAYElement.TagINCL_ADD_PILOT_REC_INCL OptionalINCL_ADD_PILOT_REC_INCL
        {
        
            get { return
        
                        this.m_optionalINCL_ADD_PILOT_REC_INCL; }
        
            internal set {  this.m_optionalINCL_ADD_PILOT_REC_INCL =
        
                        value; }
        }
    

        public byte PWR_COMB_IND
        {
        
            get { return
        
                        this.m_pWR_COMB_IND; }
        
            internal set {  this.m_pWR_COMB_IND =
        
                        value; }
        }
    

        public ushort CODE_CHAN_FCH
        {
        
            get { return
        
                        this.m_cODE_CHAN_FCH; }
        
            internal set {  this.m_cODE_CHAN_FCH =
        
                        value; }
        }
    

        public byte QOF_MASK_ID_FCH
        {
        
            get { return
        
                        this.m_qOF_MASK_ID_FCH; }
        
            internal set {  this.m_qOF_MASK_ID_FCH =
        
                        value; }
        }
    

        public ushort CODE_CHAN_DCCH
        {
        
            get { return
        
                        this.m_cODE_CHAN_DCCH; }
        
            internal set {  this.m_cODE_CHAN_DCCH =
        
                        value; }
        }
    

        public byte QOF_MASK_ID_DCCH
        {
        
            get { return
        
                        this.m_qOF_MASK_ID_DCCH; }
        
            internal set {  this.m_qOF_MASK_ID_DCCH =
        
                        value; }
        }
    }

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class TagRevA
    {
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte NUM_PILOTS)
		{
			this._3X_FCH_INFO_INCL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

			if (this._3X_FCH_INFO_INCL == 0x01)
			{
				IeCH_IND_11.TagRevA.TagINCL_3X_FCH_INFO_INCL_DATA value = new IeCH_IND_11.TagRevA.TagINCL_3X_FCH_INFO_INCL_DATA();
				value.Decode(frame, cursor, context, NUM_PILOTS);
				this.OptionalINCL_3X_FCH_INFO_INCL_DATA = value;
			}

			this._3X_DCCH_INFO_INCL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

			if (this._3X_DCCH_INFO_INCL == 0x01)
			{
				IeCH_IND_11.TagRevA.TagINCL_3X_DCCH_INFO_INCL_DATA value = new IeCH_IND_11.TagRevA.TagINCL_3X_DCCH_INFO_INCL_DATA();
				value.Decode(frame, cursor, context, NUM_PILOTS);
				this.OptionalINCL_3X_DCCH_INFO_INCL_DATA = value;
			}
		}

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagINCL_3X_FCH_INFO_INCL_DATA
        {
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte NUM_PILOTS)
			{
				List<IeCH_IND_11.TagRevA.TagINCL_3X_FCH_INFO_INCL_DATA._3X_FCH_INFO_INCL_DATA_ARRAYElement> list = new List<IeCH_IND_11.TagRevA.TagINCL_3X_FCH_INFO_INCL_DATA._3X_FCH_INFO_INCL_DATA_ARRAYElement>(NUM_PILOTS + 1 <= 9L ? NUM_PILOTS + 1 : 9);

				for (int i = 0; i < 9 && i < NUM_PILOTS + 1; i++)
				{
					IeCH_IND_11.TagRevA.TagINCL_3X_FCH_INFO_INCL_DATA._3X_FCH_INFO_INCL_DATA_ARRAYElement value = new IeCH_IND_11.TagRevA.TagINCL_3X_FCH_INFO_INCL_DATA._3X_FCH_INFO_INCL_DATA_ARRAYElement();
					value.Decode(frame, cursor, context);
					list.Add(value);
				}
				this._3X_FCH_INFO_INCL_DATA_ARRAY = new ReadOnlyCollection<IeCH_IND_11.TagRevA.TagINCL_3X_FCH_INFO_INCL_DATA._3X_FCH_INFO_INCL_DATA_ARRAYElement>(list);
			}

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class _3X_FCH_INFO_INCL_DATA_ARRAYElement
            {
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					this._3X_FCH_LOW_INCL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
					if (this._3X_FCH_LOW_INCL == 0x01)
					{
						IeCH_IND_11.TagRevA.TagINCL_3X_FCH_INFO_INCL_DATA._3X_FCH_INFO_INCL_DATA_ARRAYElement.TagINCL_3X_FCH_LOW_INCL value = new IeCH_IND_11.TagRevA.TagINCL_3X_FCH_INFO_INCL_DATA._3X_FCH_INFO_INCL_DATA_ARRAYElement.TagINCL_3X_FCH_LOW_INCL();
						value.Decode(frame, cursor, context);
						this.OptionalINCL_3X_FCH_LOW_INCL = value;
					}

					this._3X_FCH_HIGH_INCL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

					if (this._3X_FCH_HIGH_INCL == 0x01)
					{
						IeCH_IND_11.TagRevA.TagINCL_3X_FCH_INFO_INCL_DATA._3X_FCH_INFO_INCL_DATA_ARRAYElement.TagINCL_3X_FCH_HIGH_INCL value = new IeCH_IND_11.TagRevA.TagINCL_3X_FCH_INFO_INCL_DATA._3X_FCH_INFO_INCL_DATA_ARRAYElement.TagINCL_3X_FCH_HIGH_INCL();
						value.Decode(frame, cursor, context);
						this.OptionalINCL_3X_FCH_HIGH_INCL = value;
					}

				}

                [Serializable]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class TagINCL_3X_FCH_LOW_INCL
                {
					public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
					{
						this.QOF_MASK_ID_FCH_LOW = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
						this.CODE_CHAN_FCH_LOW = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11);
					}

                    
                    private byte m_qOF_MASK_ID_FCH_LOW;
                

                    private ushort m_cODE_CHAN_FCH_LOW;
                
                    public byte QOF_MASK_ID_FCH_LOW
                    {
                    
                        get { return
                    
                                    this.m_qOF_MASK_ID_FCH_LOW; }
                    
                        internal set {  this.m_qOF_MASK_ID_FCH_LOW =
                    
                                    value; }
                    }
                

                    public ushort CODE_CHAN_FCH_LOW
                    {
                    
                        get { return
                    
                                    this.m_cODE_CHAN_FCH_LOW; }
                    
                        internal set {  this.m_cODE_CHAN_FCH_LOW =
                    
                                    value; }
                    }
                }
            

                [Serializable]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class TagINCL_3X_FCH_HIGH_INCL
                {
					public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
					{
						this.QOF_MASK_ID_FCH_HIGH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
						this.CODE_CHAN_FCH_HIGH = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11);
					}

                    
                    private byte m_qOF_MASK_ID_FCH_HIGH;
                

                    private ushort m_cODE_CHAN_FCH_HIGH;
                
                    public byte QOF_MASK_ID_FCH_HIGH
                    {
                    
                        get { return
                    
                                    this.m_qOF_MASK_ID_FCH_HIGH; }
                    
                        internal set {  this.m_qOF_MASK_ID_FCH_HIGH =
                    
                                    value; }
                    }
                

                    public ushort CODE_CHAN_FCH_HIGH
                    {
                    
                        get { return
                    
                                    this.m_cODE_CHAN_FCH_HIGH; }
                    
                        internal set {  this.m_cODE_CHAN_FCH_HIGH =
                    
                                    value; }
                    }
                }


                private byte m__3X_FCH_LOW_INCL;
    

                private IeCH_IND_11.TagRevA.TagINCL_3X_FCH_INFO_INCL_DATA._3X_FCH_INFO_INCL_DATA_ARRAYElement.TagINCL_3X_FCH_LOW_INCL m_optionalINCL_3X_FCH_LOW_INCL;
    

                private byte m__3X_FCH_HIGH_INCL;
    

                private IeCH_IND_11.TagRevA.TagINCL_3X_FCH_INFO_INCL_DATA._3X_FCH_INFO_INCL_DATA_ARRAYElement.TagINCL_3X_FCH_HIGH_INCL m_optionalINCL_3X_FCH_HIGH_INCL;
            
                public byte _3X_FCH_LOW_INCL
                {
                
                    get { return
                
                                this.m__3X_FCH_LOW_INCL; }
                
                    internal set {  this.m__3X_FCH_LOW_INCL =
                
                                value; }
                }
            

                public IeCH_IND_11.TagRevA.TagINCL_3X_FCH_INFO_INCL_DATA._3X_FCH_INFO_INCL_DATA_ARRAYElement.TagINCL_3X_FCH_LOW_INCL OptionalINCL_3X_FCH_LOW_INCL
                {
                
                    get { return
                
                                this.m_optionalINCL_3X_FCH_LOW_INCL; }
                
                    internal set {  this.m_optionalINCL_3X_FCH_LOW_INCL =
                
                                value; }
                }
            

                public byte _3X_FCH_HIGH_INCL
                {
                
                    get { return
                
                                this.m__3X_FCH_HIGH_INCL; }
                
                    internal set {  this.m__3X_FCH_HIGH_INCL =
                
                                value; }
                }
            

                public IeCH_IND_11.TagRevA.TagINCL_3X_FCH_INFO_INCL_DATA._3X_FCH_INFO_INCL_DATA_ARRAYElement.TagINCL_3X_FCH_HIGH_INCL OptionalINCL_3X_FCH_HIGH_INCL
                {
                
                    get { return
                
                                this.m_optionalINCL_3X_FCH_HIGH_INCL; }
                
                    internal set {  this.m_optionalINCL_3X_FCH_HIGH_INCL =
                
                                value; }
                }
            }
        

            private ReadOnlyCollection<IeCH_IND_11.TagRevA.TagINCL_3X_FCH_INFO_INCL_DATA._3X_FCH_INFO_INCL_DATA_ARRAYElement> m__3X_FCH_INFO_INCL_DATA_ARRAY;
        
            public ReadOnlyCollection<IeCH_IND_11.TagRevA.TagINCL_3X_FCH_INFO_INCL_DATA._3X_FCH_INFO_INCL_DATA_ARRAYElement> _3X_FCH_INFO_INCL_DATA_ARRAY
            {
            
                get {
            
                    if ((this.m__3X_FCH_INFO_INCL_DATA_ARRAY
            
                                == null))
            
                    {
            
                        this.m__3X_FCH_INFO_INCL_DATA_ARRAY
            
                                    = new ReadOnlyCollection<IeCH_IND_11.TagRevA.TagINCL_3X_FCH_INFO_INCL_DATA._3X_FCH_INFO_INCL_DATA_ARRAYElement>(
            
                                        new List<IeCH_IND_11.TagRevA.TagINCL_3X_FCH_INFO_INCL_DATA._3X_FCH_INFO_INCL_DATA_ARRAYElement>());
            
                    }
            
                    return this.m__3X_FCH_INFO_INCL_DATA_ARRAY;
            
                }
            
                internal set {  this.m__3X_FCH_INFO_INCL_DATA_ARRAY =
            
                            value; }
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagINCL_3X_DCCH_INFO_INCL_DATA
        {
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte NUM_PILOTS)
			{
				List<IeCH_IND_11.TagRevA.TagINCL_3X_DCCH_INFO_INCL_DATA._3X_DCCH_INFO_INCL_DATA_ARRAYElement> list = new List<IeCH_IND_11.TagRevA.TagINCL_3X_DCCH_INFO_INCL_DATA._3X_DCCH_INFO_INCL_DATA_ARRAYElement>(NUM_PILOTS + 1 <= 9L ? NUM_PILOTS + 1 : 9);

				for (int i = 0; i < 9 && i < NUM_PILOTS + 1; i++)
				{
					IeCH_IND_11.TagRevA.TagINCL_3X_DCCH_INFO_INCL_DATA._3X_DCCH_INFO_INCL_DATA_ARRAYElement value = new IeCH_IND_11.TagRevA.TagINCL_3X_DCCH_INFO_INCL_DATA._3X_DCCH_INFO_INCL_DATA_ARRAYElement();
					value.Decode(frame, cursor, context);
					list.Add(value);
				}

				this._3X_DCCH_INFO_INCL_DATA_ARRAY = new ReadOnlyCollection<IeCH_IND_11.TagRevA.TagINCL_3X_DCCH_INFO_INCL_DATA._3X_DCCH_INFO_INCL_DATA_ARRAYElement>(list);
			}

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class _3X_DCCH_INFO_INCL_DATA_ARRAYElement
            {
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					this._3X_DCCH_LOW_INCL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

					if (this._3X_DCCH_LOW_INCL == 0x01)
					{
						IeCH_IND_11.TagRevA.TagINCL_3X_DCCH_INFO_INCL_DATA._3X_DCCH_INFO_INCL_DATA_ARRAYElement.TagINCL_3X_DCCH_LOW_INCL value = new IeCH_IND_11.TagRevA.TagINCL_3X_DCCH_INFO_INCL_DATA._3X_DCCH_INFO_INCL_DATA_ARRAYElement.TagINCL_3X_DCCH_LOW_INCL();
						value.Decode(frame, cursor, context);
						this.OptionalINCL_3X_DCCH_LOW_INCL = value;
					}

					this._3X_DCCH_HIGH_INCL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

					if (this._3X_DCCH_HIGH_INCL == 0x01)
					{
						IeCH_IND_11.TagRevA.TagINCL_3X_DCCH_INFO_INCL_DATA._3X_DCCH_INFO_INCL_DATA_ARRAYElement.TagINCL_3X_DCCH_HIGH_INCL value = new IeCH_IND_11.TagRevA.TagINCL_3X_DCCH_INFO_INCL_DATA._3X_DCCH_INFO_INCL_DATA_ARRAYElement.TagINCL_3X_DCCH_HIGH_INCL();
						value.Decode(frame, cursor, context);
						this.OptionalINCL_3X_DCCH_HIGH_INCL = value;
					}
				}

                [Serializable]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class TagINCL_3X_DCCH_LOW_INCL
                {
					public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
					{
						this.QOF_MASK_ID_DCCH_LOW = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
						this.CODE_CHAN_DCCH_LOW = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11);
					}

                    
                    private byte m_qOF_MASK_ID_DCCH_LOW;
                

                    private ushort m_cODE_CHAN_DCCH_LOW;
                
                    public byte QOF_MASK_ID_DCCH_LOW
                    {
                    
                        get { return
                    
                                    this.m_qOF_MASK_ID_DCCH_LOW; }
                    
                        internal set {  this.m_qOF_MASK_ID_DCCH_LOW =
                    
                                    value; }
                    }
                

                    public ushort CODE_CHAN_DCCH_LOW
                    {
                    
                        get { return
                    
                                    this.m_cODE_CHAN_DCCH_LOW; }
                    
                        internal set {  this.m_cODE_CHAN_DCCH_LOW =
                    
                                    value; }
                    }
                }

                [Serializable]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class TagINCL_3X_DCCH_HIGH_INCL
                {
					public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
					{
						this.QOF_MASK_ID_DCCH_HIGH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
						this.CODE_CHAN_DCCH_HIGH = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11);
					}
                
                    private byte m_qOF_MASK_ID_DCCH_HIGH;
                

                    private ushort m_cODE_CHAN_DCCH_HIGH;
                
                    public byte QOF_MASK_ID_DCCH_HIGH
                    {
                    
                        get { return
                    
                                    this.m_qOF_MASK_ID_DCCH_HIGH; }
                    
                        internal set {  this.m_qOF_MASK_ID_DCCH_HIGH =
                    
                                    value; }
                    }
                

                    public ushort CODE_CHAN_DCCH_HIGH
                    {
                    
                        get { return
                    
                                    this.m_cODE_CHAN_DCCH_HIGH; }
                    
                        internal set {  this.m_cODE_CHAN_DCCH_HIGH =
                    
                                    value; }
                    }
                }

                private byte m__3X_DCCH_LOW_INCL;
    

                private IeCH_IND_11.TagRevA.TagINCL_3X_DCCH_INFO_INCL_DATA._3X_DCCH_INFO_INCL_DATA_ARRAYElement.TagINCL_3X_DCCH_LOW_INCL m_optionalINCL_3X_DCCH_LOW_INCL;
    

                private byte m__3X_DCCH_HIGH_INCL;
    

                private IeCH_IND_11.TagRevA.TagINCL_3X_DCCH_INFO_INCL_DATA._3X_DCCH_INFO_INCL_DATA_ARRAYElement.TagINCL_3X_DCCH_HIGH_INCL m_optionalINCL_3X_DCCH_HIGH_INCL;
            
                public byte _3X_DCCH_LOW_INCL
                {
                
                    get { return
                
                                this.m__3X_DCCH_LOW_INCL; }
                
                    internal set {  this.m__3X_DCCH_LOW_INCL =
                
                                value; }
                }
            

                public IeCH_IND_11.TagRevA.TagINCL_3X_DCCH_INFO_INCL_DATA._3X_DCCH_INFO_INCL_DATA_ARRAYElement.TagINCL_3X_DCCH_LOW_INCL OptionalINCL_3X_DCCH_LOW_INCL
                {
                
                    get { return
                
                                this.m_optionalINCL_3X_DCCH_LOW_INCL; }
                
                    internal set {  this.m_optionalINCL_3X_DCCH_LOW_INCL =
                
                                value; }
                }
            

                public byte _3X_DCCH_HIGH_INCL
                {
                
                    get { return
                
                                this.m__3X_DCCH_HIGH_INCL; }
                
                    internal set {  this.m__3X_DCCH_HIGH_INCL =
                
                                value; }
                }
            

                public IeCH_IND_11.TagRevA.TagINCL_3X_DCCH_INFO_INCL_DATA._3X_DCCH_INFO_INCL_DATA_ARRAYElement.TagINCL_3X_DCCH_HIGH_INCL OptionalINCL_3X_DCCH_HIGH_INCL
                {
                
                    get { return
                
                                this.m_optionalINCL_3X_DCCH_HIGH_INCL; }
                
                    internal set {  this.m_optionalINCL_3X_DCCH_HIGH_INCL =
                
                                value; }
                }
            }
        

            private ReadOnlyCollection<IeCH_IND_11.TagRevA.TagINCL_3X_DCCH_INFO_INCL_DATA._3X_DCCH_INFO_INCL_DATA_ARRAYElement> m__3X_DCCH_INFO_INCL_DATA_ARRAY;
        
            public ReadOnlyCollection<IeCH_IND_11.TagRevA.TagINCL_3X_DCCH_INFO_INCL_DATA._3X_DCCH_INFO_INCL_DATA_ARRAYElement> _3X_DCCH_INFO_INCL_DATA_ARRAY
            {
            
                get {
            
                    if ((this.m__3X_DCCH_INFO_INCL_DATA_ARRAY
            
                                == null))
            
                    {
            
                        this.m__3X_DCCH_INFO_INCL_DATA_ARRAY
            
                                    = new ReadOnlyCollection<IeCH_IND_11.TagRevA.TagINCL_3X_DCCH_INFO_INCL_DATA._3X_DCCH_INFO_INCL_DATA_ARRAYElement>(
            
                                        new List<IeCH_IND_11.TagRevA.TagINCL_3X_DCCH_INFO_INCL_DATA._3X_DCCH_INFO_INCL_DATA_ARRAYElement>());
            
                    }
            
                    return this.m__3X_DCCH_INFO_INCL_DATA_ARRAY;
            
                }
            
                internal set {  this.m__3X_DCCH_INFO_INCL_DATA_ARRAY =
            
                            value; }
            }
        }
    

        private byte m__3X_FCH_INFO_INCL;
    

        private IeCH_IND_11.TagRevA.TagINCL_3X_FCH_INFO_INCL_DATA m_optionalINCL_3X_FCH_INFO_INCL_DATA;
    

        private byte m__3X_DCCH_INFO_INCL;
    

        private IeCH_IND_11.TagRevA.TagINCL_3X_DCCH_INFO_INCL_DATA m_optionalINCL_3X_DCCH_INFO_INCL_DATA;
    
        public byte _3X_FCH_INFO_INCL
        {
        
            get { return
        
                        this.m__3X_FCH_INFO_INCL; }
        
            internal set {  this.m__3X_FCH_INFO_INCL =
        
                        value; }
        }
    

        public IeCH_IND_11.TagRevA.TagINCL_3X_FCH_INFO_INCL_DATA OptionalINCL_3X_FCH_INFO_INCL_DATA
        {
        
            get { return
        
                        this.m_optionalINCL_3X_FCH_INFO_INCL_DATA; }
        
            internal set {  this.m_optionalINCL_3X_FCH_INFO_INCL_DATA =
        
                        value; }
        }
    

        public byte _3X_DCCH_INFO_INCL
        {
        
            get { return
        
                        this.m__3X_DCCH_INFO_INCL; }
        
            internal set {  this.m__3X_DCCH_INFO_INCL =
        
                        value; }
        }
    

        public IeCH_IND_11.TagRevA.TagINCL_3X_DCCH_INFO_INCL_DATA OptionalINCL_3X_DCCH_INFO_INCL_DATA
        {
        
            get { return
        
                        this.m_optionalINCL_3X_DCCH_INFO_INCL_DATA; }
        
            internal set {  this.m_optionalINCL_3X_DCCH_INFO_INCL_DATA =
        
                        value; }
        }
    }
    }
}
