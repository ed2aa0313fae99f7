namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using global::NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDL_ChannelisationCode
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDL_ChannelisationCode ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalsecondaryScramblingCode!=null)
            {
                formatData.BeginIE("secondaryScramblingCode", IeSecondaryScramblingCode.GetValueText(ie.OptionalsecondaryScramblingCode));
                NORRIRA.Decoder.Text.L3.IeSecondaryScramblingCode.FormatIE(ie.OptionalsecondaryScramblingCode, formatData, context);
                formatData.EndIE();

            }
formatData.BeginIE("sf-AndCodeNumber", IeSF512_AndCodeNumber.GetValueText(ie.sf_AndCodeNumber));
NORRIRA.Decoder.Text.L3.IeSF512_AndCodeNumber.FormatIE(ie.sf_AndCodeNumber, formatData, context);
formatData.EndIE();

string temporaryValueText = string.Empty;
if (ie.OptionalscramblingCodeChange.HasValue)
{
    temporaryValueText = string.Empty;
    temporaryValueText = string.Format("{0}", Tables.ScramblingCodeChangeTable.Lookup(ie.OptionalscramblingCodeChange.Value));
    formatData.AddField("scramblingCodeChange", temporaryValueText);

}
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDL_ChannelisationCode ie)
        {
            
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDL_ChannelisationCode ie)
        {
            return "DL_ChannelisationCode";
        }
    }

} // end of namespace NORRIRA.Decoder.Text.L3
