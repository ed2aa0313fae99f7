namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGANSS_SAT_Info_Almanac_KpList
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeGANSS_SAT_Info_Almanac_KpList ie, FormatData formatData, TextDecoderContext context)
        {
            #region Sequence

            {
                string nameBase = string.Empty;
                if (ie._sequence_1 != null)
                {
                    formatData.BeginArray("GANSS-SAT-Info-Almanac-KpList", string.Empty);
                    foreach (global::NORRIRA.Decoder.Messages.L3.IeGANSS_SAT_Info_Almanac_Kp seq0 in ie._sequence_1)
                    {
                        formatData.BeginArrayItem(nameBase);
                        global::NORRIRA.Decoder.Text.L3.IeGANSS_SAT_Info_Almanac_Kp.FormatIE(seq0, formatData, context);
                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }
            }

          #endregion Sequence
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeGANSS_SAT_Info_Almanac_KpList ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeGANSS_SAT_Info_Almanac_KpList ie)
        {
            return "GANSS_SAT_Info_Almanac_KpList";
        }
    }
}
