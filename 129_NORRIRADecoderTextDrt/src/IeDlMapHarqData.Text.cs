using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Drt;

using NORRIRA.Decoder.Text.Drt.Tables;


namespace NORRIRA.Decoder.Text.Drt
{
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDlMapHarqData
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeDlMapHarqData ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE( IeBoostingType.GetName( ie.Boosting ), IeBoostingType.GetValueText( ie.Boosting ) );
            IeBoostingType.FormatIE( ie.Boosting, formatData, context);
            formatData.EndIE();
            formatData.AddField("Region Use Ind", ie.RegionUseInd);
            formatData.AddField("OFDMA Symbol Offset", ie.OfdmaSymbolOffset);
            formatData.AddField("Subchannel Offset", ie.SubchannelOffset);
            formatData.AddField("Num. OFDMA Symbols", ie.NumOfdmaSymbols);
            formatData.AddField("# of Subchannels", ie.NumSubchannels);
            formatData.AddField("Region ID", ie.RegionId);
            formatData.AddField("Sub-Burst IE Length", ie.SubBurstIeLength);
            formatData.BeginIE( IeDlMapSubBurstIeUnion.GetName( ie.SubBurstIeInfo ), IeDlMapSubBurstIeUnion.GetValueText( ie.SubBurstIeInfo ) );
            IeDlMapSubBurstIeUnion.FormatIE( ie.SubBurstIeInfo, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeDlMapHarqData ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeDlMapHarqData ie)
        {
            return "DL-MAP HARQ Data IE";
        }
    }
}
