// EMPSL:2.0 (C#.NET) Managed=True
#pragma warning restore 1591, 1573
namespace NORRIRA.Decoder.Messages.Cdma
{
	using System;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
	using NORRIRA.IdentityRepository;
	
	
	/// <summary>Instantiable message for &quot;FTCH_MOBILE_ASSISTED_BURST_OPERATION_PARAMETERS&quot;.</summary>
	[System.Serializable()]
	[ParentMessageAttribute(36, typeof(Layer3FtchMessage))]
	[MessageAttribute((IdentityRepository.MessageIdentity.FTCH_MOBILE_ASSISTED_BURST_OPERATION_PARAMETERS))]
	[System.ComponentModel.DisplayName("Mobile Assisted Burst Operation Parameters")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class FtchMobileAssistedBurstOperationParameters : Layer3FtchMessage
	{
		
		/// <summary>Storage for property &apos;layer2Block&apos;</summary>
		private IeConditionalCdmaLayer2Header_FTCH _layer2Block;
		
		/// <summary>Storage for property &apos;ORDER_FLAG&apos;</summary>
		private byte _orderFlag;
		
		/// <summary>
		/// Storage for property &apos;OptionalINCL_ORDER_FLAG&apos;
		/// </summary>
		private TagINCL_ORDER_FLAG _optionalInclOrderFlag;
		
		/// <summary>Storage for property &apos;PERIODIC_FLAG&apos;</summary>
		private byte _periodicFlag;
		
		/// <summary>
		/// Storage for property &apos;OptionalINCL_PERIODIC_FLAG&apos;
		/// </summary>
		private TagINCL_PERIODIC_FLAG _optionalInclPeriodicFlag;
		
		/// <summary>Storage for property &apos;THRESHOLD_FLAG&apos;</summary>
		private byte _thresholdFlag;
		
		/// <summary>
		/// Storage for property &apos;OptionalINCL_THRESHOLD_FLAG&apos;
		/// </summary>
		private TagINCL_THRESHOLD_FLAG _optionalInclThresholdFlag;
		
		/// <summary>Storage for property &apos;CRC&apos;</summary>
		private IeConditionalCrc16Bits _crc;
		#region Instantiation
		
		/// <summary>Identifies and classifies the specified frame data.</summary>
		/// <param name="manager">The manager.</param>
		/// <param name="cursor">The cursor.</param>
		/// <param name="data">The data.</param>
		/// <param name="context">The context.</param>
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(FtchMobileAssistedBurstOperationParameters));
		}
		
		/// <summary>Implements the factory method for creating an instance.</summary>
		/// <param name="identity">The identity.</param>
		/// <param name="data">The data.</param>
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new FtchMobileAssistedBurstOperationParameters(identity, data);
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="FtchMobileAssistedBurstOperationParameters" /> class.
		/// </summary>
		/// <param name="identity">The identity.</param>
		/// <param name="data">The data.</param>
		protected FtchMobileAssistedBurstOperationParameters(MessageIdentity identity, Frame data) : 
				base(identity, data)
		{
		}
		#endregion Instantiation
		#region Structure
		
		/// <summary>Gets or sets the &apos;layer2Block&apos; field.</summary>
		public IeConditionalCdmaLayer2Header_FTCH layer2Block
		{
			get
			{
				return this._layer2Block;
			}
			internal set
			{
				this._layer2Block = value;
			}
		}
		
		/// <summary>Gets or sets the &apos;ORDER_FLAG&apos; field.</summary>
		public byte ORDER_FLAG
		{
			get
			{
				return this._orderFlag;
			}
			internal set
			{
				this._orderFlag = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the &apos;OptionalINCL_ORDER_FLAG&apos; field. Present only if &apos;ORDER_FLAG == 1&apos; is true.
		/// </summary>
		public TagINCL_ORDER_FLAG OptionalINCL_ORDER_FLAG
		{
			get
			{
				return this._optionalInclOrderFlag;
			}
			internal set
			{
				this._optionalInclOrderFlag = value;
			}
		}
		
		/// <summary>Gets or sets the &apos;PERIODIC_FLAG&apos; field.</summary>
		public byte PERIODIC_FLAG
		{
			get
			{
				return this._periodicFlag;
			}
			internal set
			{
				this._periodicFlag = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the &apos;OptionalINCL_PERIODIC_FLAG&apos; field. Present only if &apos;PERIODIC_FLAG == 1&apos; is true.
		/// </summary>
		public TagINCL_PERIODIC_FLAG OptionalINCL_PERIODIC_FLAG
		{
			get
			{
				return this._optionalInclPeriodicFlag;
			}
			internal set
			{
				this._optionalInclPeriodicFlag = value;
			}
		}
		
		/// <summary>Gets or sets the &apos;THRESHOLD_FLAG&apos; field.</summary>
		public byte THRESHOLD_FLAG
		{
			get
			{
				return this._thresholdFlag;
			}
			internal set
			{
				this._thresholdFlag = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the &apos;OptionalINCL_THRESHOLD_FLAG&apos; field. Present only if &apos;THRESHOLD_FLAG == 1&apos; is true.
		/// </summary>
		public TagINCL_THRESHOLD_FLAG OptionalINCL_THRESHOLD_FLAG
		{
			get
			{
				return this._optionalInclThresholdFlag;
			}
			internal set
			{
				this._optionalInclThresholdFlag = value;
			}
		}
		
		/// <summary>Gets or sets the &apos;CRC&apos; field.</summary>
		public IeConditionalCrc16Bits CRC
		{
			get
			{
				return this._crc;
			}
			internal set
			{
				this._crc = value;
			}
		}
		#endregion Structure
		#region Decoding
		
		/// <summary>Decodes the specified frame data.</summary>
		/// <param name="frame">The frame.</param>
		/// <param name="cursor">The cursor.</param>
		/// <param name="context">The context.</param>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			// Push limitation
			cursor.PushBitLimit(CdmaUtility.CompensateForCdmaLayer2(16, cursor.BitsLeft, context));
			try
			{
				// Decode information element
				IeConditionalCdmaLayer2Header_FTCH ieConditionalCdmaLayer2Header_FTCH = new IeConditionalCdmaLayer2Header_FTCH();
				ieConditionalCdmaLayer2Header_FTCH.Decode(frame, cursor, context);
				layer2Block = ieConditionalCdmaLayer2Header_FTCH;
				this.ORDER_FLAG = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
				if (ORDER_FLAG == 1)
				{
					// Decode information element
					TagINCL_ORDER_FLAG tagINCL_ORDER_FLAG = new TagINCL_ORDER_FLAG();
					tagINCL_ORDER_FLAG.Decode(frame, cursor, context);
					OptionalINCL_ORDER_FLAG = tagINCL_ORDER_FLAG;
				}

				this.PERIODIC_FLAG = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
				if (PERIODIC_FLAG == 1)
				{
					// Decode information element
					TagINCL_PERIODIC_FLAG tagINCL_PERIODIC_FLAG = new TagINCL_PERIODIC_FLAG();
					tagINCL_PERIODIC_FLAG.Decode(frame, cursor, context);
					OptionalINCL_PERIODIC_FLAG = tagINCL_PERIODIC_FLAG;
				}

				this.THRESHOLD_FLAG = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
				if (THRESHOLD_FLAG == 1)
				{
					// Decode information element
					TagINCL_THRESHOLD_FLAG tagINCL_THRESHOLD_FLAG = new TagINCL_THRESHOLD_FLAG();
					tagINCL_THRESHOLD_FLAG.Decode(frame, cursor, context);
					OptionalINCL_THRESHOLD_FLAG = tagINCL_THRESHOLD_FLAG;
				}
			}
			finally
			{
				cursor.PopBitLimit();
			}
			// Decode information element
			IeConditionalCrc16Bits ieConditionalCrc16Bits = new IeConditionalCrc16Bits();
			ieConditionalCrc16Bits.Decode(frame, cursor, context);
			CRC = ieConditionalCrc16Bits;
		}
		#endregion Decoding
		
		/// <summary>
		/// Defines information element &apos;INCL_ORDER_FLAG&apos;.
		/// </summary>
		[System.Serializable()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class TagINCL_ORDER_FLAG
		{
			
			/// <summary>Storage for property &apos;PS_MIN_DELTA&apos;</summary>
			private byte _psMinDelta;
			
			/// <summary>Storage for property &apos;ORDER_INTERVAL&apos;</summary>
			private byte _orderInterval;
			
			/// <summary>Gets or sets the &apos;PS_MIN_DELTA&apos; field.</summary>
			public byte PS_MIN_DELTA
			{
				get
				{
					return this._psMinDelta;
				}
				internal set
				{
					this._psMinDelta = value;
				}
			}
			
			/// <summary>Gets or sets the &apos;ORDER_INTERVAL&apos; field.</summary>
			public byte ORDER_INTERVAL
			{
				get
				{
					return this._orderInterval;
				}
				internal set
				{
					this._orderInterval = value;
				}
			}
			
			/// <summary>Decodes the specified frame data.</summary>
			/// <param name="frame">The frame.</param>
			/// <param name="cursor">The cursor.</param>
			/// <param name="context">The context.</param>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.PS_MIN_DELTA = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
				this.ORDER_INTERVAL = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
				return;
			}
		}
		
		/// <summary>
		/// Defines information element &apos;INCL_PERIODIC_FLAG&apos;.
		/// </summary>
		[System.Serializable()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class TagINCL_PERIODIC_FLAG
		{
			
			/// <summary>Storage for property &apos;NUM_PILOTS&apos;</summary>
			private byte _numPilots;
			
			/// <summary>Storage for property &apos;PERIODIC_INTERVAL&apos;</summary>
			private byte _periodicInterval;
			
			/// <summary>Gets or sets the &apos;NUM_PILOTS&apos; field.</summary>
			public byte NUM_PILOTS
			{
				get
				{
					return this._numPilots;
				}
				internal set
				{
					this._numPilots = value;
				}
			}
			
			/// <summary>Gets or sets the &apos;PERIODIC_INTERVAL&apos; field.</summary>
			public byte PERIODIC_INTERVAL
			{
				get
				{
					return this._periodicInterval;
				}
				internal set
				{
					this._periodicInterval = value;
				}
			}
			
			/// <summary>Decodes the specified frame data.</summary>
			/// <param name="frame">The frame.</param>
			/// <param name="cursor">The cursor.</param>
			/// <param name="context">The context.</param>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.NUM_PILOTS = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
				this.PERIODIC_INTERVAL = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6)));
			}
		}
		
		/// <summary>
		/// Defines information element &apos;INCL_THRESHOLD_FLAG&apos;.
		/// </summary>
		[System.Serializable()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class TagINCL_THRESHOLD_FLAG
		{
			
			/// <summary>Storage for property &apos;PS_FLOOR_HIGH&apos;</summary>
			private byte _psFloorHigh;
			
			/// <summary>Storage for property &apos;PS_FLOOR_LOW&apos;</summary>
			private byte _psFloorLow;
			
			/// <summary>Storage for property &apos;PS_CEILING_HIGH&apos;</summary>
			private byte _psCeilingHigh;
			
			/// <summary>Storage for property &apos;PS_CEILING_LOW&apos;</summary>
			private byte _psCeilingLow;
			
			/// <summary>Storage for property &apos;THRESHOLD_INTERVAL&apos;</summary>
			private byte _thresholdInterval;
			
			/// <summary>Gets or sets the &apos;PS_FLOOR_HIGH&apos; field.</summary>
			public byte PS_FLOOR_HIGH
			{
				get
				{
					return this._psFloorHigh;
				}
				internal set
				{
					this._psFloorHigh = value;
				}
			}
			
			/// <summary>Gets or sets the &apos;PS_FLOOR_LOW&apos; field.</summary>
			public byte PS_FLOOR_LOW
			{
				get
				{
					return this._psFloorLow;
				}
				internal set
				{
					this._psFloorLow = value;
				}
			}
			
			/// <summary>Gets or sets the &apos;PS_CEILING_HIGH&apos; field.</summary>
			public byte PS_CEILING_HIGH
			{
				get
				{
					return this._psCeilingHigh;
				}
				internal set
				{
					this._psCeilingHigh = value;
				}
			}
			
			/// <summary>Gets or sets the &apos;PS_CEILING_LOW&apos; field.</summary>
			public byte PS_CEILING_LOW
			{
				get
				{
					return this._psCeilingLow;
				}
				internal set
				{
					this._psCeilingLow = value;
				}
			}
			
			/// <summary>Gets or sets the &apos;THRESHOLD_INTERVAL&apos; field.</summary>
			public byte THRESHOLD_INTERVAL
			{
				get
				{
					return this._thresholdInterval;
				}
				internal set
				{
					this._thresholdInterval = value;
				}
			}
			
			/// <summary>Decodes the specified frame data.</summary>
			/// <param name="frame">The frame.</param>
			/// <param name="cursor">The cursor.</param>
			/// <param name="context">The context.</param>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.PS_FLOOR_HIGH = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6)));
				this.PS_FLOOR_LOW = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6)));
				this.PS_CEILING_HIGH = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6)));
				this.PS_CEILING_LOW = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6)));
				this.THRESHOLD_INTERVAL = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6)));
				return;
			}
		}
	}
}
