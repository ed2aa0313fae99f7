namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using Ies = NORRIRA.Decoder.Messages.L3;
    using Tables = NORRIRA.Decoder.Text.L3.Tables;
    using System.CodeDom.Compiler;

    /// <summary>
    /// IeUE_Positioning_GPS_Almanac.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_Positioning_GPS_Almanac
    {
        /// <summary>
        /// FormatIE.
        /// </summary>
        /// <param name="ie">The ie.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The context.</param>
        public static void FormatIE(this Ies.IeUE_Positioning_GPS_Almanac ie, FormatData formatData, TextDecoderContext context)
        {
            var tmpBitStr = new StringBuilder();
            if (ie._BitStringArray_wn_a != null)
            {
                foreach (var item in ie._BitStringArray_wn_a)
                {
                    tmpBitStr.Append(string.Format("{0}", item));
                }
            }

            var tmpStr = tmpBitStr.ToString();
            var tmpStr2 = string.Empty;
            if (ie._BitStringArray_wn_a != null)
            {
                formatData.BeginArray("wn-a", tmpStr);
                foreach (var item in ie._BitStringArray_wn_a)
                {
                    tmpStr2 = string.Format("{0}", item);
                    formatData.BeginArrayItem(tmpStr2);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }

            formatData.BeginIE("almanacSatInfoList", IeAlmanacSatInfoList.GetValueText(ie.almanacSatInfoList));
            IeAlmanacSatInfoList.FormatIE(ie.almanacSatInfoList, formatData, context);
            formatData.EndIE();
            if (ie.Optionalsv_GlobalHealth != null)
            {
                var tmpBitStr2 = new StringBuilder();
                if (ie.Optionalsv_GlobalHealth._BitStringArray_sv_GlobalHealth != null)
                {
                    foreach (var item in ie.Optionalsv_GlobalHealth._BitStringArray_sv_GlobalHealth)
                    {
                        tmpBitStr2.Append(string.Format("{0}", item));
                    }
                }

                var tmpStr3 = tmpBitStr2.ToString();
                var tmpStr4 = string.Empty;
                if (ie.Optionalsv_GlobalHealth._BitStringArray_sv_GlobalHealth != null)
                {
                    formatData.BeginArray("sv-GlobalHealth", tmpStr3);
                    foreach (var item in ie.Optionalsv_GlobalHealth._BitStringArray_sv_GlobalHealth)
                    {
                        tmpStr4 = string.Format("{0}", item);
                        formatData.BeginArrayItem(tmpStr4);
                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }
            }
        }

        /// <summary>
        /// GetValueText.
        /// </summary>
        /// <param name="ie">The ie.</param>
        /// <returns>string.</returns>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public static string GetValueText(this Ies.IeUE_Positioning_GPS_Almanac ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// GetName.
        /// </summary>
        /// <param name="ie">The ie.</param>
        /// <returns>string.</returns>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public static string GetName(this Ies.IeUE_Positioning_GPS_Almanac ie)
        {
            return "UE_Positioning_GPS_Almanac";
        }
    }
}
