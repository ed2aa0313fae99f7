/*
 * Decodes an RLC reset element: a length byte, then three one-byte fields, then a skip over any
 * extra bytes the length declares beyond those three.
 */
namespace NORRIRA.Decoder.Messages.BraneNia
{
	using System;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.DataModel;

	[Serializable]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeTvpRlcResetReestablish
	{
		private byte length;
		public byte Length
		{
			get { return length; }
			internal set { length = value; }
		}
		private byte rbId;
		public byte RBId
		{
			get { return rbId; }
			internal set { rbId = value; }
		}

		private byte resetScope;
		public byte ResetScope
		{
			get { return resetScope; }
			internal set { resetScope = value; }
		}

		private byte resetType;
		public byte ResetType
		{
			get { return resetType; }
			internal set { resetType = value; }
		}


		public void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, DecoderContext context)
		{
			Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			const int sizeMin = 3;
			const int sizeMax = 5;
			// Check if invalid length.
			if (Length < sizeMin || Length > sizeMax)
			{
				// An out-of-range length only adds a warning, spanning the length byte just read
				// from BitPosition-8 to BitPosition-1; decoding still continues.
				context.AddRangeFaultWarning("Invalid length.", Length, "Should be [3-5].", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			RBId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			ResetScope = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			ResetType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			// Skips the declared surplus so the cursor ends after the whole element; for example,
			// a length of 5 skips 16 bits. A length below 3 still reads three bytes and skips
			// nothing.
			if (Length > sizeMin)
			{
				cursor.BitPosition += (Length - sizeMin) * 8;
			}
		}
	}
}
