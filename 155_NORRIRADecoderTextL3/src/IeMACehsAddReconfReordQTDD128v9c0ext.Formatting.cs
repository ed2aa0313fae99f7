namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using global::NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMAC_renbebex_AddReconfReordQ_TDD128_v9c0ext
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMAC_renbebex_AddReconfReordQ_TDD128_v9c0ext ie, FormatData formatData, TextDecoderContext context)
        {
string temporaryValueText = string.Empty;
if (ie.Optionalmac_renbebexWindowSize_extension.HasValue)
{
    temporaryValueText = string.Empty;
    temporaryValueText = string.Format("{0}", Tables.MAC_renbebex_WindowSize_TDD128_v9c0extTable.Lookup(ie.Optionalmac_renbebexWindowSize_extension.Value));
    formatData.AddField("mac-renbebexWindowSize-extension", temporaryValueText);

}
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMAC_renbebex_AddReconfReordQ_TDD128_v9c0ext ie)
        {
            
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMAC_renbebex_AddReconfReordQ_TDD128_v9c0ext ie)
        {
            return "MAC_renbebex_AddReconfReordQ_TDD128_v9c0ext";
        }
    }

} // end of namespace NORRIRA.Decoder.Text.L3
