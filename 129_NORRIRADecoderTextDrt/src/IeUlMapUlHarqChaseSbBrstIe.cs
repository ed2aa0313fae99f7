using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Drt;

namespace NORRIRA.Decoder.Text.Drt
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUlMapUlHarqChaseSbBrstIe
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeUlMapUlHarqChaseSbBrstIe ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("RCID", ie.Rcid);
            formatData.AddField("DedicatedUlCntrlInd", ie.DedicatedUlCntrlInd);
            formatData.BeginIE(IeUlMapDedicatedUlCntrlIe.GetName(ie.DedicatedUlCntrlIeInfo), IeUlMapDedicatedUlCntrlIe.GetValueText(ie.DedicatedUlCntrlIeInfo));
            IeUlMapDedicatedUlCntrlIe.FormatIE(ie.DedicatedUlCntrlIeInfo, formatData, context);
            formatData.EndIE();
            formatData.AddField("uiUIUC", ie.Uiuc);
            formatData.BeginIE(IeRepCodingIndType.GetName(ie.RepCodingInd), IeRepCodingIndType.GetValueText(ie.RepCodingInd));
            IeRepCodingIndType.FormatIE(ie.RepCodingInd, formatData, context);
            formatData.EndIE();

             formatData.AddField("Duration", ie.Duration);
                formatData.AddField("ucACID", ie.Acid);

             formatData.AddField("ucAI_SN", ie.AiSn);
             formatData.AddField("AckDisable", ie.AckDisable);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeUlMapUlHarqChaseSbBrstIe ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeUlMapUlHarqChaseSbBrstIe ie)
        {
            return "IeUlMapUlHarqChaseSbBrstIe";
        }

    }

}
