using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;
namespace NORRIRA.Decoder.Messages.HiSilicon
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeBaList
	{
		private ushort m_bcchArfcn;

		private FrequencyBand m_freqBand;

		private short m_rxLev;

		private ushort m_bsic;

		public ushort BcchArfcn
		{
			get
			{
				return m_bcchArfcn;
			}
			internal set
			{
				m_bcchArfcn = value;
			}
		}

		public FrequencyBand FreqBand
		{
			get
			{
				return m_freqBand;
			}
			internal set
			{
				m_freqBand = value;
			}
		}

		public short RxLev
		{
			get
			{
				return m_rxLev;
			}
			internal set
			{
				m_rxLev = value;
			}
		}

		public ushort Bsic
		{
			get
			{
				return m_bsic;
			}
			internal set
			{
				m_bsic = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			ushort bcchArfcn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			BcchArfcn = bcchArfcn;
			int num = (int)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
			FreqBand = (FrequencyBand)num;
			short rxLev = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
			RxLev = rxLev;
			ushort bsic = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			Bsic = bsic;
		}
	}
}
