using System;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Tup
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeTupRxQualLong4Bit
	{
		private byte value_;

		public byte value
		{
			[CompilerGenerated]
			get
			{
				return value_;
			}
			[CompilerGenerated]
			internal set
			{
				value_ = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			value = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
		}
	}
}
