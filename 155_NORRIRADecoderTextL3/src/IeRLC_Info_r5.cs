namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    
    
    /// <summary>
    /// IeRLC_Info_r5 (Information Element) Text Decoder
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeRLC_Info_r5
    {
        /// <summary>
        /// Format Information Element
        /// </summary>
        /// <param name="ie">IeRLC_Info_r5 - Information Element to format.</param>
        /// <param name="formatData">Text decoder format data</param>
        /// <param name="context">Text decoder context</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRLC_Info_r5 ie, FormatData formatData, TextDecoderContext context)
        {
            string sValue = string.Empty;
            if(ie.Optionalul_RLC_Mode != null)
            {
                formatData.BeginIE("ul-RLC-Mode", IeUL_RLC_Mode.GetValueText(ie.Optionalul_RLC_Mode));
                IeUL_RLC_Mode.FormatIE(ie.Optionalul_RLC_Mode, formatData, context);
                formatData.EndIE();
            }
            if(ie.Optionaldl_RLC_Mode != null)
            {
                formatData.BeginIE("dl-RLC-Mode", IeDL_RLC_Mode_r5.GetValueText(ie.Optionaldl_RLC_Mode));
                IeDL_RLC_Mode_r5.FormatIE(ie.Optionaldl_RLC_Mode, formatData, context);
                formatData.EndIE();
            }
            sValue = string.Empty;
            if (ie.rlc_OneSidedReEst == (uint)NORRIRA.Decoder.Messages.L3.IeRLC_Info_r5.rlc_OneSidedReEstEnum.@false)
            {
                sValue = "False";
            }
            else
            {
                sValue = "True";
            }
            formatData.AddField("rlc-OneSidedReEst", sValue);
        }
        
        /// <summary>
        /// GetValueText - Gets the value text from an Information Element
        /// </summary>
        /// <param name="ie">IeRLC_Info_r5 - Information Element to get value text from.</param>
        /// <returns>Text string containing decoded value.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRLC_Info_r5 ie)
        {
            return string.Empty;
        }
        
        /// <summary>
        /// GetName - Gets the textual name of the IE
        /// </summary>
        /// <param name="ie"></param>
        /// <returns>Name as text</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRLC_Info_r5 ie)
        {
            return "RLC_Info_r5";
        }
    }
}
