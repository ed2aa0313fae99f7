using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Drt;

using NORRIRA.Decoder.Text.Drt.Tables;


namespace NORRIRA.Decoder.Text.Drt
{
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUlMapHarqData
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeUlMapHarqData ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Allocation Start Ind", ie.AllocationStartInd);
            formatData.AddField("OFDMA Symbol Offset", ie.OfdmaSymbolOffset);
            formatData.AddField("Subchannel Offset", ie.SubchannelOffset);
            formatData.AddField("Num. Sub-Burst", ie.NumSubBurst);
            formatData.BeginIE( IeUlMapSubBurstIeUnion.GetName( ie.SubBurstIeInfo ), IeUlMapSubBurstIeUnion.GetValueText( ie.SubBurstIeInfo ) );
            IeUlMapSubBurstIeUnion.FormatIE( ie.SubBurstIeInfo, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeUlMapHarqData ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeUlMapHarqData ie)
        {
            return "UL-MAP HARQ Data IE";
        }
    }
}
