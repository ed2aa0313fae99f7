using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	/// <summary>
	/// 8.5.1.xx: INFO_MM_LAU_STATE - (M-MM / MM) Information Element Definitions, See PSMessage_v33.pdf
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeMMLacUpdateState
	{
		private byte lauType;

		public byte LauType
		{
			get
			{
				return lauType;
			}
			internal set
			{
				lauType = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			LauType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
	}
}
