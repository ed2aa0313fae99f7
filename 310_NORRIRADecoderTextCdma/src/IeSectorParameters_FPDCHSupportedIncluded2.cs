namespace NORRIRA.Decoder.Text.Cdma
{
    using NORRIRA.Decoder.Text.Cdma;
    using NORRIRA.Decoder.Text.Cdma.Tables;
    using NORRIRA.Decoder.Messages.Cdma;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Framework;
    using System.Text;

    /// <summary>
    /// type IeSectorParameters_FPDCHSupportedIncluded2 for text formatter
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSectorParameters_FPDCHSupportedIncluded2
    {
        /// <summary>
        /// Format IE with specific text view style
        /// </summary>
        /// <param name="ie"></param>
        /// <param name="formatData"></param>
        /// <param name="context"></param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Cdma.IeSectorParameters_FPDCHSupportedIncluded2 ie, FormatData formatData, TextDecoderContext context)
        {
            string name = string.Empty;
            if (ie.FPDCHSupportedArray != null)
            {
                formatData.BeginArray("FPDCH_Supported", string.Empty);
                foreach (byte FPDCHSupportedArray_item in ie.FPDCHSupportedArray)
                {
                    name = string.Format("{0}", FPDCHSupportedArray_item);
                    formatData.BeginArrayItem(name);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }

        }

        /// <summary>
        /// Get value text of the IE
        /// </summary>
        /// <param name="ie"></param>
        /// <returns></returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.IeSectorParameters_FPDCHSupportedIncluded2 ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get name of the IE
        /// </summary>
        /// <param name="ie"></param>
        /// <returns></returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Cdma.IeSectorParameters_FPDCHSupportedIncluded2 ie)
        {
            return "SectorParameters_FPDCHSupportedIncluded2";
        }
        
        
    }
}
