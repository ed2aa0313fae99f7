using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3 {
	/// <summary>
	/// Formatter class for message IeUE_Positioning_OTDOA_NeighbourCellInfo_UEB_ext
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeUE_Positioning_OTDOA_NeighbourCellInfo_UEB_ext {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_OTDOA_NeighbourCellInfo_UEB_ext ie, FormatData formatData, TextDecoderContext context)
		{
			if (ie.OptionalroundTripTimeExtension.HasValue)
			{
				formatData.AddField("roundTripTimeExtension", ie.OptionalroundTripTimeExtension);
			}
		}
    
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_OTDOA_NeighbourCellInfo_UEB_ext ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_OTDOA_NeighbourCellInfo_UEB_ext ie)
        {
            return "UE_Positioning_OTDOA_NeighbourCellInfo_UEB_ext";
        }



	}
}
