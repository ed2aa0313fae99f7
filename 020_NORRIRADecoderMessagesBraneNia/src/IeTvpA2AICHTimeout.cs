using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeTvpA2AICHTimeout
	{
		private byte m_length;

		private ushort m_response;

		public byte Length
		{
			get
			{
				return this.m_length;
			}
			internal set
			{
				this.m_length = value;
			}
		}

		public ushort Response
		{
			get
			{
				return this.m_response;
			}
			internal set
			{
				this.m_response = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.Response = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		}
	}
}
