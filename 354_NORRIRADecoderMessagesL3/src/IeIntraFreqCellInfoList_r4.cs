using System;
using System.CodeDom.Compiler;


using NORRIRA.Decoder.Messages.SharedUtility;




using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.L3
{
	/// <summary>
	/// Information element IeIntraFreqCellInfoList_r4.
	/// 3GPP TS 25.331, section 10.3.7.20a.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
	public class IeIntraFreqCellInfoList_r4
	{

	/// Optional flags

		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set;}

		
		public IeRemovedIntraFreqCellList OptionalremovedIntraFreqCellList { get; internal set;}
		
		public IeNewIntraFreqCellList_r4 OptionalnewIntraFreqCellList { get; internal set;}
		
		public IeCellsForIntraFreqMeasList OptionalcellsForIntraFreqMeasList { get; internal set;}


    public void Decode(
      DataFrame frame,
      Cursor cursor,
      DecoderContext context)
		{
			// Optional flags
			IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			bitmapOfOptionalFlags.Decode(frame, cursor, context, 3);
			BitmapOfOptionalFlags = bitmapOfOptionalFlags;
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
			// optional element
				IeRemovedIntraFreqCellList optionalremovedIntraFreqCellList = new IeRemovedIntraFreqCellList();
				optionalremovedIntraFreqCellList.Decode(frame, cursor, context);
				OptionalremovedIntraFreqCellList = optionalremovedIntraFreqCellList;
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
			// optional element
				IeNewIntraFreqCellList_r4 optionalnewIntraFreqCellList = new IeNewIntraFreqCellList_r4();
				optionalnewIntraFreqCellList.Decode(frame, cursor, context);
				OptionalnewIntraFreqCellList = optionalnewIntraFreqCellList;
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
			{
			// optional element
				IeCellsForIntraFreqMeasList optionalcellsForIntraFreqMeasList = new IeCellsForIntraFreqMeasList();
				optionalcellsForIntraFreqMeasList.Decode(frame, cursor, context);
				OptionalcellsForIntraFreqMeasList = optionalcellsForIntraFreqMeasList;
			}
		}
	}
} // namespace
