using System;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
	// Source: RRC.asn1  ()
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeNonContiguousMultiCell
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags
		{
			get;
			internal set;
		}

		public byte aggregatedCells
		{
			get;
			internal set;
		}		//  : INTEGER(0 .. 3)

		public byte gapSize
		{
			get;
			internal set;
		}		//  : INTEGER

		public IeDummyIE OptionalnonContiguousMultiCellCombination22
		{
			get;
			internal set;
		}

		public IeDummyIE OptionalnonContiguousMultiCellCombination31_13
		{
			get;
			internal set;
		}

		public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			IeAsn1OptionalBitmap varBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			varBitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
			this.BitmapOfOptionalFlags = varBitmapOfOptionalFlags;

			this.aggregatedCells = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
			this.gapSize = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {

				IeDummyIE varOptionalnonContiguousMultiCellCombination22 = new IeDummyIE();
				varOptionalnonContiguousMultiCellCombination22.Decode(frame, cursor, context);
				this.OptionalnonContiguousMultiCellCombination22 = varOptionalnonContiguousMultiCellCombination22;
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)) {

				IeDummyIE varOptionalnonContiguousMultiCellCombination31_13 = new IeDummyIE();
				varOptionalnonContiguousMultiCellCombination31_13.Decode(frame, cursor, context);
				this.OptionalnonContiguousMultiCellCombination31_13 = varOptionalnonContiguousMultiCellCombination31_13;
			}
		}
	}
}
