using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Text.Cdma.Tables;
namespace NORRIRA.Decoder.Text.Cdma
{
    #region IE Formatter
    
    /// <summary>
    /// Formatter class for CDMA message data item "RECORD_TYPE_3_7_5_1".
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static  class IeRECORD_TYPE_3_7_5_1
    {
        #region IE extension methods
        /// <summary>
        /// Formats a single IE from a CDMA log message output on the format data object.
        /// </summary>
        /// <param name="ie">The IE to format.</param>
        /// <param name="formatData">Format interface for formatting CDMA message data item "RECORD_TYPE_3_7_5_1".</param>
        /// <param name="context">Text decoder context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Cdma.IeRECORD_TYPE_3_7_5_1 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("RECORD_TYPE", string.Format("{0} ({1})", ie.RECORD_TYPE, RECORD_TYPE_3_7_5_1Table.Lookup(ie.RECORD_TYPE)));
        }
        
        /// <summary>
        /// Gets the SDU data item's value as text.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.IeRECORD_TYPE_3_7_5_1 ie)
        {
            return string.Empty;
        }
        
        /// <summary>
        /// Gets the SDU's name.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.Cdma.IeRECORD_TYPE_3_7_5_1 ie)
        {
            return "RECORD_TYPE_3_7_5_1";
        }
        #endregion
    }
    
    #endregion
}
