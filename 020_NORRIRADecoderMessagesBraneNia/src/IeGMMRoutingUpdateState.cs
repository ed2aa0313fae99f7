using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeGMMRoutingUpdateState
	{
		private byte _Length;

		private byte _RauType;

		public byte Length
		{
			get
			{
				return _Length;
			}
			internal set
			{
				_Length = value;
			}
		}

		public byte RauType
		{
			get
			{
				return _RauType;
			}
			internal set
			{
				_RauType = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			RauType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
	}
}
