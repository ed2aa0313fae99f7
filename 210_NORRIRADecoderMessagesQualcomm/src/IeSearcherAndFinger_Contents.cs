using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeSearcherAndFinger_Contents
	{
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, ushort logCode)
		{
			if (logCode == 4141)
			{
				IeSearcherAndFinger_Contents.TagPILOT_TYPE_INFO_V1 tagPILOT_TYPE_INFO_V = new IeSearcherAndFinger_Contents.TagPILOT_TYPE_INFO_V1();
				tagPILOT_TYPE_INFO_V.Decode(frame, cursor, context);
				this.OptionalPILOT_TYPE_INFO_V1 = tagPILOT_TYPE_INFO_V;
			}
			this.BandClass = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.PreGain = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.Integration = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.NonCoherent = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			uint num = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
			byte[] array = new byte[2];
			Cursor cursor2 = new Cursor<byte>(16, true);
			array[0] = (byte)(((num >> 8) & 255U));
			array[1] = (byte)((num & 255U));
			this.PilotSetInfo = (byte)DataBitConverter.ToUInt32BigEndian(array, cursor2, 7);
			this.PilotPnOffset = (ushort)DataBitConverter.ToUInt32BigEndian(array, cursor2, 9);
			if (logCode == 4292)
			{
				IeSearcherAndFinger_Contents.TagWIN_SIZE_V2 tagWIN_SIZE_V = new IeSearcherAndFinger_Contents.TagWIN_SIZE_V2();
				tagWIN_SIZE_V.Decode(frame, cursor, context);
				this.OptionalWIN_SIZE_V2 = tagWIN_SIZE_V;
			}
			this.WindowPos = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
			if (logCode == 4141)
			{
				IeSearcherAndFinger_Contents.TagWIN_SIZE_V1 tagWIN_SIZE_V2 = new IeSearcherAndFinger_Contents.TagWIN_SIZE_V1();
				tagWIN_SIZE_V2.Decode(frame, cursor, context);
				this.OptionalWIN_SIZE_V1 = tagWIN_SIZE_V2;
			}
			IeQualcommRxAgc ieQualcommRxAgc = new IeQualcommRxAgc();
			ieQualcommRxAgc.Decode(frame, cursor, context);
			this.RxAgc = ieQualcommRxAgc;
			IeQualcommTxPower ieQualcommTxPower = new IeQualcommTxPower();
			ieQualcommTxPower.Decode(frame, cursor, context, this.BandClass);
			this.TxAgc = ieQualcommTxPower;
			this.txGainAdjust_neg_dBx2 = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
			IeQualcommTxPowerLimit txPowerLimit = new IeQualcommTxPowerLimit();
			txPowerLimit.Decode(frame, cursor, context);
			this.txPowerLimit = txPowerLimit;
			this.SearcherState = (CommonSearcherState)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
			if (logCode == 4141)
			{
				IeSearcherAndFinger_Contents.TagCHANNELS_V1 tagCHANNELS_V = new IeSearcherAndFinger_Contents.TagCHANNELS_V1();
				tagCHANNELS_V.Decode(frame, cursor, context);
				this.OptionalCHANNELS_V1 = tagCHANNELS_V;
			}
			if (logCode == 4292)
			{
				IeSearcherAndFinger_Contents.TagPATH_FINGERS_V2 tagPATH_FINGERS_V = new IeSearcherAndFinger_Contents.TagPATH_FINGERS_V2();
				tagPATH_FINGERS_V.Decode(frame, cursor, context, this.PreGain, this.Integration, this.NonCoherent);
				this.OptionalPATH_FINGERS_V2 = tagPATH_FINGERS_V;
				return;
			}
			if (logCode == 4141)
			{
				IeSearcherAndFinger_Contents.TagPATH_FINGERS_V1 optionalPATH_FINGERS_V = new IeSearcherAndFinger_Contents.TagPATH_FINGERS_V1();
				optionalPATH_FINGERS_V.Decode(frame, cursor, context, this.PreGain, this.Integration, this.NonCoherent);
				this.OptionalPATH_FINGERS_V1 = optionalPATH_FINGERS_V;
			}
		}

		public IeSearcherAndFinger_Contents.TagPILOT_TYPE_INFO_V1 OptionalPILOT_TYPE_INFO_V1
		{
			get
			{
				return this.m_optionalPilotTypeInfoV1;
			}
			internal set
			{
				this.m_optionalPilotTypeInfoV1 = value;
			}
		}

		public byte BandClass
		{
			get
			{
				return this.m_bandClass;
			}
			internal set
			{
				this.m_bandClass = value;
			}
		}

		public byte PreGain
		{
			get
			{
				return this.m_preGain;
			}
			internal set
			{
				this.m_preGain = value;
			}
		}

		public byte Integration
		{
			get
			{
				return this.m_integration;
			}
			internal set
			{
				this.m_integration = value;
			}
		}

		public byte NonCoherent
		{
			get
			{
				return this.m_nonCoherent;
			}
			internal set
			{
				this.m_nonCoherent = value;
			}
		}

		public byte PilotSetInfo
		{
			get
			{
				return this.m_pilotSetInfo;
			}
			internal set
			{
				this.m_pilotSetInfo = value;
			}
		}

		public ushort PilotPnOffset
		{
			get
			{
				return this.m_pilotPnOffset;
			}
			internal set
			{
				this.m_pilotPnOffset = value;
			}
		}

		public IeSearcherAndFinger_Contents.TagWIN_SIZE_V2 OptionalWIN_SIZE_V2
		{
			get
			{
				return this.m_optionalWinSizeV2;
			}
			internal set
			{
				this.m_optionalWinSizeV2 = value;
			}
		}

		public int WindowPos
		{
			get
			{
				return this.m_windowPos;
			}
			internal set
			{
				this.m_windowPos = value;
			}
		}

		public IeSearcherAndFinger_Contents.TagWIN_SIZE_V1 OptionalWIN_SIZE_V1
		{
			get
			{
				return this.m_optionalWinSizeV1;
			}
			internal set
			{
				this.m_optionalWinSizeV1 = value;
			}
		}

		public IeQualcommRxAgc RxAgc
		{
			get
			{
				return this.m_rxAgc;
			}
			internal set
			{
				this.m_rxAgc = value;
			}
		}

		public IeQualcommTxPower TxAgc
		{
			get
			{
				return this.m_txAgc;
			}
			internal set
			{
				this.m_txAgc = value;
			}
		}

		public sbyte txGainAdjust_neg_dBx2
		{
			get
			{
				return this.m_txGainAdjust;
			}
			internal set
			{
				this.m_txGainAdjust = value;
			}
		}

		public IeQualcommTxPowerLimit txPowerLimit
		{
			get
			{
				return this.m_txPowerLimit;
			}
			internal set
			{
				this.m_txPowerLimit = value;
			}
		}

		public CommonSearcherState SearcherState
		{
			get
			{
				return this.m_searcherState;
			}
			internal set
			{
				this.m_searcherState = value;
			}
		}

		public IeSearcherAndFinger_Contents.TagCHANNELS_V1 OptionalCHANNELS_V1
		{
			get
			{
				return this.m_optionalChannelsV1;
			}
			internal set
			{
				this.m_optionalChannelsV1 = value;
			}
		}

		public IeSearcherAndFinger_Contents.TagPATH_FINGERS_V2 OptionalPATH_FINGERS_V2
		{
			get
			{
				return this.m_optionalPathFingersV2;
			}
			internal set
			{
				this.m_optionalPathFingersV2 = value;
			}
		}

		public IeSearcherAndFinger_Contents.TagPATH_FINGERS_V1 OptionalPATH_FINGERS_V1
		{
			get
			{
				return this.m_optionalPathFingersV1;
			}
			internal set
			{
				this.m_optionalPathFingersV1 = value;
			}
		}

		public IeSearcherAndFinger_Contents()
		{
		}

		private IeSearcherAndFinger_Contents.TagPILOT_TYPE_INFO_V1 m_optionalPilotTypeInfoV1;

		private byte m_bandClass;

		private byte m_preGain;

		private byte m_integration;

		private byte m_nonCoherent;

		private byte m_pilotSetInfo;

		private ushort m_pilotPnOffset;

		private IeSearcherAndFinger_Contents.TagWIN_SIZE_V2 m_optionalWinSizeV2;

		private int m_windowPos;

		private IeSearcherAndFinger_Contents.TagWIN_SIZE_V1 m_optionalWinSizeV1;

		private IeQualcommRxAgc m_rxAgc;

		private IeQualcommTxPower m_txAgc;

		private sbyte m_txGainAdjust;

		private IeQualcommTxPowerLimit m_txPowerLimit;

		private CommonSearcherState m_searcherState;

		private IeSearcherAndFinger_Contents.TagCHANNELS_V1 m_optionalChannelsV1;

		private IeSearcherAndFinger_Contents.TagPATH_FINGERS_V2 m_optionalPathFingersV2;

		private IeSearcherAndFinger_Contents.TagPATH_FINGERS_V1 m_optionalPathFingersV1;

		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class TagPILOT_TYPE_INFO_V1
		{
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				cursor.Move(5);
				this.PilotType = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				this.TD_enabled = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				this.TD_pilot = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			}

			public byte PilotType
			{
				get
				{
					return this.m_pilotType;
				}
				internal set
				{
					this.m_pilotType = value;
				}
			}

			public byte TD_enabled
			{
				get
				{
					return this.m_tdEnabled;
				}
				internal set
				{
					this.m_tdEnabled = value;
				}
			}

			public byte TD_pilot
			{
				get
				{
					return this.m_tdPilot;
				}
				internal set
				{
					this.m_tdPilot = value;
				}
			}

			public TagPILOT_TYPE_INFO_V1()
			{
			}

			private byte m_pilotType;

			private byte m_tdEnabled;

			private byte m_tdPilot;
		}

		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class TagWIN_SIZE_V2
		{
			public ushort WindowSize
			{
				get
				{
					return this.m_windowSize;
				}
				internal set
				{
					this.m_windowSize = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.WindowSize = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			}

			public TagWIN_SIZE_V2()
			{
			}

			private ushort m_windowSize;
		}

		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class TagWIN_SIZE_V1
		{
			public TagWIN_SIZE_V1()
			{
			}

			public ushort WindowSize
			{
				get
				{
					return this.m_windowSize;
				}
				internal set
				{
					this.m_windowSize = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.WindowSize = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			}

			private ushort m_windowSize;
		}

		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class TagCHANNELS_V1
		{
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				IeForwardChannelRadioConfiguration ieForwardChannelRadioConfiguration = new IeForwardChannelRadioConfiguration();
				ieForwardChannelRadioConfiguration.Decode(frame, cursor, context);
				this.FOR_CH_RC = ieForwardChannelRadioConfiguration;
				IeForwardDedicatedChannelSetMask ieForwardDedicatedChannelSetMask = new IeForwardDedicatedChannelSetMask();
				ieForwardDedicatedChannelSetMask.Decode(frame, cursor, context);
				this.channelSet = ieForwardDedicatedChannelSetMask;
			}

			public IeForwardChannelRadioConfiguration FOR_CH_RC
			{
				get
				{
					return this.m_forChRc;
				}
				internal set
				{
					this.m_forChRc = value;
				}
			}

			public IeForwardDedicatedChannelSetMask channelSet
			{
				get
				{
					return this.m_channelSet;
				}
				internal set
				{
					this.m_channelSet = value;
				}
			}

			public TagCHANNELS_V1()
			{
			}

			private IeForwardChannelRadioConfiguration m_forChRc;

			private IeForwardDedicatedChannelSetMask m_channelSet;
		}

		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class TagPATH_FINGERS_V2
		{
			public byte PilotRecType
			{
				get
				{
					return this.m_pilotRecType;
				}
				internal set
				{
					this.m_pilotRecType = value;
				}
			}

			public byte NumPaths
			{
				get
				{
					return this.m_numPaths;
				}
				internal set
				{
					this.m_numPaths = value;
				}
			}

			public byte NumFingers
			{
				get
				{
					return this.m_numFingers;
				}
				internal set
				{
					this.m_numFingers = value;
				}
			}

			public IeQualcommSearcherAndFinger_PilotRecordInfo OptionalpilotRecordInfo
			{
				get
				{
					return this.m_optionalPilotRecordInfo;
				}
				internal set
				{
					this.m_optionalPilotRecordInfo = value;
				}
			}

			public ReadOnlyCollection<IeQualcommSearcherAndFinger_PathInfo> OptionalPathInfoTdPaths
			{
				get
				{
					return this.m_optionalPathInfoTdPaths;
				}
				internal set
				{
					this.m_optionalPathInfoTdPaths = value;
				}
			}

			public ReadOnlyCollection<IeQualcommSearcherAndFinger_PathInfo> OptionalPathInfoCommonPaths
			{
				get
				{
					return this.m_optionalPathInfoCommonPaths;
				}
				internal set
				{
					this.m_optionalPathInfoCommonPaths = value;
				}
			}

			public ReadOnlyCollection<IeQualcommSearcherAndFinger_FingerInfo_10C4> FingerInfo
			{
				get
				{
					if (this.m_fingerInfo == null)
					{
						this.m_fingerInfo = new ReadOnlyCollection<IeQualcommSearcherAndFinger_FingerInfo_10C4>(new List<IeQualcommSearcherAndFinger_FingerInfo_10C4>());
					}
					return this.m_fingerInfo;
				}
				internal set
				{
					this.m_fingerInfo = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte PreGain, byte Integration, byte NonCoherent)
			{
				this.PilotRecType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				this.NumPaths = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				if (this.NumPaths > 10)
				{
					context.AddRangeFaultWarning("NumPaths", this.NumPaths, "0-10", cursor.BitPosition - 8, cursor.BitPosition - 1);
				}
				this.NumFingers = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				if (this.NumFingers > 12)
				{
					context.AddRangeFaultWarning("NumFingers", this.NumFingers, "0-12", cursor.BitPosition - 8, cursor.BitPosition - 1);
				}
				if (this.PilotRecType != 255)
				{
					IeQualcommSearcherAndFinger_PilotRecordInfo optionalpilotRecordInfo = new IeQualcommSearcherAndFinger_PilotRecordInfo();
					optionalpilotRecordInfo.Decode(frame, cursor, context, this.PilotRecType);
					this.OptionalpilotRecordInfo = optionalpilotRecordInfo;
				}
				if (this.PilotRecType == 0)
				{
					List<IeQualcommSearcherAndFinger_PathInfo> list = new List<IeQualcommSearcherAndFinger_PathInfo>((this.NumPaths * 3 > 30L) ? 30 : (this.NumPaths * 3));
					for (int i = 0; i < 30 && i < (int)(this.NumPaths * 3); i++)
					{
						IeQualcommSearcherAndFinger_PathInfo value = new IeQualcommSearcherAndFinger_PathInfo();
						value.Decode(frame, cursor, context, PreGain, Integration, NonCoherent);
						list.Add(value);
					}
					this.OptionalPathInfoTdPaths = new ReadOnlyCollection<IeQualcommSearcherAndFinger_PathInfo>(list);
				}
				else
				{
					List<IeQualcommSearcherAndFinger_PathInfo> list2 = new List<IeQualcommSearcherAndFinger_PathInfo>((this.NumPaths > 10L) ? 10 : ((int)this.NumPaths));
					for (int j = 0; j < 10 && j < (int)this.NumPaths; j++)
					{
						IeQualcommSearcherAndFinger_PathInfo value2 = new IeQualcommSearcherAndFinger_PathInfo();
						value2.Decode(frame, cursor, context, PreGain, Integration, NonCoherent);
						list2.Add(value2);
					}
					this.OptionalPathInfoCommonPaths = new ReadOnlyCollection<IeQualcommSearcherAndFinger_PathInfo>(list2);
				}
				List<IeQualcommSearcherAndFinger_FingerInfo_10C4> list3 = new List<IeQualcommSearcherAndFinger_FingerInfo_10C4>((this.NumFingers > 12L) ? 12 : ((int)this.NumFingers));
				for (int k = 0; k < 12 && k < (int)this.NumFingers; k++)
				{
					IeQualcommSearcherAndFinger_FingerInfo_10C4 value3 = new IeQualcommSearcherAndFinger_FingerInfo_10C4();
					value3.Decode(frame, cursor, context);
					list3.Add(value3);
				}
				this.FingerInfo = new ReadOnlyCollection<IeQualcommSearcherAndFinger_FingerInfo_10C4>(list3);
			}

			public TagPATH_FINGERS_V2()
			{
			}

			private ReadOnlyCollection<IeQualcommSearcherAndFinger_FingerInfo_10C4> m_fingerInfo;

			private byte m_pilotRecType;

			private byte m_numPaths;

			private byte m_numFingers;

			private IeQualcommSearcherAndFinger_PilotRecordInfo m_optionalPilotRecordInfo;

			private ReadOnlyCollection<IeQualcommSearcherAndFinger_PathInfo> m_optionalPathInfoTdPaths;

			private ReadOnlyCollection<IeQualcommSearcherAndFinger_PathInfo> m_optionalPathInfoCommonPaths;
		}

		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class TagPATH_FINGERS_V1
		{
			public byte NumPaths
			{
				get
				{
					return this.m_numPaths;
				}
				internal set
				{
					this.m_numPaths = value;
				}
			}

			public byte NumFingers
			{
				get
				{
					return this.m_numFingers;
				}
				internal set
				{
					this.m_numFingers = value;
				}
			}

			public ReadOnlyCollection<IeQualcommSearcherAndFinger_PathInfo> PathInfo
			{
				get
				{
					if (this.m_pathInfo == null)
					{
						this.m_pathInfo = new ReadOnlyCollection<IeQualcommSearcherAndFinger_PathInfo>(new List<IeQualcommSearcherAndFinger_PathInfo>());
					}
					return this.m_pathInfo;
				}
				internal set
				{
					this.m_pathInfo = value;
				}
			}

			public ReadOnlyCollection<IeQualcommSearcherAndFinger_FingerInfo_102D> FingerInfo
			{
				get
				{
					if (this.m_fingerInfo == null)
					{
						this.m_fingerInfo = new ReadOnlyCollection<IeQualcommSearcherAndFinger_FingerInfo_102D>(new List<IeQualcommSearcherAndFinger_FingerInfo_102D>());
					}
					return this.m_fingerInfo;
				}
				internal set
				{
					this.m_fingerInfo = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte PreGain, byte Integration, byte NonCoherent)
			{
				this.NumPaths = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				if (this.NumPaths > 10)
				{
					context.AddRangeFaultWarning("NumPaths", this.NumPaths, "0-10", cursor.BitPosition - 8, cursor.BitPosition - 1);
				}
				this.NumFingers = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				if (this.NumFingers > 12)
				{
					context.AddRangeFaultWarning("NumFingers", this.NumFingers, "0-12", cursor.BitPosition - 8, cursor.BitPosition - 1);
				}
				List<IeQualcommSearcherAndFinger_PathInfo> list = new List<IeQualcommSearcherAndFinger_PathInfo>((this.NumPaths > 10L) ? 10 : ((int)this.NumPaths));
				for (int i = 0; i < 10 && i < (int)this.NumPaths; i++)
				{
					IeQualcommSearcherAndFinger_PathInfo item = new IeQualcommSearcherAndFinger_PathInfo();
					item.Decode(frame, cursor, context, PreGain, Integration, NonCoherent);
					list.Add(item);
				}
				this.PathInfo = new ReadOnlyCollection<IeQualcommSearcherAndFinger_PathInfo>(list);
				List<IeQualcommSearcherAndFinger_FingerInfo_102D> list2 = new List<IeQualcommSearcherAndFinger_FingerInfo_102D>((this.NumFingers > 12L) ? 12 : ((int)this.NumFingers));
				for (int j = 0; j < 12 && j < (int)this.NumFingers; j++)
				{
					IeQualcommSearcherAndFinger_FingerInfo_102D item2 = new IeQualcommSearcherAndFinger_FingerInfo_102D();
					item2.Decode(frame, cursor, context);
					list2.Add(item2);
				}
				this.FingerInfo = new ReadOnlyCollection<IeQualcommSearcherAndFinger_FingerInfo_102D>(list2);
			}

			public TagPATH_FINGERS_V1()
			{
			}

			private ReadOnlyCollection<IeQualcommSearcherAndFinger_PathInfo> m_pathInfo;

			private ReadOnlyCollection<IeQualcommSearcherAndFinger_FingerInfo_102D> m_fingerInfo;

			private byte m_numPaths;

			private byte m_numFingers;
		}
	}
}
