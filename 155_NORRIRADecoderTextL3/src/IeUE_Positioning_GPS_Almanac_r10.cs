namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using System.CodeDom.Compiler;

    /// <summary>
    /// Text of the IE UE-Positioning-GPS-Almanac-r10 (3GPP TS 25.331). The GPS assistance data r10 formatter calls it; it
    /// stood nowhere and is written from it and from 354's IeUE_Positioning_GPS_Almanac_r10, as this part's
    /// IeUE_Positioning_GPS_Almanac (wn-a, almanacSatInfoList, sv-GlobalHealth) and IeUE_Positioning_GPS_Almanac_va40ext
    /// (complete-Almanac-Provided) are.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_Positioning_GPS_Almanac_r10
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GPS_Almanac_r10 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie._BitStringArray_wn_a != null)
            {
                var bits = new StringBuilder();
                foreach (var item in ie._BitStringArray_wn_a)
                {
                    bits.Append(string.Format("{0}", item));
                }
                formatData.BeginArray("wn-a", bits.ToString());
                foreach (var item in ie._BitStringArray_wn_a)
                {
                    formatData.BeginArrayItem(string.Format("{0}", item));
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }

            if (ie.Optionalcomplete_Almanac_Provided != null)
            {
                formatData.AddField("complete-Almanac-Provided", ie.Optionalcomplete_Almanac_Provided == 0 ? "False" : "True");
            }

            formatData.BeginIE("almanacSatInfoList", IeAlmanacSatInfoList.GetValueText(ie.almanacSatInfoList));
            IeAlmanacSatInfoList.FormatIE(ie.almanacSatInfoList, formatData, context);
            formatData.EndIE();

            if (ie.Optionalsv_GlobalHealth != null && ie.Optionalsv_GlobalHealth._BitStringArray_sv_GlobalHealth != null)
            {
                var bits = new StringBuilder();
                foreach (var item in ie.Optionalsv_GlobalHealth._BitStringArray_sv_GlobalHealth)
                {
                    bits.Append(string.Format("{0}", item));
                }
                formatData.BeginArray("sv-GlobalHealth", bits.ToString());
                foreach (var item in ie.Optionalsv_GlobalHealth._BitStringArray_sv_GlobalHealth)
                {
                    formatData.BeginArrayItem(string.Format("{0}", item));
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GPS_Almanac_r10 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GPS_Almanac_r10 ie)
        {
            return "UE_Positioning_GPS_Almanac_r10";
        }
    }
}
