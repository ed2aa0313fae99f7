using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	/// <summary>
	/// 8.5.1.16 INFO_MM_STATE_CHANGE - (M_MM / MM / MM_info) Information Element Definitions, See PSMessage_v33.pdf
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeMMState
	{
		private byte mmState;

		public byte MmState
		{
			get
			{
				return mmState;
			}
			internal set
			{
				mmState = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			MmState = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (MmState > 21)
			{
				context.AddRangeFaultWarning(STRINGS.MM_STATE_RANGE, MmState, STRINGS.MM_STATE, cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
		}
	}
}
