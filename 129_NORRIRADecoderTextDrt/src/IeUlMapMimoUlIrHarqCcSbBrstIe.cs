using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Drt
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUlMapMimoUlIrHarqCcSbBrstIe
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeUlMapMimoUlIrHarqCcSbBrstIe ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            // mu_indicator
            formatData.AddField("mu_indicator", ie.MuIndicator);
            // dedicated_mimo_ul_cntrl_ind
            formatData.AddField("dedicated_mimo_ul_cntrl_ind", ie.DedicatedMimoUlCntrlInd);
            // ack_disable
            formatData.AddField("ack_disable", ie.AckDisable);
            // rcid
            formatData.AddField("rcid", ie.Rcid);
            // Dedicated_MIMO_UL_CNTRL_IE
            formatData.BeginIE(IeUlMapDedicatedMimoUlCntrlIe.GetName(ie.DedicatedMimoUlCntrlIeInfo), IeUlMapDedicatedMimoUlCntrlIe.GetValueText(ie.DedicatedMimoUlCntrlIeInfo));
            IeUlMapDedicatedMimoUlCntrlIe.FormatIE(ie.DedicatedMimoUlCntrlIeInfo, formatData, context);
            formatData.EndIE();
            // matrix_indicator
            formatData.AddField("matrix_indicator", ie.MatrixIndicator);
            // duration
            formatData.AddField("duration", ie.Duration);
            // number of mimo_IR_CC_layer data
            formatData.AddField("number of mimo_IR_CC_layer data", ie.numberOfMimoIrCcLayerData);
            string strIndex = string.Empty;
            // mimo_IR_CC_layer_data connect list
            if (ie.MimoIrCcLayerDataList != null)
            {
                formatData.BeginArray("mimo_IR_CC_layer_data connect list", string.Empty);
                foreach (NORRIRA.Decoder.Messages.Drt.IeUlMapMimoIrCcLayerData item in ie.MimoIrCcLayerDataList)
                {
                    // mimo_IR_CC_layer_data
                    formatData.BeginArrayItem(strIndex);
                    formatData.BeginIE(IeUlMapMimoIrCcLayerData.GetName(item), IeUlMapMimoIrCcLayerData.GetValueText(item));
                    IeUlMapMimoIrCcLayerData.FormatIE(item, formatData, context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeUlMapMimoUlIrHarqCcSbBrstIe ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeUlMapMimoUlIrHarqCcSbBrstIe ie)
        {
            return "ul_map_MIMO_UL_IR_HARQ_CC_SB_BRST_IE";
        }
    }
}
