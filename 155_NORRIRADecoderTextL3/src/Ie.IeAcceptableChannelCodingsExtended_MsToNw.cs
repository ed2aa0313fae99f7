using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.BitMaskTables;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// NORRIRA 10UE formatter for ie IeAcceptableChannelCodingsExtended_MsToNw
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeAcceptableChannelCodingsExtended_MsToNw
    {
        /// <summary>
        /// Format a value of type IeAcceptableChannelCodingsExtended_MsToNw
        /// </summary>
        /// <param name="ie">the inforamtion element</param>
        /// <param name="formatData">formatter context</param>
        /// <param name="context">decoder context</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeAcceptableChannelCodingsExtended_MsToNw ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("TCH/F28.8", string.Format("({0}) {1}", ie.TCH_F28_8, NORRIRA.Decoder.Text.L3.Tables.AcceptableChannelCodings_acceptTable.Lookup(ie.TCH_F28_8)));
            formatData.AddField("TCH/F32.0", string.Format("({0}) {1}", ie.TCH_F32_0, NORRIRA.Decoder.Text.L3.Tables.AcceptableChannelCodings_acceptTable.Lookup(ie.TCH_F32_0)));
            formatData.AddField("TCH/F43.2", string.Format("({0}) {1}", ie.TCH_F43_2, NORRIRA.Decoder.Text.L3.Tables.AcceptableChannelCodings_acceptTable.Lookup(ie.TCH_F43_2)));
        }

        /// <summary>
        /// Get a value string for the ie IeAcceptableChannelCodingsExtended_MsToNw
        /// </summary>
        /// <param name="ie">the information element</param>
        /// <returns>message name</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeAcceptableChannelCodingsExtended_MsToNw ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get a short message description for the information element IeAcceptableChannelCodingsExtended_MsToNw
        /// </summary>
        /// <param name="ie">the information element</param>
        /// <returns>message name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeAcceptableChannelCodingsExtended_MsToNw ie)
        {
            return "Acceptable Channel Codings (extended)";
        }
    }
}
