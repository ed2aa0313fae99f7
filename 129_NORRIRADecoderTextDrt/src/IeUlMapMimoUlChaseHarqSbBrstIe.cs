using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Drt;

namespace NORRIRA.Decoder.Text.Drt
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUlMapMimoUlChaseHarqSbBrstIe
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeUlMapMimoUlChaseHarqSbBrstIe ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("MU_Indicator", ie.MuIndicator);
            formatData.AddField("DedicatedMimoUlCntrlInd", ie.DedicatedMimoUlCntrlInd);
                 formatData.AddField("AckDisable", ie.AckDisable);
                 formatData.AddField("RCID", ie.Rcid);
            formatData.BeginIE(IeUlMapDedicatedMimoUlCntrlIe.GetName(ie.DedicatedMimoUlCntrlIeInfo), IeUlMapDedicatedMimoUlCntrlIe.GetValueText(ie.DedicatedMimoUlCntrlIeInfo));
            IeUlMapDedicatedMimoUlCntrlIe.FormatIE(ie.DedicatedMimoUlCntrlIeInfo, formatData, context);
            formatData.EndIE();

                  formatData.AddField("MatrixIndicator", ie.MatrixIndicator);
                  formatData.AddField("Duration", ie.Duration);
                  formatData.AddField("numberOfMimoLayerData", ie.numberOfMimoLayerData);
                  var elementType = string.Empty;

                   if (ie.MimoLayerDataList != null)
                   {
                        formatData.BeginArray("MimoLayerDataList", string.Empty);

                       foreach (var mimoLayerData in ie.MimoLayerDataList)
                       {
                            formatData.BeginArrayItem(elementType);
                            formatData.BeginIE(IeUlMapMimoLayerData.GetName(mimoLayerData), IeUlMapMimoLayerData.GetValueText(mimoLayerData));
                           IeUlMapMimoLayerData.FormatIE(mimoLayerData, formatData, context);
                            formatData.EndIE();
                            formatData.EndArrayItem();
                       }

                        formatData.EndArray();
                 }

        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeUlMapMimoUlChaseHarqSbBrstIe ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeUlMapMimoUlChaseHarqSbBrstIe ie)
        {
            return "IeUlMapMimoUlChaseHarqSbBrstIe";
        }

    }

}
