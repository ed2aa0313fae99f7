using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;
namespace NORRIRA.Decoder.Messages.HiSilicon
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeTAInformation
	{
		private ushort m_sfn;

		private ushort m_subFn;

		private ushort m_taValue;

		public ushort Sfn
		{
			get
			{
				return m_sfn;
			}
			internal set
			{
				m_sfn = value;
			}
		}

		public ushort SubFn
		{
			get
			{
				return m_subFn;
			}
			internal set
			{
				m_subFn = value;
			}
		}

		public ushort TaValue
		{
			get
			{
				return m_taValue;
			}
			internal set
			{
				m_taValue = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			ushort sfn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			Sfn = sfn;
			if (Sfn > 1023)
			{
				context.AddRangeFaultWarning(gnga8s.qfuvok("", 23770), Sfn, gnga8s.qfuvok("", 54060), cursor.BitPosition - 16, cursor.BitPosition - 1);
			}
			sfn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			SubFn = sfn;
			if (SubFn > 9)
			{
				context.AddRangeFaultWarning(gnga8s.qfuvok("", 7910), SubFn, gnga8s.qfuvok("", 25882), cursor.BitPosition - 16, cursor.BitPosition - 1);
			}
			sfn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			TaValue = sfn;
			cursor.Move(16);
		}
	}
}
