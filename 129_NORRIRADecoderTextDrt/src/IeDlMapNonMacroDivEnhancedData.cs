using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Drt;

namespace NORRIRA.Decoder.Text.Drt
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeDlMapNonMacroDivEnhancedData
    {

        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeDlMapNonMacroDivEnhancedData ie, FormatData formatData, TextDecoderContext context)
        {
			formatData.AddField("DIUC", ie.Diuc);
			formatData.AddField("CID", ie.Cid);
			formatData.AddField("OFDMA Symbol Offset", ie.OfdmaSymbolOffset);
			formatData.AddField("Subchannel Offset", ie.SubchannelOffset);
			formatData.BeginIE(IeBoostingType.GetName(ie.Boosting), IeBoostingType.GetValueText(ie.Boosting));	
			IeBoostingType.FormatIE(ie.Boosting, formatData, context);
			formatData.EndIE();
			formatData.AddField("SLC3 Ind", ie.Slc3Ind);
			formatData.AddField("No. OFDMA Symbols", ie.NumOfdmaSymbols);
			formatData.AddField("No. Subchannels", ie.NumSubchannels);
			formatData.BeginIE(IeRepCodingIndType.GetName(ie.RepCodingInd), IeRepCodingIndType.GetValueText(ie.RepCodingInd));	
			IeRepCodingIndType.FormatIE(ie.RepCodingInd, formatData, context);
			formatData.EndIE();
			formatData.AddField("Next MBS Map IE Frame Offset", ie.NextMbsMapIeFrameOffset);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeDlMapNonMacroDivEnhancedData ie)
        {
			return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeDlMapNonMacroDivEnhancedData ie)
        {
            return "DL-MAP Non-MacroDiversity-Enhanced Data";	
        }
    }
}
