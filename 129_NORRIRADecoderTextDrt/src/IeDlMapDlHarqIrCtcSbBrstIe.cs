using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Drt
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDlMapDlHarqIrCtcSbBrstIe
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeDlMapDlHarqIrCtcSbBrstIe ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            // num_subburst
            formatData.AddField("num_subburst", ie.NumSubBurst);
            // num_ack_channel
            formatData.AddField("num_ack_channel", ie.NumAckChannel);
            // number of dl-map-dl-harq-ir-ctc data
            formatData.AddField("number of dl-map-dl-harq-ir-ctc data", ie.numberOfDlMapDlHarqIrCtcData);
            string strIndex = string.Empty;
            // dl-map-dl-harq-ir-ctc data list
            if (ie.DlMapDlHarqIrCtcDataList != null)
            {
                formatData.BeginArray("dl-map-dl-harq-ir-ctc data list", string.Empty);
                foreach (NORRIRA.Decoder.Messages.Drt.IeDlMapDlHarqIrCtcData item in ie.DlMapDlHarqIrCtcDataList)
                {
                    // dl-map-dl-harq-ir-CTC data
                    formatData.BeginArrayItem(strIndex);
                    formatData.BeginIE(IeDlMapDlHarqIrCtcData.GetName(item), IeDlMapDlHarqIrCtcData.GetValueText(item));
                    IeDlMapDlHarqIrCtcData.FormatIE(item, formatData, context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeDlMapDlHarqIrCtcSbBrstIe ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeDlMapDlHarqIrCtcSbBrstIe ie)
        {
            return "dl_map_dl_harq_ir_ctc_sb_brst_ie";
        }
    }
}
