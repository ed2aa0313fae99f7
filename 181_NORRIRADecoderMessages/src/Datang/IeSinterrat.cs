using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Datang
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeSinterrat
	{
		private byte m_sinterrat;

		public byte Sinterrat
		{
			get
			{
				return m_sinterrat;
			}
			internal set
			{
				m_sinterrat = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			Sinterrat = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
	}
}
