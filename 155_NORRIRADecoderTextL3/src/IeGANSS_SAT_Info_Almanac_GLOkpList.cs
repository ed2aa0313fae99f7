namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGANSS_SAT_Info_Almanac_GLOkpList
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGANSS_SAT_Info_Almanac_GLOkpList ie, FormatData formatData, TextDecoderContext context)
        {
            string s0 = string.Empty;
    
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("GANSS-SAT-Info-Almanac-GLOkpList", "");
                foreach(NORRIRA.Decoder.Messages.L3.IeGANSS_SAT_Info_Almanac_GLOkp i0 in ie._sequence_1)
                {
                    formatData.BeginArrayItem(s0);
                    IeGANSS_SAT_Info_Almanac_GLOkp.FormatIE(i0, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGANSS_SAT_Info_Almanac_GLOkpList ie)
        {
            return string.Empty;
        }
    
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGANSS_SAT_Info_Almanac_GLOkpList ie)
        {
            return "GANSS_SAT_Info_Almanac_GLOkpList";
        }
    }
}
