namespace NORRIRA.Decoder.Text.Cdma
{
    using NORRIRA.Decoder.Text.Cdma;
    using NORRIRA.Decoder.Text.Cdma.Tables;
    using NORRIRA.Decoder.Messages.Cdma;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Framework;
    using System.Text;

    /// <summary>
    /// type IeSCH_CC_TypeSpecificField for text formatter
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSCH_CC_TypeSpecificField
    {
        /// <summary>
        /// Format IE with specific text view style
        /// </summary>
        /// <param name="ie"></param>
        /// <param name="formatData"></param>
        /// <param name="context"></param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Cdma.IeSCH_CC_TypeSpecificField ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("SCH_REC_LEN", ie.SCH_REC_LEN);
            formatData.AddField("SCH_RC", ie.SCH_RC);
            formatData.AddField("CODING", ie.CODING);
            if (ie.OptionalRevA != null)
            {
                formatData.AddField("FRAME_40_USED", ie.OptionalRevA.FRAME_40_USED);
                formatData.AddField("FRAME_80_USED", ie.OptionalRevA.FRAME_80_USED);
                formatData.AddField("MAX_RATE", ie.OptionalRevA.MAX_RATE);
            }
        }

        /// <summary>
        /// Get value text of the IE
        /// </summary>
        /// <param name="ie"></param>
        /// <returns></returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.IeSCH_CC_TypeSpecificField ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get name of the IE
        /// </summary>
        /// <param name="ie"></param>
        /// <returns></returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Cdma.IeSCH_CC_TypeSpecificField ie)
        {
            return "SCH_CC_TypeSpecificField";
        }
        
        
    }
}
