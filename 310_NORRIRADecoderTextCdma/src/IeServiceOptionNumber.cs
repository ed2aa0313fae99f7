namespace NORRIRA.Decoder.Text.Cdma
{
    using NORRIRA.Decoder.Text.Cdma;
    using NORRIRA.Decoder.Text.Cdma.Tables;
    using NORRIRA.Decoder.Messages.Cdma;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Framework;
    using System.Linq;
    using System.Text;

    /// <summary>
    /// type IeServiceOptionNumber for text formatter
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeServiceOptionNumber
    {
        /// <summary>
        /// Format IE with specific text view style
        /// </summary>
        /// <param name="ie"></param>
        /// <param name="formatData"></param>
        /// <param name="context"></param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Cdma.IeServiceOptionNumber ie, FormatData formatData, TextDecoderContext context)
        {
        }

        /// <summary>
        /// Get value text of the IE
        /// </summary>
        /// <param name="ie"></param>
        /// <returns></returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.IeServiceOptionNumber ie)
        {
            string value = string.Empty;
            if (ie.ServiceOptionNumber < 32767)
            {
                value = string.Format("{0} ({1})", ie.ServiceOptionNumber, ServiceOptionNumberTable.Lookup(ie.ServiceOptionNumber));
            }
            else
            {
                value = string.Format("{0} ({1})", ie.ServiceOptionNumber, ServiceOptionNumber_ProprietaryDiv4Table.Lookup(ie.ServiceOptionNumber / 4));
            }
            return value;
        }

        /// <summary>
        /// Get name of the IE
        /// </summary>
        /// <param name="ie"></param>
        /// <returns></returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Cdma.IeServiceOptionNumber ie)
        {
            return "ServiceOptionNumber";
        }
        
        
    }
}
