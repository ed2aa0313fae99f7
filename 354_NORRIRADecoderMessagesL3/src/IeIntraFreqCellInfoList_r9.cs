using System;
using System.CodeDom.Compiler;


using NORRIRA.Decoder.Messages.SharedUtility;




using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.L3
{
	/// <summary>
	/// Information element IeIntraFreqCellInfoList_r9.
	/// 3GPP TS 25.331, section 10.3.7.20b.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
	public class IeIntraFreqCellInfoList_r9
	{


		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set;}

		
		public IeRemovedIntraFreqCellList OptionalremovedIntraFreqCellList { get; internal set;}
		
		public IeNewIntraFreqCellList_r9 OptionalnewIntraFreqCellList { get; internal set;}
		
		public IeCellsForIntraFreqMeasList OptionalcellsForIntraFreqMeasList { get; internal set;}
		
		public IeCSGIntraFreqCellInfoList OptionalcSGIntraFreqCellInfoList { get; internal set;}

		
		public IeIntraFreqSIAcquisition OptionalintraFreqSIAcquisition { get; internal set;}


    public void Decode(
      DataFrame frame,
      Cursor cursor,
      DecoderContext context)
		{
			// Optional flags
			IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			bitmapOfOptionalFlags.Decode(frame, cursor, context, 5);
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
				IeNewIntraFreqCellList_r9 optionalnewIntraFreqCellList = new IeNewIntraFreqCellList_r9();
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
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
			{
			// optional element
				IeCSGIntraFreqCellInfoList optionalcSGIntraFreqCellInfoList = new IeCSGIntraFreqCellInfoList();
				optionalcSGIntraFreqCellInfoList.Decode(frame, cursor, context);
				OptionalcSGIntraFreqCellInfoList = optionalcSGIntraFreqCellInfoList;
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
			{
			// optional element
				IeIntraFreqSIAcquisition optionalintraFreqSIAcquisition = new IeIntraFreqSIAcquisition();
				optionalintraFreqSIAcquisition.Decode(frame, cursor, context);
				OptionalintraFreqSIAcquisition = optionalintraFreqSIAcquisition;
			}
		}
	}
} // namespace
