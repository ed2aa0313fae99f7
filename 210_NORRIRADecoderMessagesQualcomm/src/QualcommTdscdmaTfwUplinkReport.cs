using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Text;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.IdentityRepository;


namespace NORRIRA.Decoder.Messages.Qualcomm
{
	/// <summary>
	/// Qualcomm TD-SCDMA TFW Uplink Report
	/// </summary>
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Message(MessageIdentity.QualcommTdscdmaTfwUplinkReport)]
	[ParentMessageAttribute((uint)0xD11B, typeof(QualcommTdscdmaLogrecordMessage))]
	[DisplayName(@"TD-SCDMA TFW Uplink Report")]
	public class QualcommTdscdmaTfwUplinkReport : QualcommTdscdmaLogrecordMessage
	{
	  protected static new NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
	  {
	    return DecodedMessage.InternalCreateMessage(manager, data, typeof (QualcommTdscdmaTfwUplinkReport));
	  }

		protected static new NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data) { return new QualcommTdscdmaTfwUplinkReport(identity, data); }
		protected QualcommTdscdmaTfwUplinkReport(MessageIdentity identity, Frame data) : base(identity, data) { }
		/// <summary>
		/// Reports version
		/// </summary>
		public byte Version
		{
			get { return m_version; }
			internal set { m_version = value; }
		}
		/// <summary>
		/// Powerdetector on/off status
		/// </summary>
		public byte PdetOnOffStatus
		{
			get { return m_pdetOnOffStatus; }
			internal set { m_pdetOnOffStatus = value; }
		}
		/// <summary>
		/// Serving Cell ID
		/// </summary>
		public byte ServCellId
		{
			get { return m_servCellId; }
			internal set { m_servCellId = value; }
		}
		/// <summary>
		/// Subframe
		/// </summary>
		public ushort SubFrame
		{
			get { return m_subFrame; }
			internal set { m_subFrame = value; }
		}
		/// <summary>
		/// Slot
		/// </summary>
		public byte Slot
		{
			get { return m_slot; }
			internal set { m_slot = value; }
		}
		/// <summary>
		/// Frequency
		/// </summary>
		public uint Frequency
		{
			get { return m_frequency; }
			internal set { m_frequency = value; }
		}
		/// <summary>
		/// Pathloss
		/// </summary>
		public uint Pathloss
		{
			get { return m_pathloss; }
			internal set { m_pathloss = value; }
		}
		/// <summary>
		/// Tx output power
		/// </summary>
		public short TxOutputPower
		{
			get { return m_txOutputPower; }
			internal set { m_txOutputPower = value; }
		}
		/// <summary>
		/// MPR value
		/// </summary>
		public short MprValue
		{
			get { return m_mprValue; }
			internal set { m_mprValue = value; }
		}
		/// <summary>
		/// Analog power
		/// </summary>
		public short AnalogPwr
		{
			get { return m_analogPwr; }
			internal set { m_analogPwr = value; }
		}
		/// <summary>
		/// DAC backoff
		/// </summary>
		public short DacBackoff
		{
			get { return m_dacBackoff; }
			internal set { m_dacBackoff = value; }
		}
		/// <summary>
		/// Temperature, frequency, power compensation
		/// </summary>
		public short TempFreqPwrComp
		{
			get { return m_tempFreqPwrComp; }
			internal set { m_tempFreqPwrComp = value; }
		}
		/// <summary>
		/// MTPL
		/// </summary>
		public ushort Mtpl
		{
			get { return m_mtpl; }
			internal set { m_mtpl = value; }
		}
		/// <summary>
		/// RFAGain LUT index
		/// </summary>
		public ushort RfaGainLutIndex
		{
			get { return m_rfaGainLutIndex; }
			internal set { m_rfaGainLutIndex = value; }
		}
		/// <summary>
		/// Optional v5 & v6
		/// </summary>
		public TagVer5or6 OptionalVer5or6
		{
			get { return m_optionalVer5or6; }
			internal set { m_optionalVer5or6 = value; }
		}
		/// <summary>
		/// Optional v21
		/// </summary>
		public TagVer21 OptionalVer21
		{
			get { return m_optionalVer21; }
			internal set { m_optionalVer21 = value; }
		}
		/// <summary>
		/// Channel Info
		/// </summary>
		public ReadOnlyCollection<IeChannelInfoItem> ChannelInfo
		{
			get { return m_channelInfo ?? (m_channelInfo = new ReadOnlyCollection<IeChannelInfoItem>(new List<IeChannelInfoItem>())); }
			internal set { m_channelInfo = value; }
		}
		#region Read Only Fields
		private ReadOnlyCollection<IeChannelInfoItem> m_channelInfo;
		private byte m_version;
		private byte m_pdetOnOffStatus;
		private byte m_servCellId;
		private ushort m_subFrame;
		private byte m_slot;
		private uint m_frequency;
		private uint m_pathloss;
		private short m_txOutputPower;
		private short m_mprValue;
		private short m_analogPwr;
		private short m_dacBackoff;
		private short m_tempFreqPwrComp;
		private ushort m_mtpl;
		private ushort m_rfaGainLutIndex;
		private TagVer5or6 m_optionalVer5or6;
		private TagVer21 m_optionalVer21;
		#endregion
	protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)

	{
		base.DecodeMessage(frame, cursor, context);
		Version =  DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		#region Schema: Reports version
		bool checkParentVer;
		#endregion
		#region Schema: Powerdetector on/off status
		checkParentVer = false;
		switch(Version)
			{
				case 5:
				case 6:
				case 21:
					checkParentVer = true;
					goto default;
				default:
					if(!checkParentVer)
			{
						context.AddRangeFaultWarning($@"Parent version {Version} is out of range.", Version, string.Empty, cursor.BitPosition-8, cursor.BitPosition-1);
					}
					PdetOnOffStatus = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
					break;
			}
		#endregion
		#region Schema: Serving Cell ID
		ServCellId = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
		#endregion
		#region Schema: SubFrame
		var subFrameSlotValue = (uint)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
		var subFrameSlotBytes = new byte[]{(byte)(subFrameSlotValue>>  8 &255U),(byte)(subFrameSlotValue &255U)};
		Cursor subFrameSlotCursor = new ReverseCursor(16, true);
		SubFrame = (ushort)DataBitConverter.ToUInt32BigEndian(subFrameSlotBytes, subFrameSlotCursor, 13);
		#endregion
		#region Schema: Slot
		Slot = (byte)DataBitConverter.ToUInt32BigEndian(subFrameSlotBytes, subFrameSlotCursor, 3);
		#endregion
		#region Schema: Frequency
		Frequency = (uint)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
		#endregion
		#region Schema: Pathloss
		Pathloss = (uint)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
		#endregion
		#region Schema: Tx Output Power

		TxOutputPower = (short)DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
		#endregion
		#region Schema: MPR Value

		MprValue = (short)DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
		#endregion
		#region Schema: Analog Power

		AnalogPwr = (short)DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
		#endregion
		#region Schema: DAC Backoff

		DacBackoff = (short)DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
		#endregion
		#region Schema: Temperature Frequency Power compensation

		TempFreqPwrComp = (short)DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
		#endregion
		#region Schema: MTPL
		Mtpl = (ushort)DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		#endregion
		#region Schema: RFAGain Lut Index
		RfaGainLutIndex = (ushort)DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		#endregion
		#region Schema: Optional
		#region Schema: 
		#region Schema: PA Gain State Index
		#endregion
		#region Schema: Minimum Power Limited
		#endregion
		#region Schema: Maximum Power Limited
		#endregion
		#region Schema: Tx Power Override Flag
		#endregion
		#region Schema: Tx Power Override Value
		#endregion
		#region Schema: PDet Hw Trigger Threshold
		#endregion
		#endregion
		if((Version == 5) || (Version == 6))
		{
			var version5or6 = new TagVer5or6();
			version5or6.Decode(frame, cursor, context);
			OptionalVer5or6 = version5or6;
		}
		else
			if(Version == 21)
			{
			#region Schema: 
			#region Schema: PA Gain State Index
			#endregion
			#region Schema: Minimum Power Limited
			#endregion
			#region Schema: Maximum Power Limited
			#endregion
			#region Schema: Tx Power Override Flag
			#endregion
			#region Schema: TPC Pattern Override Flag
			#endregion
			#region Schema: Tx Power Override Value
			#endregion
			#region Schema: TPC Pattern Override Value
			#endregion
			#region Schema: PDET Trigger Threshold
			#endregion
			#region Schema: Tx Beamforming Enable (BITMASK)
			#endregion
			#region Schema: Tx Beamforming Triggered : (BITMASK)
			#endregion
			#region Schema: DPD status
			#endregion
			#region Schema: IQ Gain
			#endregion
			#region Schema: Env Scale
			#endregion
			#region Schema: PIN temperature compensation
			#endregion
			#region Schema: RGI DELTA DX
			#endregion
			var version21 = new TagVer21();
			version21.Decode(frame, cursor, context);
			OptionalVer21 = version21;
		}
		#endregion
		#endregion
		#region Schema: Channel Information
		const int channelInfoCount = 2;
		var channelInfoCountVar = new List<IeChannelInfoItem>(channelInfoCount);
		for(int i=0;
		i<channelInfoCount;
		i++)
		{
			#region Schema: 
			#region Schema: PDET Absolute
			#endregion
			#region Schema: PDET Unfilt Absolute
			#endregion
			#region Schema: PDET Path Delay
			#endregion
			#region Schema: PDET Absolute
			#endregion
			#region Schema: PDET Unfilt Absolute
			#endregion
			#region Schema: PDET Path Delay (0.125chip)
			#endregion
			#endregion
			var channelInfoCountVari =  new IeChannelInfoItem();
			channelInfoCountVari.Decode(frame, cursor, context);
			channelInfoCountVar.Add(channelInfoCountVari);
		}
		ChannelInfo = new ReadOnlyCollection<IeChannelInfoItem>(channelInfoCountVar);
		#endregion
		return;
	}
	#region _Extracted Declarations
	#endregion
	#region _Extracted Types

		/// <summary>
		/// Optional v5 & v6
		/// </summary>
		[Serializable]
		[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagVer5or6
		{
			private byte m_paGainState;
			private byte m_minPwrLimited;
			private byte m_maxPwrLimited;
			private byte m_txPwrOverrideFlag;
			private short m_txPwrOverrideValue;
			private short m_pdetTriggerTreshold;
			/// <summary>
			/// PA Gain State Index
			/// </summary>
			public byte PaGainState
			{
				get { return m_paGainState; }
				internal set { m_paGainState = value; }
			}
			/// <summary>
			/// Minimum Power Limited
			/// </summary>
			public byte MinPwrLimited
			{
				get { return m_minPwrLimited; }
				internal set { m_minPwrLimited = value; }
			}
			/// <summary>
			/// Maximum Power Limited
			/// </summary>
			public byte MaxPwrLimited
			{
				get { return m_maxPwrLimited; }
				internal set { m_maxPwrLimited = value; }
			}
			/// <summary>
			/// Tx Power Override Flag
			/// </summary>
			public byte TxPwrOverrideFlag
			{
				get { return m_txPwrOverrideFlag; }
				internal set { m_txPwrOverrideFlag = value; }
			}
			/// <summary>
			/// Tx Power Override Value
			/// </summary>
			public short TxPwrOverrideValue
			{
				get { return m_txPwrOverrideValue; }
				internal set { m_txPwrOverrideValue = value; }
			}
			/// <summary>
			/// PDet Hw Trigger Threshold
			/// </summary>
			public short PdetTriggerTreshold
			{
				get { return m_pdetTriggerTreshold; }
				internal set { m_pdetTriggerTreshold = value; }
			}

			#region _Extracted Declarations
			#endregion
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			#region Schema: PA Gain State Index
			var temp=(uint)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
			var bytes= new byte[]{(byte)(temp>>  8 &255U),(byte)(temp &255U)};
			Cursor myCursor=new ReverseCursor(16, true);
				PaGainState = (byte)DataBitConverter.ToUInt32BigEndian(bytes, myCursor, 2);
			#endregion
			#region Schema: Minimum Power Limited
				MinPwrLimited = (byte)DataBitConverter.ToUInt32BigEndian(bytes, myCursor, 1);
			#endregion
			#region Schema: Maximum Power Limited
				MaxPwrLimited = (byte)DataBitConverter.ToUInt32BigEndian(bytes, myCursor, 1);
			#endregion
			#region Schema: Tx Power Override Flag
				TxPwrOverrideFlag = (byte)DataBitConverter.ToUInt32BigEndian(bytes, myCursor, 1);
				myCursor.Move(11);
			#endregion
			#region Schema: Tx Power Override Value

				TxPwrOverrideValue = (short)DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
			#endregion
			#region Schema: PDet Hw Trigger Threshold

				PdetTriggerTreshold = (short)DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
			#endregion
			}
		}

		/// <summary>
		/// Optional v21
		/// </summary>
		[Serializable]
		[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagVer21
		{
			private byte m_paGainState;
			private byte m_minPwrLimited;
			private byte m_maxPwrLimited;
			private byte m_txPwrOverrideFlag;
			private byte m_tpcPatternOverrideFlag;
			private short m_txPwrOverrideValue;
			private short m_tpcPatternOverrideValue;
			private short m_pdetTriggerTreshold;
			private short m_txBeamFormingEnable;
			private short m_txBeamFormingTriggered;
			private short m_digitalPreDistortionEnabled;
			private short m_iqGain;
			private short m_envelopeScale;
			private short m_pinTemperatureCompensation;
			private short m_rgiDeltaDx;
			/// <summary>
			/// PA Gain State Index
			/// </summary>
			public byte PaGainState
			{
				get { return m_paGainState; }
				internal set { m_paGainState = value; }
			}
			/// <summary>
			/// Minimum Power Limited
			/// </summary>
			public byte MinPwrLimited
			{
				get { return m_minPwrLimited; }
				internal set { m_minPwrLimited = value; }
			}
			/// <summary>
			/// Maximum Power Limited
			/// </summary>
			public byte MaxPwrLimited
			{
				get { return m_maxPwrLimited; }
				internal set { m_maxPwrLimited = value; }
			}
			/// <summary>
			/// Tx Power Override Flag
			/// </summary>
			public byte TxPwrOverrideFlag
			{
				get { return m_txPwrOverrideFlag; }
				internal set { m_txPwrOverrideFlag = value; }
			}
			/// <summary>
			/// TPC Pattern Override Flag
			/// </summary>
			public byte TpcPatternOverrideFlag
			{
				get { return m_tpcPatternOverrideFlag; }
				internal set { m_tpcPatternOverrideFlag = value; }
			}
			/// <summary>
			/// Tx Power Override Value
			/// </summary>
			public short TxPwrOverrideValue
			{
				get { return m_txPwrOverrideValue; }
				internal set { m_txPwrOverrideValue = value; }
			}
			/// <summary>
			/// TPC Pattern Override Value
			/// </summary>
			public short TpcPatternOverrideValue
			{
				get { return m_tpcPatternOverrideValue; }
				internal set { m_tpcPatternOverrideValue = value; }
			}
			/// <summary>
			/// PDET Trigger Threshold
			/// </summary>
			public short PdetTriggerTreshold
			{
				get { return m_pdetTriggerTreshold; }
				internal set { m_pdetTriggerTreshold = value; }
			}
			/// <summary>
			/// Tx Beamforming Enable (BITMASK)
			/// </summary>
			public short TxBeamFormingEnable
			{
				get { return m_txBeamFormingEnable; }
				internal set { m_txBeamFormingEnable = value; }
			}
			/// <summary>
			/// Tx Beamforming Triggered : (BITMASK)
			/// </summary>
			public short TxBeamFormingTriggered
			{
				get { return m_txBeamFormingTriggered; }
				internal set { m_txBeamFormingTriggered = value; }
			}
			/// <summary>
			/// DPD status
			/// </summary>
			public short DigitalPreDistortionEnabled
			{
				get { return m_digitalPreDistortionEnabled; }
				internal set { m_digitalPreDistortionEnabled = value; }
			}
			/// <summary>
			/// IQ Gain
			/// </summary>
			public short IqGain
			{
				get { return m_iqGain; }
				internal set { m_iqGain = value; }
			}
			/// <summary>
			/// Env Scale
			/// </summary>
			public short EnvelopeScale
			{
				get { return m_envelopeScale; }
				internal set { m_envelopeScale = value; }
			}
			/// <summary>
			/// PIN temperature compensation
			/// </summary>
			public short PinTemperatureCompensation
			{
				get { return m_pinTemperatureCompensation; }
				internal set { m_pinTemperatureCompensation = value; }
			}
			/// <summary>
			/// RGI DELTA DX
			/// </summary>
			public short RgiDeltaDx
			{
				get { return m_rgiDeltaDx; }
				internal set { m_rgiDeltaDx = value; }
			}

			#region _Extracted Declarations
			#endregion
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			#region Schema: 
			#region Schema: PA Gain State Index
			var temp=(uint)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
			var bytes= new byte[]{(byte)(temp>>  8 &255U),(byte)(temp &255U)};
			Cursor myCursor=new ReverseCursor(16, true);
				PaGainState = (byte)DataBitConverter.ToUInt32BigEndian(bytes, myCursor, 2);
			#endregion
			#region Schema: Minimum Power Limited
				MinPwrLimited = (byte)DataBitConverter.ToUInt32BigEndian(bytes, myCursor, 1);
			#endregion
			#region Schema: Maximum Power Limited
				MaxPwrLimited = (byte)DataBitConverter.ToUInt32BigEndian(bytes, myCursor, 1);
			#endregion
			#region Schema: Tx Power Override Flag
				TxPwrOverrideFlag = (byte)DataBitConverter.ToUInt32BigEndian(bytes, myCursor, 1);
			#endregion
			#region Schema: TPC Pattern Override Flag
				TpcPatternOverrideFlag = (byte)DataBitConverter.ToUInt32BigEndian(bytes, myCursor, 1);
				myCursor.Move(10);
			#endregion
			#region Schema: Tx Power Override Value

				TxPwrOverrideValue = (short)DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
			#endregion
			#region Schema: TPC Pattern Override Value

				TpcPatternOverrideValue = (short)DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
			#endregion
			#region Schema: PDET Trigger Threshold

				PdetTriggerTreshold = (short)DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
			#endregion
			#region Schema: Tx Beamforming Enable (BITMASK)

				TxBeamFormingEnable = (short)DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
			#endregion
			#region Schema: Tx Beamforming Triggered : (BITMASK)

				TxBeamFormingTriggered = (short)DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
			#endregion
			#region Schema: DPD status

				DigitalPreDistortionEnabled = (short)DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
			#endregion
			#region Schema: IQ Gain

				IqGain = (short)DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
			#endregion
			#region Schema: Env Scale

				EnvelopeScale = (short)DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
			#endregion
			#region Schema: PIN temperature compensation

				PinTemperatureCompensation = (short)DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
			#endregion
			#region Schema: RGI DELTA DX

				RgiDeltaDx = (short)DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
			#endregion
			#endregion
			}
		}

	#endregion
	}
}
