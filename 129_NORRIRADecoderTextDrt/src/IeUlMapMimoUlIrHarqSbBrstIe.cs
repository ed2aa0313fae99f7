using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Drt;

namespace NORRIRA.Decoder.Text.Drt
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUlMapMimoUlIrHarqSbBrstIe
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeUlMapMimoUlIrHarqSbBrstIe ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("MU_Indicator", ie.MuIndicator);
            formatData.AddField("DedicatedMimoUlCntrlInd", ie.DedicatedMimoUlCntrlInd);
            formatData.AddField("AckDisable", ie.AckDisable);
                 formatData.AddField("RCID", ie.Rcid);
            formatData.BeginIE(IeUlMapDedicatedMimoUlCntrlIe.GetName(ie.DedicatedMimoUlCntrlIeInfo), IeUlMapDedicatedMimoUlCntrlIe.GetValueText(ie.DedicatedMimoUlCntrlIeInfo));
            IeUlMapDedicatedMimoUlCntrlIe.FormatIE(ie.DedicatedMimoUlCntrlIeInfo, formatData, context);
            formatData.EndIE();

                  formatData.AddField("MatrixIndicator", ie.MatrixIndicator);
                  formatData.AddField("ucNumSCH", ie.NumSch);
                  formatData.AddField("numberOfMimoIrLayerData", ie.numberOfMimoIrLayerData);
                  var elementType = string.Empty;

                   if (ie.MimoIrLayerDataList != null)
                   {
                        formatData.BeginArray("MimoIrLayerDataList", string.Empty);

                       foreach (var mimoIrLayerData in ie.MimoIrLayerDataList)
                       {
                            formatData.BeginArrayItem(elementType);
                            formatData.BeginIE(IeUlMapMimoIrLayerData.GetName(mimoIrLayerData), IeUlMapMimoIrLayerData.GetValueText(mimoIrLayerData));
                           IeUlMapMimoIrLayerData.FormatIE(mimoIrLayerData, formatData, context);
                            formatData.EndIE();
                            formatData.EndArrayItem();
                       }

                        formatData.EndArray();
                 }

        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeUlMapMimoUlIrHarqSbBrstIe ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeUlMapMimoUlIrHarqSbBrstIe ie)
        {
            return "IeUlMapMimoUlIrHarqSbBrstIe";
        }

    }

}
