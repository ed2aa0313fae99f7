using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeInterRATCellInfoList
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public IeRemovedInterRATCellList removedInterRATCellList { get; internal set; }
		public IeNewInterRATCellList newInterRATCellList { get; internal set; }
		public IeCellsForInterRATMeasList OptionalcellsForInterRATMeasList { get; internal set; }
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeAsn1OptionalBitmap tempBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			tempBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
			BitmapOfOptionalFlags = tempBitmapOfOptionalFlags;

			var temp = new IeRemovedInterRATCellList();
			temp.Decode(frame, cursor, context);
			removedInterRATCellList = temp;

			var temp0 = new IeNewInterRATCellList();
			temp0.Decode(frame, cursor, context);
			newInterRATCellList = temp0;

			// Optionalfield: OptionalcellsForInterRATMeasList
			bool OptionalcellsForInterRATMeasList_Flag = BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0);
			if (OptionalcellsForInterRATMeasList_Flag == true)
			{
				var temp1 = new IeCellsForInterRATMeasList();
				temp1.Decode(frame, cursor, context);
				OptionalcellsForInterRATMeasList = temp1;
			}
		}
	}
}
