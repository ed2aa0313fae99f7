using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Text formatting code for IeHSDSCH_Info_r9 class.
    /// <remarks>
    /// No remarks.
    /// </remarks>
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeHSDSCH_Info_r9 
    {
        /// <summary>
        /// Creates formatted text from a IeHSDSCH_Info_r9 class.
        /// <remarks>
        /// No remarks.
        /// </remarks>
        /// </summary>
        /// <param name="ie">
        /// IeHSDSCH_Info_r9 class to decode.
        /// </param>
        /// <param name="formatData">
        /// Format data interface.
        /// </param>
        /// <param name="context">
        /// TextDecoderContext to use when decoding the class.
        /// </param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeHSDSCH_Info_r9 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalharqInfo != null)
            {
                formatData.BeginIE("harqInfo", IeHARQ_Info_r7.GetValueText(ie.OptionalharqInfo));
                IeHARQ_Info_r7.FormatIE(ie.OptionalharqInfo, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionaldl_MAC_HeaderType != null)
            {
                var strHSDSCH = string.Empty;
                if (ie.Optionaldl_MAC_HeaderType._choice_2 == 0)
                {
                    strHSDSCH = "mac-hs";
                }
                else if (ie.Optionaldl_MAC_HeaderType._choice_2 == 1)
                {
                    strHSDSCH = "mac-renbebex";
                }
                else
                {
                    strHSDSCH = "ERROR Unknown choice";
                }
                formatData.AddField("dl-MAC-HeaderType", strHSDSCH);
                if (ie.Optionaldl_MAC_HeaderType.Optionalmac_hs != null)
                {
                    formatData.BeginIE("mac-hs", IeAddOrReconfMAC_dFlow.GetValueText(ie.Optionaldl_MAC_HeaderType.Optionalmac_hs));
                    IeAddOrReconfMAC_dFlow.FormatIE(ie.Optionaldl_MAC_HeaderType.Optionalmac_hs, formatData, context);
                    formatData.EndIE();
                }
                if (ie.Optionaldl_MAC_HeaderType.Optionalmac_renbebex != null)
                {
                    formatData.BeginIE("mac-renbebex", IeAddOrReconfMAC_renbebex_ReordQ_r9.GetValueText(ie.Optionaldl_MAC_HeaderType.Optionalmac_renbebex));
                    IeAddOrReconfMAC_renbebex_ReordQ_r9.FormatIE(ie.Optionaldl_MAC_HeaderType.Optionalmac_renbebex, formatData, context);
                    formatData.EndIE();
                }
            }
        }

        /// <summary>
        /// Gets the value text for the top level of this IE.
        /// </summary>
        /// <param name="ie">
        /// IeHSDSCH_Info_r9 class to decode.
        /// </param>
        /// <returns>
        /// Decoded string containing value for top level of ie.
        /// </returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeHSDSCH_Info_r9 ie)
        {
            var result = string.Empty;
    
    
            return result;
        }

        /// <summary>
        /// Gets the tree node name for the IE.
        /// </summary>
        /// <param name="ie">
        /// IeHSDSCH_Info_r9 class to decode.
        /// </param>
        /// <returns>
        /// Decoded string containing the tree node name for the IE.
        /// </returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeHSDSCH_Info_r9 ie)
        {
            return "HSDSCH_Info_r9";
        }


    }
}
