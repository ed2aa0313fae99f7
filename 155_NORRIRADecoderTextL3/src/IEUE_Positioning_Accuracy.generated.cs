namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using Ies = NORRIRA.Decoder.Messages.L3;
    using Tables = NORRIRA.Decoder.Text.L3.Tables;
    using System.CodeDom.Compiler;

    /// <summary>
    /// IeUE_Positioning_Accuracy.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_Positioning_Accuracy
    {
        /// <summary>
        /// FormatIE.
        /// </summary>
        /// <param name="ie">The ie.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The context.</param>
        public static void FormatIE(this Ies.IeUE_Positioning_Accuracy ie, FormatData formatData, TextDecoderContext context)
        {
            var tmpBitStr = new StringBuilder();
            if (ie._BitStringArray_UE_Positioning_Accuracy != null)
            {
                foreach (var item in ie._BitStringArray_UE_Positioning_Accuracy)
                {
                    tmpBitStr.Append(string.Format("{0}", item));
                }
            }

            var tmpStr = tmpBitStr.ToString();
            var tmpStr2 = string.Empty;
            if (ie._BitStringArray_UE_Positioning_Accuracy != null)
            {
                formatData.BeginArray("Binary string (Bin)", tmpStr);
                foreach (var item in ie._BitStringArray_UE_Positioning_Accuracy)
                {
                    tmpStr2 = string.Format("{0}", item);
                    formatData.BeginArrayItem(tmpStr2);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }

        /// <summary>
        /// GetValueText.
        /// </summary>
        /// <param name="ie">The ie.</param>
        /// <returns>string.</returns>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public static string GetValueText(this Ies.IeUE_Positioning_Accuracy ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// GetName.
        /// </summary>
        /// <param name="ie">The ie.</param>
        /// <returns>string.</returns>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public static string GetName(this Ies.IeUE_Positioning_Accuracy ie)
        {
            return "UE_Positioning_Accuracy";
        }
    }
}
