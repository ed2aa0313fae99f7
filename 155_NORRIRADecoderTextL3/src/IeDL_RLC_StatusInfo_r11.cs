namespace NORRIRA.Decoder.Text.L3
{
    using System.Linq;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDL_RLC_StatusInfo_r11
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDL_RLC_StatusInfo_r11 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionaltimerStatusProhibit != null)
            {
                string s0 = string.Empty;
                s0 = string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.TimerStatusProhibitTable.Lookup(ie.OptionaltimerStatusProhibit.Value));
                formatData.AddField("timerStatusProhibit", s0);
            }
            string s1 = string.Empty;
            if (ie.missingPDU_Indicator == 0)
            {
                s1 = "False";
            }
            else
            {
                s1 = "True";
            }
            formatData.AddField("missingPDU-Indicator", s1);
            if (ie.OptionaltimerStatusPeriodic != null)
            {
                string s2 = string.Empty;
                s2 = string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.TimerStatusPeriodicTable.Lookup(ie.OptionaltimerStatusPeriodic.Value));
                formatData.AddField("timerStatusPeriodic", s2);
            }
            if (ie.OptionaltimerReordering != null)
            {
                string s3 = string.Empty;
                s3 = string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.TimerReorderingTable.Lookup(ie.OptionaltimerReordering.Value));
                formatData.AddField("timerReordering", s3);
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDL_RLC_StatusInfo_r11 ie)
        {
            return string.Empty;
        }
    
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDL_RLC_StatusInfo_r11 ie)
        {
            return "DL_RLC_StatusInfo_r11";
        }
    }
}
