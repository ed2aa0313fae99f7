using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Pctel
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeMessageFlagsElement
	{
		private ushort m__length;

		public ushort Length
		{
			get
			{
				return m__length;
			}
			internal set
			{
				m__length = value;
			}
		}

		private byte m__messageFlags;

		public byte MessageFlags
		{
			get
			{
				return m__messageFlags;
			}
			internal set
			{
				m__messageFlags = value;
			}
		}

		private byte m__blockCount;

		public byte BlockCount
		{
			get
			{
				return m__blockCount;
			}
			internal set
			{
				m__blockCount = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			Length = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			MessageFlags = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			BlockCount = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
	}
}
