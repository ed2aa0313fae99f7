using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]	
	public static class IeUtranFddDescriptionStruct_9_1_54
	{		
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUtranFddDescriptionStruct_9_1_54 ie, FormatData formatData, TextDecoderContext context)
		{
		if(ie.OptionalBandwidth_FDD != default(byte?)) {
			formatData.AddField("Bandwidth_FDD", ie.OptionalBandwidth_FDD); 
		}
			string iterationName = string.Empty;
		if(ie.RepeatedUtranFddNeighbourCells != null) {
			formatData.BeginArray("Neighbors", string.Empty);
			foreach(var item in ie.RepeatedUtranFddNeighbourCells)
			{
				formatData.BeginArrayItem(iterationName);
				IeRepeatedUtranFddNeighbourCellsStruct_9_1_54.FormatIE(item, formatData, context); 
				formatData.EndArrayItem();
			}
			formatData.EndArray();
		}

		}		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUtranFddDescriptionStruct_9_1_54 ie)
		{
			return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUtranFddDescriptionStruct_9_1_54 ie)
		{
			return "UTRAN FDD Description";
		}
	}
}
