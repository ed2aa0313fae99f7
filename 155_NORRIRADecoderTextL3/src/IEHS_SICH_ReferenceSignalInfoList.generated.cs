namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using Ies = NORRIRA.Decoder.Messages.L3;
    using Tables = NORRIRA.Decoder.Text.L3.Tables;
    using System.CodeDom.Compiler;

    /// <summary>
    /// IeHS_SICH_ReferenceSignalInfoList.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeHS_SICH_ReferenceSignalInfoList
    {
        /// <summary>
        /// FormatIE.
        /// </summary>
        /// <param name="ie">The ie.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The context.</param>
        public static void FormatIE(this Ies.IeHS_SICH_ReferenceSignalInfoList ie, FormatData formatData, TextDecoderContext context)
        {
            var tmpStr = string.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("HS-SICH-ReferenceSignalInfoList", string.Empty);
                foreach (var item in ie._sequence_1)
                {
                    formatData.BeginArrayItem(tmpStr);
                    formatData.AddField("midambleConfiguration", item.midambleConfiguration);
                    formatData.AddField("midambleShift", item.midambleShift);
                    formatData.AddField("timeSlot", item.timeSlot);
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
        public static string GetValueText(this Ies.IeHS_SICH_ReferenceSignalInfoList ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// GetName.
        /// </summary>
        /// <param name="ie">The ie.</param>
        /// <returns>string.</returns>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public static string GetName(this Ies.IeHS_SICH_ReferenceSignalInfoList ie)
        {
            return "HS_SICH_ReferenceSignalInfoList";
        }
    }
}
