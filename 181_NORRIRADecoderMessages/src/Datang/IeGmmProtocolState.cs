using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Datang
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeGmmProtocolState
	{
		private byte m_moduleState;

		public byte ModuleState
		{
			get
			{
				return m_moduleState;
			}
			internal set
			{
				m_moduleState = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			cursor.Move(8);
			ModuleState = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			cursor.Move(16);
		}
	}
}
