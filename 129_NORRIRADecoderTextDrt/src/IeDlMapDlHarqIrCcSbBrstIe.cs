using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Drt
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDlMapDlHarqIrCcSbBrstIe
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeDlMapDlHarqIrCcSbBrstIe ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            // num_subburst
            formatData.AddField("num_subburst", ie.NumSubBurst);
            // num_ack_channel
            formatData.AddField("num_ack_channel", ie.NumAckChannel);
            // number of dl-map-dl-harq-ir-cc data
            formatData.AddField("number of dl-map-dl-harq-ir-cc data", ie.numberOfDlMapDlHarqIrCcData);
            string strIndex = string.Empty;
            // dl-map-dl-harq-ir-cc data list
            if (ie.DlMapDlHarqIrCcDataList != null)
            {
                formatData.BeginArray("dl-map-dl-harq-ir-cc data list", string.Empty);
                foreach (NORRIRA.Decoder.Messages.Drt.IeDlMapDlHarqIrCcData item in ie.DlMapDlHarqIrCcDataList)
                {
                    // dl-map-dl-harq-ir-cc data
                    formatData.BeginArrayItem(strIndex);
                    formatData.BeginIE(IeDlMapDlHarqIrCcData.GetName(item), IeDlMapDlHarqIrCcData.GetValueText(item));
                    IeDlMapDlHarqIrCcData.FormatIE(item, formatData, context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeDlMapDlHarqIrCcSbBrstIe ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeDlMapDlHarqIrCcSbBrstIe ie)
        {
            return "DL_MAP_DL_HARQ_IR_CC_SB_BRST_IE";
        }
    }
}
