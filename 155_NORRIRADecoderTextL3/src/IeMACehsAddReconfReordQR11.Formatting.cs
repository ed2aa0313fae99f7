namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using global::NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMAC_renbebex_AddReconfReordQ_r11
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMAC_renbebex_AddReconfReordQ_r11 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("mac-renbebex-QueueId", IeMAC_renbebex_QueueId.GetValueText(ie.mac_renbebex_QueueId));
            NORRIRA.Decoder.Text.L3.IeMAC_renbebex_QueueId.FormatIE(ie.mac_renbebex_QueueId, formatData, context);
            formatData.EndIE();
            string temporaryValueText = string.Empty;
            temporaryValueText = string.Format("{0}", Tables.T1_ReleaseTimerTable.Lookup(ie.reorderingReleaseTimer));
            formatData.AddField("reorderingReleaseTimer", temporaryValueText);

            if (ie.OptionalreorderingResetTimer.HasValue)
            {
                temporaryValueText = string.Empty;
                temporaryValueText = string.Format("{0}", Tables.Treset_ResetTimerTable.Lookup(ie.OptionalreorderingResetTimer.Value));
                formatData.AddField("reorderingResetTimer", temporaryValueText);

            }

            temporaryValueText = string.Empty;
            temporaryValueText = string.Format("{0}", Tables.MAC_hs_WindowSize_r11Table.Lookup(ie.mac_renbebexWindowSize));
            formatData.AddField("mac-renbebexWindowSize", temporaryValueText);

            {if (ie.Optionalmac_renbebexWindowSize_extension.HasValue)
            {
                temporaryValueText = string.Empty;
                temporaryValueText = string.Format("{0}", Tables.MAC_renbebex_WindowSize_TDD128_v9c0extTable.Lookup(ie.Optionalmac_renbebexWindowSize_extension.Value));
                formatData.AddField("mac-renbebexWindowSize-extension", temporaryValueText);

            }
} 
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMAC_renbebex_AddReconfReordQ_r11 ie)
        {
            
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMAC_renbebex_AddReconfReordQ_r11 ie)
        {
            return "MAC_renbebex_AddReconfReordQ_r11";
        }
    }

} // end of namespace NORRIRA.Decoder.Text.L3
