using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.BitMaskTables;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// NORRIRA 10UE formatter for ie IeAcceptableChannelCodings_MsToNw
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeAcceptableChannelCodings_MsToNw
    {
        /// <summary>
        /// Format a value of type IeAcceptableChannelCodings_MsToNw
        /// </summary>
        /// <param name="ie">the inforamtion element</param>
        /// <param name="formatData">formatter context</param>
        /// <param name="context">decoder context</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeAcceptableChannelCodings_MsToNw ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("TCH/F14.4", string.Format("({0}) {1}", ie.TCH_F14_4, NORRIRA.Decoder.Text.L3.Tables.AcceptableChannelCodings_acceptTable.Lookup(ie.TCH_F14_4)));
            formatData.AddField("TCH/F9.6", string.Format("({0}) {1}", ie.TCH_F9_6, NORRIRA.Decoder.Text.L3.Tables.AcceptableChannelCodings_acceptTable.Lookup(ie.TCH_F9_6)));
            formatData.AddField("TCH/F4.8", string.Format("({0}) {1}", ie.TCH_F4_8, NORRIRA.Decoder.Text.L3.Tables.AcceptableChannelCodings_acceptTable.Lookup(ie.TCH_F4_8)));
        }

        /// <summary>
        /// Get a value string for the ie IeAcceptableChannelCodings_MsToNw
        /// </summary>
        /// <param name="ie">the information element</param>
        /// <returns>message name</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeAcceptableChannelCodings_MsToNw ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get a short message description for the information element IeAcceptableChannelCodings_MsToNw
        /// </summary>
        /// <param name="ie">the information element</param>
        /// <returns>message name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeAcceptableChannelCodings_MsToNw ie)
        {
            return "Acceptable Channel Codings";
        }
    }
}
