namespace NORRIRA.Decoder.Text.Norvelio
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;

    /// <summary>
    /// NORRIRA.Decoder.Text.Norvelio.IeEhichConfigureInfoItem.cs.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeEhichConfigureInfoItem
    {
        /// <summary>
        /// FormatIE.
        /// </summary>
        /// <param name="ie">ie.</param>
        /// <param name="formatData">formatData.</param>
        /// <param name="context">context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Norvelio.IeEhichConfigureInfoItem ie, FormatData formatData, TextDecoderContext context)
        {
            string minSlotsEhichText = string.Empty;
            if (255 != ie.MinSlotsEhich)
            {
                minSlotsEhichText = string.Format("{0}", ie.MinSlotsEhich);
            }
            else
            {
                minSlotsEhichText = "Maximum";
            }

            formatData.AddField("MinSlotsEhich", minSlotsEhichText);
            formatData.AddField("EhichIndicator", ie.EhichIndicator);
            formatData.AddField("TimeslotNumber", ie.TimeslotNumber);
            formatData.AddField("ChannelisationCode", string.Format("{0} ({1})", ie.ChannelisationCode, NORRIRA.Decoder.Text.Norvelio.Tables.ChannelisationCodeTable.Lookup(ie.ChannelisationCode)));
            string midambleAllocationModeText = string.Format("{0}", NORRIRA.Decoder.Text.Norvelio.Tables.MidambleAllocationModeTable.Lookup(ie.MidambleAllocationMode));

            formatData.AddField("MidambleAllocationMode", midambleAllocationModeText);
            formatData.AddField("MidambleConfiguration", ie.MidambleConfiguration);
            if (ie.OptionalMidambleShift != null)
            {
                formatData.AddField("OptionalMidambleShift", ie.OptionalMidambleShift);
            }

            formatData.AddField("Ssgi", ie.Ssgi);
        }

        /// <summary>
        /// GetValueText.
        /// </summary>
        /// <param name="ie">ie.</param>
        /// <returns>A string.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Norvelio.IeEhichConfigureInfoItem ie)
        {
            string valueText = string.Empty;
            return valueText;
        }

        /// <summary>
        /// GetName.
        /// </summary>
        /// <param name="ie">ie.</param>
        /// <returns>A string.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Norvelio.IeEhichConfigureInfoItem ie)
        {
            return "EhichConfigureInfoItem";
        }
    }
}
