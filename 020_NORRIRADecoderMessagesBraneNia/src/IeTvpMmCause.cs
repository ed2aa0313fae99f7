using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	/// <summary>
	/// 3.2: MO_MM Information Element Definitions, See PSMessage_v33.pdf
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeTvpMmCause
	{
		private byte length;

		private IeMMCause cause;

		private IeMMmt mt;

		public byte Length
		{
			get
			{
				return length;
			}
			internal set
			{
				length = value;
			}
		}

		public IeMMCause mmCause
		{
			get
			{
				return cause;
			}
			internal set
			{
				cause = value;
			}
		}

		public IeMMmt OptionalMT
		{
			get
			{
				return mt;
			}
			internal set
			{
				mt = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (Length < 1 || Length > 2)
			{
				context.AddRangeFaultWarning(STRINGS.GENERIC_RANGE, Length, "Length", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			IeMMCause ieMMCause = new IeMMCause();
			ieMMCause.Decode(frame, cursor, context);
			mmCause = ieMMCause;
			if (Length == 2)
			{
				IeMMmt ieMMmt = new IeMMmt();
				ieMMmt.Decode(frame, cursor, context);
				OptionalMT = ieMMmt;
			}
		}
	}
}
