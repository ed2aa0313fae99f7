using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeSMCause
	{
		private byte _EiLength;

		private byte _SmCause;

		public byte IeiLength
		{
			get
			{
				return _EiLength;
			}
			internal set
			{
				_EiLength = value;
			}
		}

		public byte SmCause
		{
			get
			{
				return _SmCause;
			}
			internal set
			{
				_SmCause = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeiLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			cursor.PushBitLimit(IeiLength * 8);
			try
			{
				SmCause = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			}
			finally
			{
				cursor.PopBitLimit();
			}
		}
	}
}
