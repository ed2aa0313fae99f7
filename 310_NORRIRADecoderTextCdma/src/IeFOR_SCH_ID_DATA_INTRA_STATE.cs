using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Cdma;
namespace NORRIRA.Decoder.Text.Cdma
{
    #region IE Formatter
    
    /// <summary>
    /// Formatter class for CDMA message data item "FOR_SCH_ID_DATA_INTRA_STATE".
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static  class IeFOR_SCH_ID_DATA_INTRA_STATE
    {
        #region IE extension methods
        /// <summary>
        /// Formats a single IE from a CDMA log message output on the format data object.
        /// </summary>
        /// <param name="ie">The IE to format.</param>
        /// <param name="formatData">Format interface for formatting CDMA message data item "FOR_SCH_ID_DATA_INTRA_STATE".</param>
        /// <param name="context">Text decoder context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Cdma.IeFOR_SCH_ID_DATA_INTRA_STATE ie, FormatData formatData, TextDecoderContext context)
        {
        }
        
        /// <summary>
        /// Gets the SDU data item's value as text.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.IeFOR_SCH_ID_DATA_INTRA_STATE ie)
        {
            return string.Empty;
        }
        
        /// <summary>
        /// Gets the SDU's name.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.Cdma.IeFOR_SCH_ID_DATA_INTRA_STATE ie)
        {
            return "FOR_SCH_ID_DATA_INTRA_STATE";
        }
        #endregion
    }
    
    #endregion
}
