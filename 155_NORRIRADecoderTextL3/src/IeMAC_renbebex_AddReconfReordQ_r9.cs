namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMAC_renbebex_AddReconfReordQ_r9
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMAC_renbebex_AddReconfReordQ_r9 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("mac-renbebex-QueueId", IeMAC_renbebex_QueueId.GetValueText(ie.mac_renbebex_QueueId));
            IeMAC_renbebex_QueueId.FormatIE(ie.mac_renbebex_QueueId, formatData, context);
            formatData.EndIE();

            String reorderingReleaseTimer_str = string.Empty;
            reorderingReleaseTimer_str = string.Format("{0}", Tables.T1_ReleaseTimerTable.Lookup(ie.reorderingReleaseTimer));
            formatData.AddField("reorderingReleaseTimer", reorderingReleaseTimer_str);

            String reorderingResetTimer_str = string.Empty;
        
            Nullable<NORRIRA.Decoder.Messages.L3.Treset_ResetTimer> _Treset_ResetTimer = ie.OptionalreorderingResetTimer;
        
            if (_Treset_ResetTimer.HasValue)
            {
                reorderingResetTimer_str = string.Empty;
                reorderingResetTimer_str = string.Format("{0}", Tables.Treset_ResetTimerTable.Lookup(ie.OptionalreorderingResetTimer.Value));
                formatData.AddField("reorderingResetTimer", reorderingResetTimer_str);
            }

            String mac_renbebexWindowSize_str = string.Empty;
            mac_renbebexWindowSize_str = string.Format("{0}", Tables.MAC_hs_WindowSize_r9Table.Lookup(ie.mac_renbebexWindowSize));
            formatData.AddField("mac-renbebexWindowSize", mac_renbebexWindowSize_str);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMAC_renbebex_AddReconfReordQ_r9 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMAC_renbebex_AddReconfReordQ_r9 ie)
        {
            return "MAC_renbebex_AddReconfReordQ_r9";
        }
    }
}
