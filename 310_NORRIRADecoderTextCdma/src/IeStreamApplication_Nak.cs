using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Cdma;
namespace NORRIRA.Decoder.Text.Cdma
{
    #region IE Formatter
    
    /// <summary>
    /// Formatter class for CDMA message data item "StreamApplication_Nak".
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static  class IeStreamApplication_Nak
    {
        #region IE extension methods
        /// <summary>
        /// Formats a single IE from a CDMA log message output on the format data object.
        /// </summary>
        /// <param name="ie">The IE to format.</param>
        /// <param name="formatData">Format interface for formatting CDMA message data item "StreamApplication_Nak".</param>
        /// <param name="context">Text decoder context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Cdma.IeStreamApplication_Nak ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("NakRequests", ie.NakRequests);
            string _sduName = string.Empty;
            if (ie.NakRequests_ARRAY != null)
            {
                formatData.BeginArray("NakRequests_ARRAY", string.Empty);
                foreach (NORRIRA.Decoder.Messages.Cdma.IeStreamApplication_Nak.NakRequests_ARRAYElement item in ie.NakRequests_ARRAY)
                {
                    formatData.BeginArrayItem(_sduName);
                    formatData.AddField("Reserved", item.Reserved);
                    formatData.AddField("FirstErased", item.FirstErased);
                    formatData.AddField("WindowLen", item.WindowLen);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        
        /// <summary>
        /// Gets the SDU data item's value as text.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.IeStreamApplication_Nak ie)
        {
            return string.Empty;
        }
        
        /// <summary>
        /// Gets the SDU's name.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.Cdma.IeStreamApplication_Nak ie)
        {
            return "StreamApplication_Nak";
        }
        #endregion
    }
    
    #endregion
}
