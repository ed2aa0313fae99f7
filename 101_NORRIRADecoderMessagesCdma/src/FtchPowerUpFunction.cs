namespace NORRIRA.Decoder.Messages.Cdma
{
    using System;
    using System.ComponentModel;
    using System.Text;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// <b>FTCH Power Up Function</b>
    /// 
    /// Options
    /// FTCH Power Up Function
	/// FTCH Power Up Function (INCL_PUF_FREQ_INCL=0)
	/// FTCH Power Up Function (INCL_PUF_FREQ_INCL=1)
	/// 
    /// </summary>
    [MessageAttribute((MessageIdentity)25629)]
    [ParentMessageAttribute(29, typeof(Layer3FtchMessage))]
    [DisplayName("Power Up Function")]
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
    [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Generated code.")]
    [SuppressMessage("Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Generated code.")]
    [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Generated code.")]
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]

    public class FtchPowerUpFunction : Layer3FtchMessage
    {
        #region Fields

		#region USE_TIME

		private byte useTime;

		#endregion

		#region ACTION_TIME

		private IeACTION_TIME actionTime;

		#endregion

		#region ACTION_TIME_FRAME

		private byte actionTimeFrame;

		#endregion

		#region PUF_SETUP_SIZE

		private byte pufSetupSize;

		#endregion

		#region PUF_PULSE_SIZE

		private byte pufPulseSize;

		#endregion

		#region PUF_INTERVAL

		private ushort pufInterval;

		#endregion

		#region PUF_INIT_PWR

		private byte pufInitPwr;

		#endregion

		#region PUF_PWR_STEP

		private byte pufPwrStep;

		#endregion

		#region TOTAL_PUF_PROBES

		private byte totalPufProbes;

		#endregion

		#region MAX_PWR_PUF

		private byte maxPwrPuf;

		#endregion

		#region PUF_FREQ_INCL

		private byte pufFreqIncl;

		#endregion

		#region OptionalINCL_PUF_FREQ_INCL

		private TagINCL_PUF_FREQ_INCL optionalIncl_puf_freq_incl;

		#endregion

        #region Conditional Blocks

		#region layer2Block

		private IeConditionalCdmaLayer2Header_FTCH layer2Header;

		#endregion

        #region CRC

        private IeConditionalCrc16Bits crc;
        #endregion

        #endregion

        #endregion

        #region Construction

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(FtchPowerUpFunction));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new FtchPowerUpFunction(identity, data);
        }

        protected FtchPowerUpFunction(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
		#endregion

        #region properties
		public IeConditionalCdmaLayer2Header_FTCH layer2Block
		{
			get { return this.layer2Header; }
			internal set { this.layer2Header = value; }
		}

		public byte USE_TIME
		{
			get
			{
				return unchecked((byte)(this.useTime)); 
			}
			internal set
			{
				this.useTime = value;
			}
		}

		public IeACTION_TIME ACTION_TIME
		{
			get
			{
				return unchecked((IeACTION_TIME)(this.actionTime)); 
			}
			internal set
			{
				this.actionTime = value;
			}
		}

		public byte ACTION_TIME_FRAME
		{
			get
			{
				return unchecked((byte)(this.actionTimeFrame)); 
			}
			internal set
			{
				this.actionTimeFrame = value;
			}
		}

		public byte PUF_SETUP_SIZE
		{
			get
			{
				return unchecked((byte)(this.pufSetupSize)); 
			}
			internal set
			{
				this.pufSetupSize = value;
			}
		}

		public byte PUF_PULSE_SIZE
		{
			get
			{
				return unchecked((byte)(this.pufPulseSize)); 
			}
			internal set
			{
				this.pufPulseSize = value;
			}
		}

		public ushort PUF_INTERVAL
		{
			get
			{
				return unchecked((ushort)(this.pufInterval)); 
			}
			internal set
			{
				this.pufInterval = value;
			}
		}

		public byte PUF_INIT_PWR
		{
			get
			{
				return unchecked((byte)(this.pufInitPwr)); 
			}
			internal set
			{
				this.pufInitPwr = value;
			}
		}

		public byte PUF_PWR_STEP
		{
			get
			{
				return unchecked((byte)(this.pufPwrStep)); 
			}
			internal set
			{
				this.pufPwrStep = value;
			}
		}

		public byte TOTAL_PUF_PROBES
		{
			get
			{
				return unchecked((byte)(this.totalPufProbes)); 
			}
			internal set
			{
				this.totalPufProbes = value;
			}
		}

		public byte MAX_PWR_PUF
		{
			get
			{
				return unchecked((byte)(this.maxPwrPuf)); 
			}
			internal set
			{
				this.maxPwrPuf = value;
			}
		}

		public byte PUF_FREQ_INCL
		{
			get
			{
				return unchecked((byte)(this.pufFreqIncl)); 
			}
			internal set
			{
				this.pufFreqIncl = value;
			}
		}

		public TagINCL_PUF_FREQ_INCL OptionalINCL_PUF_FREQ_INCL
		{
			get
			{
				return unchecked((TagINCL_PUF_FREQ_INCL)(this.optionalIncl_puf_freq_incl)); 
			}
			internal set
			{
				this.optionalIncl_puf_freq_incl = value;
			}
		}
        public IeConditionalCrc16Bits CRC
        {
            get { return this.crc; }
            internal set { this.crc = value; }
        }
        #endregion
        #region decoding
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
 	        cursor.PushBitLimit(CdmaUtility.CompensateForCdmaLayer2(16, cursor.BitsLeft, context));
 	        try
 	        {
 		        layer2Block = new IeConditionalCdmaLayer2Header_FTCH();
 		        this.layer2Block.Decode(frame, cursor, context);

                USE_TIME = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

 		        actionTime = new IeACTION_TIME();
 		        this.ACTION_TIME.Decode(frame, cursor, context);

                ACTION_TIME_FRAME = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);

                PUF_SETUP_SIZE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);

                PUF_PULSE_SIZE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);

                PUF_INTERVAL = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10);

                PUF_INIT_PWR = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);

                PUF_PWR_STEP = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);

                TOTAL_PUF_PROBES = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);

                MAX_PWR_PUF = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);

                PUF_FREQ_INCL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

                if (PUF_FREQ_INCL == 1)
                {
                    optionalIncl_puf_freq_incl = new TagINCL_PUF_FREQ_INCL();
                    this.OptionalINCL_PUF_FREQ_INCL.Decode(frame, cursor, context);
                }

            }
 	        finally
 	        {
 		        cursor.PopBitLimit();
 	        }
            
            CRC = new IeConditionalCrc16Bits();
            this.CRC.Decode(frame, cursor, context);
        }
        #endregion

        #region Subelements

		#region TagINCL_PUF_FREQ_INCL
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
		public class TagINCL_PUF_FREQ_INCL
		{
			private byte pufBandClass;
			private ushort pufCdmaFreq;

			public byte PUF_BAND_CLASS
			{
				get
				{
					return unchecked((byte)(this.pufBandClass)); 
				}
				internal set
				{
					this.pufBandClass = value;
				}
			}

			public ushort PUF_CDMA_FREQ
			{
				get
				{
					return unchecked((ushort)(this.pufCdmaFreq)); 
				}
				internal set
				{
					this.pufCdmaFreq = value;
				}
			}

			 public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
                PUF_BAND_CLASS = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);

                PUF_CDMA_FREQ = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11);
            }
		}
		#endregion
        #endregion
    }
}
