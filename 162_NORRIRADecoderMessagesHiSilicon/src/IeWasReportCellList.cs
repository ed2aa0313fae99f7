using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.HiSilicon;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeWasReportCellList
	{
		private ushort m_dlCellFrequency;

		private ushort m_cellPsc;

		private short m_cpichRscp;

		private short m_cpichEcNo;

		private ushort m_cellIndex;

		private short m_cellRssi;

		private byte m_hsdpaFlag;

		private byte m_hsupaFlag;

		private short m_rValue;

		private short m_hValue;

		private byte m_reselectionTimer;

		private byte m_reselectionEvaluationTimer;

		private byte m_tnTimer;

		private Flag m_detectFlag;

		public ushort DlCellFrequency
		{
			get
			{
				return m_dlCellFrequency;
			}
			internal set
			{
				m_dlCellFrequency = value;
			}
		}

		public ushort CellPsc
		{
			internal set
			{
				m_cellPsc = value;
			}
			get
			{
				return m_cellPsc;
			}
		}

		public short CpichRscp
		{
			get
			{
				return m_cpichRscp;
			}
			internal set
			{
				m_cpichRscp = value;
			}
		}

		public short CpichEcNo
		{
			internal set
			{
				m_cpichEcNo = value;
			}
			get
			{
				return m_cpichEcNo;
			}
		}

		public ushort CellIndex
		{
			internal set
			{
				m_cellIndex = value;
			}
			get
			{
				return m_cellIndex;
			}
		}

		public short CellRssi
		{
			internal set
			{
				m_cellRssi = value;
			}
			get
			{
				return m_cellRssi;
			}
		}

		public byte HsdpaFlag
		{
			get
			{
				return m_hsdpaFlag;
			}
			internal set
			{
				m_hsdpaFlag = value;
			}
		}

		public byte HsupaFlag
		{
			internal set
			{
				m_hsupaFlag = value;
			}
			get
			{
				return m_hsupaFlag;
			}
		}

		public short RValue
		{
			get
			{
				return m_rValue;
			}
			internal set
			{
				m_rValue = value;
			}
		}

		public short HValue
		{
			internal set
			{
				m_hValue = value;
			}
			get
			{
				return m_hValue;
			}
		}

		public byte ReselectionTimer
		{
			internal set
			{
				m_reselectionTimer = value;
			}
			get
			{
				return m_reselectionTimer;
			}
		}

		public byte ReselectionEvaluationTimer
		{
			internal set
			{
				m_reselectionEvaluationTimer = value;
			}
			get
			{
				return m_reselectionEvaluationTimer;
			}
		}

		public byte TnTimer
		{
			internal set
			{
				m_tnTimer = value;
			}
			get
			{
				return m_tnTimer;
			}
		}

		public Flag DetectFlag
		{
			internal set
			{
				m_detectFlag = value;
			}
			get
			{
				return m_detectFlag;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			DlCellFrequency = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			CellPsc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			CpichRscp = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
			CpichEcNo = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
			CellIndex = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			if (CellIndex > 255)
			{
				context.AddRangeFaultWarning("", CellIndex, "", cursor.BitPosition - 16, cursor.BitPosition - 1);
			}
			CellRssi = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
			HsdpaFlag = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			HsupaFlag = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			RValue = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
			HValue = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
			ReselectionTimer = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			ReselectionEvaluationTimer = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			TnTimer = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			DetectFlag = (Flag)(int)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
			cursor.Move(16);
		}
	}
}
