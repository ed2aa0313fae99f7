namespace NORRIRA.Decoder.Messages.Pctel
{
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using System;
	using System.CodeDom.Compiler;
	
	#line 1 "PCTEL.emsl"
	/// <summary>
	/// IeThresholdCode<br />
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeThresholdCode
	{
		private IeAsn1DerLength ieLength;
		private NORRIRA.Decoder.Messages.Pctel.ThresholdCodeValue value;
	
		/// <summary>
		/// IeLength<br />
		/// </summary>
		public IeAsn1DerLength IeLength
		{
			get { return this.ieLength; }
			internal set { this.ieLength = value; }
		}
	
		/// <summary>
		/// Value<br />
		/// </summary>
		public NORRIRA.Decoder.Messages.Pctel.ThresholdCodeValue Value
		{
			get { return this.value; }
			internal set { this.value = value; }
		}
	
		/// <summary>
		/// Decodes a message.
		/// </summary>
		/// <param name="frame">
		/// A frame containing a message.
		/// </param>
		/// <param name="cursor">
		/// A position in the frame where the message is read from.
		/// The cursor is moved while decoding the message.
		/// </param>
		/// <param name="context">
		/// Context.
		/// </param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			var ieLength = new IeAsn1DerLength();
			ieLength.Decode(frame, cursor, context);
			IeLength = ieLength;
			var value = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
			Value = (NORRIRA.Decoder.Messages.Pctel.ThresholdCodeValue)value;
		}
	}
	#line default
	#line 1 "PCTEL.emsl"
	/// <summary>
	/// IeDataModeCode<br />
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeDataModeCode
	{
		private IeAsn1DerInteger value;
	
		/// <summary>
		/// Value<br />
		/// </summary>
		public IeAsn1DerInteger Value
		{
			get { return this.value; }
			internal set { this.value = value; }
		}
	
		/// <summary>
		/// Decodes a message.
		/// </summary>
		/// <param name="frame">
		/// A frame containing a message.
		/// </param>
		/// <param name="cursor">
		/// A position in the frame where the message is read from.
		/// The cursor is moved while decoding the message.
		/// </param>
		/// <param name="context">
		/// Context.
		/// </param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			var value = new IeAsn1DerInteger();
			value.Decode(frame, cursor, context);
			Value = value;
		}
	}
	#line default
	#line 1 "PCTEL.emsl"
	/// <summary>
	/// IeAsn1DerUndecodedLengthAndValue<br />
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeAsn1DerUndecodedLengthAndValue
	{
		private IeAsn1DerOctetString value;
	
		/// <summary>
		/// Value<br />
		/// </summary>
		public IeAsn1DerOctetString Value
		{
			get { return this.value; }
			internal set { this.value = value; }
		}
	
		/// <summary>
		/// Decodes a message.
		/// </summary>
		/// <param name="frame">
		/// A frame containing a message.
		/// </param>
		/// <param name="cursor">
		/// A position in the frame where the message is read from.
		/// The cursor is moved while decoding the message.
		/// </param>
		/// <param name="context">
		/// Context.
		/// </param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			var value = new IeAsn1DerOctetString();
			value.Decode(frame, cursor, context);
			Value = value;
		}
	}
	#line default
	#line 1 "PCTEL.emsl"
	/// <summary>
	/// IeProtocolCode<br />
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeProtocolCode
	{
		private IeAsn1DerInteger value;
	
		/// <summary>
		/// Value<br />
		/// </summary>
		public IeAsn1DerInteger Value
		{
			get { return this.value; }
			internal set { this.value = value; }
		}
	
		/// <summary>
		/// Decodes a message.
		/// </summary>
		/// <param name="frame">
		/// A frame containing a message.
		/// </param>
		/// <param name="cursor">
		/// A position in the frame where the message is read from.
		/// The cursor is moved while decoding the message.
		/// </param>
		/// <param name="context">
		/// Context.
		/// </param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			var value = new IeAsn1DerInteger();
			value.Decode(frame, cursor, context);
			Value = value;
		}
	}
	#line default
	#line 1 "PCTEL.emsl"
	/// <summary>
	/// IeEnhancedTopNSignalRefDataBlock<br />
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeEnhancedTopNSignalRefDataBlock
	{
		private IeAsn1DerLength ieLength;
		private IeAsn1DerInteger optionalStatus;
		private IeAsn1DerInteger optionalDetectionRate;
		private IeAsn1DerInteger optionalCellId;
		private IeAsn1DerInteger optionalUniqueId;
		private IeAsn1DerInteger optionalCyclicPrefix;
		private IeAsn1DerInteger optionalNumberOfTxAntennaPorts;
		private IeSampledValue optionalTimeOffset;
		private IeSampledValueX100 optionalRsCinr;
		private IeSampledValue optionalDelaySpread;
		private IeSampledValueX100 optionalRsrp;
		private IeSampledValueX100 optionalRsrq;
		private IeChannelConditionBlock optionalChannelCondition;
		private IeRfPathTimingSequence optionalRfPathTiming;
		private IeRfPathDataBlockSequence optionalRfPathData;
		private IeSubBandData optionalSubBandData;
		private IeExtendedChannelConditionBlock optionalExtendedChannelCondition;
		private IeAsn1DerInteger optionalDwPtsSymbol;
		private IeAsn1DerInteger optionalUlDlConfig;
	
		/// <summary>
		/// IeLength<br />
		/// </summary>
		public IeAsn1DerLength IeLength
		{
			get { return this.ieLength; }
			internal set { this.ieLength = value; }
		}
	
		/// <summary>
		/// OptionalStatus<br />
		/// Optional<br />
		/// </summary>
		public IeAsn1DerInteger OptionalStatus
		{
			get { return this.optionalStatus; }
			internal set { this.optionalStatus = value; }
		}
	
		/// <summary>
		/// OptionalDetectionRate<br />
		/// Optional<br />
		/// </summary>
		public IeAsn1DerInteger OptionalDetectionRate
		{
			get { return this.optionalDetectionRate; }
			internal set { this.optionalDetectionRate = value; }
		}
	
		/// <summary>
		/// OptionalCellId<br />
		/// Optional<br />
		/// </summary>
		public IeAsn1DerInteger OptionalCellId
		{
			get { return this.optionalCellId; }
			internal set { this.optionalCellId = value; }
		}
	
		/// <summary>
		/// OptionalUniqueId<br />
		/// Optional<br />
		/// </summary>
		public IeAsn1DerInteger OptionalUniqueId
		{
			get { return this.optionalUniqueId; }
			internal set { this.optionalUniqueId = value; }
		}
	
		/// <summary>
		/// OptionalCyclicPrefix<br />
		/// Optional<br />
		/// </summary>
		public IeAsn1DerInteger OptionalCyclicPrefix
		{
			get { return this.optionalCyclicPrefix; }
			internal set { this.optionalCyclicPrefix = value; }
		}
	
		/// <summary>
		/// OptionalNumberOfTxAntennaPorts<br />
		/// Optional<br />
		/// </summary>
		public IeAsn1DerInteger OptionalNumberOfTxAntennaPorts
		{
			get { return this.optionalNumberOfTxAntennaPorts; }
			internal set { this.optionalNumberOfTxAntennaPorts = value; }
		}
	
		/// <summary>
		/// OptionalTimeOffset<br />
		/// Optional<br />
		/// </summary>
		public IeSampledValue OptionalTimeOffset
		{
			get { return this.optionalTimeOffset; }
			internal set { this.optionalTimeOffset = value; }
		}
	
		/// <summary>
		/// OptionalRsCinr<br />
		/// Optional<br />
		/// </summary>
		public IeSampledValueX100 OptionalRsCinr
		{
			get { return this.optionalRsCinr; }
			internal set { this.optionalRsCinr = value; }
		}
	
		/// <summary>
		/// OptionalDelaySpread<br />
		/// Optional<br />
		/// </summary>
		public IeSampledValue OptionalDelaySpread
		{
			get { return this.optionalDelaySpread; }
			internal set { this.optionalDelaySpread = value; }
		}
	
		/// <summary>
		/// OptionalRsrp<br />
		/// Optional<br />
		/// </summary>
		public IeSampledValueX100 OptionalRsrp
		{
			get { return this.optionalRsrp; }
			internal set { this.optionalRsrp = value; }
		}
	
		/// <summary>
		/// OptionalRsrq<br />
		/// Optional<br />
		/// </summary>
		public IeSampledValueX100 OptionalRsrq
		{
			get { return this.optionalRsrq; }
			internal set { this.optionalRsrq = value; }
		}
	
		/// <summary>
		/// OptionalChannelCondition<br />
		/// Optional<br />
		/// </summary>
		public IeChannelConditionBlock OptionalChannelCondition
		{
			get { return this.optionalChannelCondition; }
			internal set { this.optionalChannelCondition = value; }
		}
	
		/// <summary>
		/// OptionalRfPathTiming<br />
		/// Optional<br />
		/// </summary>
		public IeRfPathTimingSequence OptionalRfPathTiming
		{
			get { return this.optionalRfPathTiming; }
			internal set { this.optionalRfPathTiming = value; }
		}
	
		/// <summary>
		/// OptionalRfPathData<br />
		/// Optional<br />
		/// </summary>
		public IeRfPathDataBlockSequence OptionalRfPathData
		{
			get { return this.optionalRfPathData; }
			internal set { this.optionalRfPathData = value; }
		}
	
		/// <summary>
		/// OptionalSubBandData<br />
		/// Optional<br />
		/// </summary>
		public IeSubBandData OptionalSubBandData
		{
			get { return this.optionalSubBandData; }
			internal set { this.optionalSubBandData = value; }
		}
	
		/// <summary>
		/// OptionalExtendedChannelCondition<br />
		/// Optional<br />
		/// </summary>
		public IeExtendedChannelConditionBlock OptionalExtendedChannelCondition
		{
			get { return this.optionalExtendedChannelCondition; }
			internal set { this.optionalExtendedChannelCondition = value; }
		}
	
		/// <summary>
		/// OptionalDwPtsSymbol<br />
		/// Optional<br />
		/// </summary>
		public IeAsn1DerInteger OptionalDwPtsSymbol
		{
			get { return this.optionalDwPtsSymbol; }
			internal set { this.optionalDwPtsSymbol = value; }
		}
	
		/// <summary>
		/// OptionalUlDlConfig<br />
		/// Optional<br />
		/// </summary>
		public IeAsn1DerInteger OptionalUlDlConfig
		{
			get { return this.optionalUlDlConfig; }
			internal set { this.optionalUlDlConfig = value; }
		}
	
		/// <summary>
		/// Decodes a message.
		/// </summary>
		/// <param name="frame">
		/// A frame containing a message.
		/// </param>
		/// <param name="cursor">
		/// A position in the frame where the message is read from.
		/// The cursor is moved while decoding the message.
		/// </param>
		/// <param name="context">
		/// Context.
		/// </param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			var ieLength = new IeAsn1DerLength();
			ieLength.Decode(frame, cursor, context);
			IeLength = ieLength;
			cursor.PushBitLimit((int)IeLength.Value*8);
			try
			{
				bool finished = false;
				while(finished == false)
				{
					if(OptionalStatus == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (byte)0x80))
					{
						var optionalStatus = new IeAsn1DerInteger();
						optionalStatus.Decode(frame, cursor, context);
						OptionalStatus = optionalStatus;
					}
					else if(OptionalDetectionRate == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (byte)0x81))
					{
						var optionalDetectionRate = new IeAsn1DerInteger();
						optionalDetectionRate.Decode(frame, cursor, context);
						OptionalDetectionRate = optionalDetectionRate;
					}
					else if(OptionalCellId == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (byte)0x82))
					{
						var optionalCellId = new IeAsn1DerInteger();
						optionalCellId.Decode(frame, cursor, context);
						OptionalCellId = optionalCellId;
					}
					else if(OptionalUniqueId == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (byte)0x83))
					{
						var optionalUniqueId = new IeAsn1DerInteger();
						optionalUniqueId.Decode(frame, cursor, context);
						OptionalUniqueId = optionalUniqueId;
					}
					else if(OptionalCyclicPrefix == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (byte)0x84))
					{
						var optionalCyclicPrefix = new IeAsn1DerInteger();
						optionalCyclicPrefix.Decode(frame, cursor, context);
						OptionalCyclicPrefix = optionalCyclicPrefix;
					}
					else if(OptionalNumberOfTxAntennaPorts == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (byte)0x85))
					{
						var optionalNumberOfTxAntennaPorts = new IeAsn1DerInteger();
						optionalNumberOfTxAntennaPorts.Decode(frame, cursor, context);
						OptionalNumberOfTxAntennaPorts = optionalNumberOfTxAntennaPorts;
					}
					else if(OptionalTimeOffset == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (byte)0xa6))
					{
						var optionalTimeOffset = new IeSampledValue();
						optionalTimeOffset.Decode(frame, cursor, context);
						OptionalTimeOffset = optionalTimeOffset;
					}
					else if(OptionalRsCinr == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (byte)0xa7))
					{
						var optionalRsCinr = new IeSampledValueX100();
						optionalRsCinr.Decode(frame, cursor, context);
						OptionalRsCinr = optionalRsCinr;
					}
					else if(OptionalDelaySpread == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (byte)0xa8))
					{
						var optionalDelaySpread = new IeSampledValue();
						optionalDelaySpread.Decode(frame, cursor, context);
						OptionalDelaySpread = optionalDelaySpread;
					}
					else if(OptionalRsrp == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (byte)0xa9))
					{
						var optionalRsrp = new IeSampledValueX100();
						optionalRsrp.Decode(frame, cursor, context);
						OptionalRsrp = optionalRsrp;
					}
					else if(OptionalRsrq == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (byte)0xaa))
					{
						var optionalRsrq = new IeSampledValueX100();
						optionalRsrq.Decode(frame, cursor, context);
						OptionalRsrq = optionalRsrq;
					}
					else if(OptionalChannelCondition == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (byte)0xab))
					{
						var optionalChannelCondition = new IeChannelConditionBlock();
						optionalChannelCondition.Decode(frame, cursor, context);
						OptionalChannelCondition = optionalChannelCondition;
					}
					else if(OptionalRfPathTiming == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (byte)0xac))
					{
						var optionalRfPathTiming = new IeRfPathTimingSequence();
						optionalRfPathTiming.Decode(frame, cursor, context);
						OptionalRfPathTiming = optionalRfPathTiming;
					}
					else if(OptionalRfPathData == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (byte)0xad))
					{
						var optionalRfPathData = new IeRfPathDataBlockSequence();
						optionalRfPathData.Decode(frame, cursor, context);
						OptionalRfPathData = optionalRfPathData;
					}
					else if(OptionalSubBandData == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (byte)0xae))
					{
						var optionalSubBandData = new IeSubBandData();
						optionalSubBandData.Decode(frame, cursor, context);
						OptionalSubBandData = optionalSubBandData;
					}
					else if(OptionalExtendedChannelCondition == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (byte)0xaf))
					{
						var optionalExtendedChannelCondition = new IeExtendedChannelConditionBlock();
						optionalExtendedChannelCondition.Decode(frame, cursor, context);
						OptionalExtendedChannelCondition = optionalExtendedChannelCondition;
					}
					else if(OptionalDwPtsSymbol == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (byte)0x90))
					{
						var optionalDwPtsSymbol = new IeAsn1DerInteger();
						optionalDwPtsSymbol.Decode(frame, cursor, context);
						OptionalDwPtsSymbol = optionalDwPtsSymbol;
					}
					else if(OptionalUlDlConfig == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (byte)0x91))
					{
						var optionalUlDlConfig = new IeAsn1DerInteger();
						optionalUlDlConfig.Decode(frame, cursor, context);
						OptionalUlDlConfig = optionalUlDlConfig;
					}
					else
					{
						finished = true;
					}
				}
			}
			finally
			{
				cursor.PopBitLimit();
			}
		}
	}
	#line default
	#line 1 "PCTEL.emsl"
	/// <summary>
	/// IeBandCode<br />
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeBandCode
	{
		private IeAsn1DerInteger value;
	
		/// <summary>
		/// Value<br />
		/// </summary>
		public IeAsn1DerInteger Value
		{
			get { return this.value; }
			internal set { this.value = value; }
		}
	
		/// <summary>
		/// Decodes a message.
		/// </summary>
		/// <param name="frame">
		/// A frame containing a message.
		/// </param>
		/// <param name="cursor">
		/// A position in the frame where the message is read from.
		/// The cursor is moved while decoding the message.
		/// </param>
		/// <param name="context">
		/// Context.
		/// </param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			var value = new IeAsn1DerInteger();
			value.Decode(frame, cursor, context);
			Value = value;
		}
	}
	#line default
}
