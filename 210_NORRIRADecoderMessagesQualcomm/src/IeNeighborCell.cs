using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.Data;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeNeighborCell
	{
		private IeQualcommArfcn bcchArfcn;

		private IeQualcommArfcn pbcchArfcn;

		private byte priorityClass;

		private byte rxLevAverage;

		private int c1;

		private int c2;

		private int c31;

		private int c32;

		private byte fiveSecondTimer;

		private byte cellReselectStatus;

		private byte servingRa;

		public IeQualcommArfcn BcchArfcn
		{
			get
			{
				return bcchArfcn;
			}
			internal set
			{
				bcchArfcn = value;
			}
		}

		public IeQualcommArfcn PbcchArfcn
		{
			get
			{
				return pbcchArfcn;
			}
			internal set
			{
				pbcchArfcn = value;
			}
		}

		public byte PriorityClass
		{
			get
			{
				return priorityClass;
			}
			internal set
			{
				priorityClass = value;
			}
		}

		public byte RxLevAverage
		{
			get
			{
				return rxLevAverage;
			}
			internal set
			{
				rxLevAverage = value;
			}
		}

		public int C1
		{
			get
			{
				return c1;
			}
			internal set
			{
				c1 = value;
			}
		}

		public int C2
		{
			get
			{
				return c2;
			}
			internal set
			{
				c2 = value;
			}
		}

		public int C31
		{
			get
			{
				return c31;
			}
			internal set
			{
				c31 = value;
			}
		}

		public int C32
		{
			get
			{
				return c32;
			}
			internal set
			{
				c32 = value;
			}
		}

		public byte FiveSecondTimer
		{
			get
			{
				return fiveSecondTimer;
			}
			internal set
			{
				fiveSecondTimer = value;
			}
		}

		public byte CellReselectStatus
		{
			get
			{
				return cellReselectStatus;
			}
			internal set
			{
				cellReselectStatus = value;
			}
		}

		public byte ServingRa
		{
			get
			{
				return servingRa;
			}
			internal set
			{
				servingRa = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeQualcommArfcn bcchArfcn = new IeQualcommArfcn();
			bcchArfcn.Decode(frame, cursor, context);
			BcchArfcn = bcchArfcn;
			IeQualcommArfcn bcchArfcn2 = new IeQualcommArfcn();
			bcchArfcn2.Decode(frame, cursor, context);
			PbcchArfcn = bcchArfcn2;
			PriorityClass = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			RxLevAverage = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			C1 = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
			C2 = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
			C31 = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
			C32 = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
			FiveSecondTimer = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (FiveSecondTimer > 2)
			{
				context.AddRangeFaultWarning(HiddenStrings.qfuvok((char[])null, 8510), (object)FiveSecondTimer, HiddenStrings.qfuvok((char[])null, 31912), (long)(cursor.BitPosition - 8), (long)(cursor.BitPosition - 1));
			}
			CellReselectStatus = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (CellReselectStatus > 1)
			{
				context.AddRangeFaultWarning(HiddenStrings.qfuvok((char[])null, 29615), (object)CellReselectStatus, HiddenStrings.qfuvok((char[])null, 12415), (long)(cursor.BitPosition - 8), (long)(cursor.BitPosition - 1));
			}
			ServingRa = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (ServingRa > 1)
			{
				context.AddRangeFaultWarning(HiddenStrings.qfuvok((char[])null, 43167), (object)ServingRa, HiddenStrings.qfuvok((char[])null, 12415), (long)(cursor.BitPosition - 8), (long)(cursor.BitPosition - 1));
			}
		}
	}
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeQ_GsmLayer1BurstMetricsContents
	{
		private byte channelType;

		private uint frameNumber;

		private byte timeslot;

		private IeQualcommArfcn arfcn;

		private uint rssi;

		private IeQ_Power_dBmDiv16 power;

		private short dcOffsetI;

		private short dcOffsetQ;

		private short freqOffset;

		private short timingOffset;

		private byte usf;

		private short snr;

		private byte gainState;

		private byte modulationDetected;

		private byte filterUsed;

		private IeQ_Power_dBmDiv16 aciPowerMinus200;

		private IeQ_Power_dBmDiv16 aciPower0;

		private IeQ_Power_dBmDiv16 aciPowerPlus200;

		public byte ChannelType
		{
			get
			{
				return channelType;
			}
			internal set
			{
				channelType = value;
			}
		}

		public uint FrameNumber
		{
			get
			{
				return frameNumber;
			}
			internal set
			{
				frameNumber = value;
			}
		}

		public byte Timeslot
		{
			get
			{
				return timeslot;
			}
			internal set
			{
				timeslot = value;
			}
		}

		public IeQualcommArfcn Arfcn
		{
			get
			{
				return arfcn;
			}
			internal set
			{
				arfcn = value;
			}
		}

		public uint Rssi
		{
			get
			{
				return rssi;
			}
			internal set
			{
				rssi = value;
			}
		}

		public IeQ_Power_dBmDiv16 Power
		{
			get
			{
				return power;
			}
			internal set
			{
				power = value;
			}
		}

		public short DC_Offset_I
		{
			get
			{
				return dcOffsetI;
			}
			internal set
			{
				dcOffsetI = value;
			}
		}

		public short DC_Offset_Q
		{
			get
			{
				return dcOffsetQ;
			}
			internal set
			{
				dcOffsetQ = value;
			}
		}

		public short FreqOffset
		{
			get
			{
				return freqOffset;
			}
			internal set
			{
				freqOffset = value;
			}
		}

		public short TimingOffset
		{
			get
			{
				return timingOffset;
			}
			internal set
			{
				timingOffset = value;
			}
		}

		public byte USF
		{
			get
			{
				return usf;
			}
			internal set
			{
				usf = value;
			}
		}

		public short SNR
		{
			get
			{
				return snr;
			}
			internal set
			{
				snr = value;
			}
		}

		public byte GainState
		{
			get
			{
				return gainState;
			}
			internal set
			{
				gainState = value;
			}
		}

		public byte ModulationDetected
		{
			get
			{
				return modulationDetected;
			}
			internal set
			{
				modulationDetected = value;
			}
		}

		public byte FilterUsed
		{
			get
			{
				return filterUsed;
			}
			internal set
			{
				filterUsed = value;
			}
		}

		public IeQ_Power_dBmDiv16 ACI_Power_Minus200
		{
			get
			{
				return aciPowerMinus200;
			}
			internal set
			{
				aciPowerMinus200 = value;
			}
		}

		public IeQ_Power_dBmDiv16 ACI_Power_0
		{
			get
			{
				return aciPower0;
			}
			internal set
			{
				aciPower0 = value;
			}
		}

		public IeQ_Power_dBmDiv16 ACI_Power_Plus200
		{
			get
			{
				return aciPowerPlus200;
			}
			internal set
			{
				aciPowerPlus200 = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			ChannelType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			FrameNumber = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			Timeslot = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			IeQualcommArfcn arfcn = new IeQualcommArfcn();
			arfcn.Decode(frame, cursor, context);
			Arfcn = arfcn;
			Rssi = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			IeQ_Power_dBmDiv16 power = new IeQ_Power_dBmDiv16();
			power.Decode(frame, cursor, context);
			Power = power;
			DC_Offset_I = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
			DC_Offset_Q = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
			FreqOffset = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
			TimingOffset = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
			USF = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			SNR = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
			GainState = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			ModulationDetected = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			FilterUsed = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			IeQ_Power_dBmDiv16 aCI_Power_Minus = new IeQ_Power_dBmDiv16();
			aCI_Power_Minus.Decode(frame, cursor, context);
			ACI_Power_Minus200 = aCI_Power_Minus;
			IeQ_Power_dBmDiv16 aCI_Power = new IeQ_Power_dBmDiv16();
			aCI_Power.Decode(frame, cursor, context);
			ACI_Power_0 = aCI_Power;
			IeQ_Power_dBmDiv16 aCI_Power2 = new IeQ_Power_dBmDiv16();
			aCI_Power2.Decode(frame, cursor, context);
			ACI_Power_Plus200 = aCI_Power2;
		}
	}
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeFreqInfo
	{
		private ReadOnlyCollection<IeWcdmaCellInfo> m_wcdmaCellInfo_array;

		private ushort uarfcn;

		private byte numCells;

		public ushort Uarfcn
		{
			get
			{
				return uarfcn;
			}
			internal set
			{
				uarfcn = value;
			}
		}

		public byte NumCells
		{
			get
			{
				return numCells;
			}
			internal set
			{
				numCells = value;
			}
		}

		public ReadOnlyCollection<IeWcdmaCellInfo> WcdmaCellInfo_array
		{
			get
			{
				if (m_wcdmaCellInfo_array == null)
				{
					m_wcdmaCellInfo_array = new ReadOnlyCollection<IeWcdmaCellInfo>((IList<IeWcdmaCellInfo>)new System.Collections.Generic.List<IeWcdmaCellInfo>());
				}
				return m_wcdmaCellInfo_array;
			}
			internal set
			{
				m_wcdmaCellInfo_array = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			Uarfcn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			NumCells = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (NumCells > 32)
			{
				context.AddRangeFaultWarning(HiddenStrings.qfuvok((char[])null, 43427), (object)NumCells, HiddenStrings.qfuvok((char[])null, 64269), (long)(cursor.BitPosition - 8), (long)(cursor.BitPosition - 1));
			}
			System.Collections.Generic.List<IeWcdmaCellInfo> list = new System.Collections.Generic.List<IeWcdmaCellInfo>((NumCells <= 32) ? NumCells : 32);
			for (int i = 0; i < 32 && i < NumCells && cursor.BitsLeft > 23; i++)
			{
				IeWcdmaCellInfo ieWcdmaCellInfo = new IeWcdmaCellInfo();
				ieWcdmaCellInfo.Decode(frame, cursor, context);
				list.Add(ieWcdmaCellInfo);
			}
			WcdmaCellInfo_array = new ReadOnlyCollection<IeWcdmaCellInfo>(list);
		}
	}
}
