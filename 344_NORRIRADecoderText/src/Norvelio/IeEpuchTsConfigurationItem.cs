namespace NORRIRA.Decoder.Text.Norvelio
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;

    /// <summary>
    /// NORRIRA.Decoder.Text.Norvelio.IeEpuchTsConfigurationItem.cs.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeEpuchTsConfigurationItem
    {
        /// <summary>
        /// FormatIE.
        /// </summary>
        /// <param name="ie">ie.</param>
        /// <param name="formatData">formatData.</param>
        /// <param name="context">context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Datang.IeEpuchTsConfigurationItem ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("TimeslotNumber", ie.TimeslotNumber);

            string midambleAllocationModeText = string.Format("{0}", NORRIRA.Decoder.Text.Norvelio.Tables.MidambleAllocationModeTable.Lookup(ie.MidambleAllocationMode));

            formatData.AddField("MidambleAllocationMode", midambleAllocationModeText);
            formatData.AddField("MidambleConfiguration", ie.MidambleConfiguration);
            if (ie.OptionalMidambleShift != null)
            {
                formatData.AddField("OptionalMidambleShift", ie.OptionalMidambleShift);
            }
        }

        /// <summary>
        /// GetValueText.
        /// </summary>
        /// <param name="ie">ie.</param>
        /// <returns>A string.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Datang.IeEpuchTsConfigurationItem ie)
        {
            string valueText = string.Empty;
            return valueText;
        }

        /// <summary>
        /// GetName.
        /// </summary>
        /// <param name="ie">ie.</param>
        /// <returns>A string.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Datang.IeEpuchTsConfigurationItem ie)
        {
            return "EpuchTsConfigurationItem";
        }
    }
}
