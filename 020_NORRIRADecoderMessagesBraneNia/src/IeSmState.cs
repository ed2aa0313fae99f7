using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeSmState
	{
		private byte _EiLength;

		private TvpSmState _SmState;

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

		public TvpSmState SmState
		{
			get
			{
				return _SmState;
			}
			internal set
			{
				_SmState = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeiLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			cursor.PushBitLimit(IeiLength * 8);
			try
			{
				SmState = (TvpSmState)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
			}
			finally
			{
				cursor.PopBitLimit();
			}
		}
	}
}
