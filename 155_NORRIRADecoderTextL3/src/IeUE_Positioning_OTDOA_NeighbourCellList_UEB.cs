using System;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;

using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeUE_Positioning_OTDOA_NeighbourCellList_UEB
	{
		public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeUE_Positioning_OTDOA_NeighbourCellList_UEB ie, FormatData formatData, TextDecoderContext context)
		{
	System.String ArrayItem;
	ArrayItem = String.Empty;
	if(ie._sequence_1!=null)
	{
		formatData.BeginArray("UE-Positioning-OTDOA-NeighbourCellList-UEB", String.Empty);
		foreach(var _sequence_1 in ie._sequence_1)
		{
			formatData.BeginArrayItem(ArrayItem);
			_sequence_1.FormatIE(formatData, context);
			formatData.EndArrayItem();
		}
		formatData.EndArray();
	}

		}
		
		public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeUE_Positioning_OTDOA_NeighbourCellList_UEB ie)
		{
            return String.Empty;
		}
		
		public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeUE_Positioning_OTDOA_NeighbourCellList_UEB ie)
		{
			return "UE_Positioning_OTDOA_NeighbourCellList_UEB";
		}
	}
}
