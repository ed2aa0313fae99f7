namespace NORRIRA.Decoder.Text.L3Eps
{
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.Decoder.Text.SharedUtility;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeCQI_ReportPeriodicProcExtToReleaseList_r11
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeCQI_ReportPeriodicProcExtToReleaseList_r11 ie, FormatData formatData, TextDecoderContext context)
        {
            string arrayitemfieldSequence_1 = string.Empty;

            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("cqi_ReportPeriodicProcExtToReleaseList_r11", string.Empty);
                foreach (var sequence_1 in ie._sequence_1)
                {
                    arrayitemfieldSequence_1 = string.Format("{0}", sequence_1.CQI_ReportPeriodicProcExtId_r11);
                    formatData.BeginArrayItem(arrayitemfieldSequence_1);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeCQI_ReportPeriodicProcExtToReleaseList_r11 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeCQI_ReportPeriodicProcExtToReleaseList_r11 ie)
        {
            return "cqi_ReportPeriodicProcExtToReleaseList_r11";
        }
    }
}
