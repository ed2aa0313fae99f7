/*
 * Extension methods render a DCD region data element as text. FormatIE writes its four numeric
 * members as flat fields, and GetName and GetValueText supply a fixed label and an empty summary.
 */
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Drt.Tables;

namespace NORRIRA.Decoder.Text.Drt
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeDcdRegionData
	{
		
		public static void FormatIE(this global::NORRIRA.Decoder.Messages.Drt.IeDcdRegionData ie, FormatData formatData, TextDecoderContext context)
		{
			// The fields go out in this order as raw values with no table lookup. The label
			// NUM_OF_DMA_SYMBOLS is written from NumOfdmaSymbols as it stands.
			formatData.AddField("OFDMA_SYMBOL_OFFSET", ie.OfdmaSymbolOffset);
			formatData.AddField("SUBCHANNEL_OFFSET", ie.SubchannelOffset);
			formatData.AddField("NUM_OF_DMA_SYMBOLS", ie.NumOfdmaSymbols);
			formatData.AddField("NUM_SUBCHANNELS", ie.NumSubchannels);
		}

		public static string GetValueText(this global::NORRIRA.Decoder.Messages.Drt.IeDcdRegionData ie)
		{
			return string.Empty;
		}

		public static string GetName(this global::NORRIRA.Decoder.Messages.Drt.IeDcdRegionData ie)
		{
			return "DCD_REGION_DATA";
		}
	}
}
