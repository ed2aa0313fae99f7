namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using Ies = NORRIRA.Decoder.Messages.L3;
    using Tables = NORRIRA.Decoder.Text.L3.Tables;
    using System.CodeDom.Compiler;

    /// <summary>
    /// IeGANSSSatelliteInformationList_va40ext.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGANSSSatelliteInformationList_va40ext
    {
        /// <summary>
        /// FormatIE.
        /// </summary>
        /// <param name="ie">The ie.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The context.</param>
        public static void FormatIE(this Ies.IeGANSSSatelliteInformationList_va40ext ie, FormatData formatData, TextDecoderContext context)
        {
            var tmpStr = string.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("GANSSSatelliteInformationList-va40ext", string.Empty);
                foreach (var item in ie._sequence_1)
                {
                    formatData.BeginArrayItem(tmpStr);
                    IeGANSSSatelliteInformation_va40ext.FormatIE(item, formatData, context);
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
        public static string GetValueText(this Ies.IeGANSSSatelliteInformationList_va40ext ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// GetName.
        /// </summary>
        /// <param name="ie">The ie.</param>
        /// <returns>string.</returns>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public static string GetName(this Ies.IeGANSSSatelliteInformationList_va40ext ie)
        {
            return "GANSSSatelliteInformationList_va40ext";
        }
    }
}
