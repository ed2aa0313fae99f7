using System;
using System.CodeDom.Compiler;


using NORRIRA.Decoder.Messages.SharedUtility;




using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.L3
{
	/// <summary>
	/// Information element IeUE_Positioning_OTDOA_AssistanceData.
	/// 3GPP TS 25.331, section 10.3.7.101.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
	public class IeUE_Positioning_OTDOA_AssistanceData
	{


		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set;}
		
		public IeUE_Positioning_OTDOA_ReferenceCellInfo Optionalue_positioning_OTDOA_ReferenceCellInfo { get; internal set;}
		
		public IeUE_Positioning_OTDOA_NeighbourCellList Optionalue_positioning_OTDOA_NeighbourCellList { get; internal set;}


    public void Decode(
      DataFrame frame,
      Cursor cursor,
      DecoderContext context)
		{
			// Optional flags
			IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			bitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
			BitmapOfOptionalFlags = bitmapOfOptionalFlags;
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
			// optional element
				IeUE_Positioning_OTDOA_ReferenceCellInfo optionalue_positioning_OTDOA_ReferenceCellInfo = new IeUE_Positioning_OTDOA_ReferenceCellInfo();
				optionalue_positioning_OTDOA_ReferenceCellInfo.Decode(frame, cursor, context);
				Optionalue_positioning_OTDOA_ReferenceCellInfo = optionalue_positioning_OTDOA_ReferenceCellInfo;
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
			// optional element
				IeUE_Positioning_OTDOA_NeighbourCellList optionalue_positioning_OTDOA_NeighbourCellList = new IeUE_Positioning_OTDOA_NeighbourCellList();
				optionalue_positioning_OTDOA_NeighbourCellList.Decode(frame, cursor, context);
				Optionalue_positioning_OTDOA_NeighbourCellList = optionalue_positioning_OTDOA_NeighbourCellList;
			}
		}
	}
} // namespace
