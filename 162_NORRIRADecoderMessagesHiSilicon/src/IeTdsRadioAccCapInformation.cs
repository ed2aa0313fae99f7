using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;
namespace NORRIRA.Decoder.Messages.HiSilicon
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeTdsRadioAccCapInformation
	{
		private short m_maxUlPowerA;

		private short m_maxUlPowerE;

		private short m_maxUlPowerF;

		private byte m_HSDPAClass;

		public short MaxUlPowerA
		{
			get
			{
				return m_maxUlPowerA;
			}
			internal set
			{
				m_maxUlPowerA = value;
			}
		}

		public short MaxUlPowerE
		{
			get
			{
				return m_maxUlPowerE;
			}
			internal set
			{
				m_maxUlPowerE = value;
			}
		}

		public short MaxUlPowerF
		{
			get
			{
				return m_maxUlPowerF;
			}
			internal set
			{
				m_maxUlPowerF = value;
			}
		}

		public byte HSDPAClass
		{
			get
			{
				return m_HSDPAClass;
			}
			internal set
			{
				m_HSDPAClass = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			short maxUlPowerA = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
			MaxUlPowerA = maxUlPowerA;
			maxUlPowerA = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
			MaxUlPowerE = maxUlPowerA;
			maxUlPowerA = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
			MaxUlPowerF = maxUlPowerA;
			HSDPAClass = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (HSDPAClass > 15)
			{
				context.AddRangeFaultWarning(gnga8s.qfuvok("\u0084Öåó¦[×0", 39175), HSDPAClass, gnga8s.qfuvok("î\u009b½\"\u0083Íb4", 39396), cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			cursor.Move(8);
		}
	}
}
