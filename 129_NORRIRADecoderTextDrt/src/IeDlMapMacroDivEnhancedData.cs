using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Drt;

namespace NORRIRA.Decoder.Text.Drt
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeDlMapMacroDivEnhancedData
    {

        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeDlMapMacroDivEnhancedData ie, FormatData formatData, TextDecoderContext context)
        {
			formatData.BeginIE(IePermutationType3Bits.GetName(ie.Permutation), IePermutationType3Bits.GetValueText(ie.Permutation));		
			IePermutationType3Bits.FormatIE(ie.Permutation, formatData, context);
			formatData.EndIE();
			formatData.AddField("DL Permbase", ie.DlPermBase);
			formatData.AddField("PRBS ID", ie.PrbsId);
			formatData.AddField("OFDMA Symbol Offset", ie.OfdmaSymbolOffset);
			formatData.AddField("DIUC Change Ind", ie.DiucChangeInd);
			formatData.BeginIE(IeBoostingType.GetName(ie.Boosting), IeBoostingType.GetValueText(ie.Boosting));		
			IeBoostingType.FormatIE(ie.Boosting, formatData, context);
			formatData.EndIE();
			formatData.AddField("DIUC", ie.Diuc);
			formatData.AddField("No. Subchannels", ie.NumSubchannels);
			formatData.AddField("No. OFDMA Symbols", ie.NumOfdmaSymbols);
			formatData.BeginIE(IeRepCodingIndType.GetName(ie.RepCodingInd), IeRepCodingIndType.GetValueText(ie.RepCodingInd));		
			IeRepCodingIndType.FormatIE(ie.RepCodingInd, formatData, context);
			formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeDlMapMacroDivEnhancedData ie)
        {
			return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeDlMapMacroDivEnhancedData ie)
        {
            return "DL-MAP MacroDiversity-Enhanced Data";	
        }
    }
}
