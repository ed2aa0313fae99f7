using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3Eps
{
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeMMEC
	{
		private byte m_MMEC;

		public byte MMEC
		{
			get
			{
				return m_MMEC;
			}
			internal set
			{
				m_MMEC = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			MMEC = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}

		public IeMMEC()
		{
		}
	}
}
