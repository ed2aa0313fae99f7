using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Cdma;
namespace NORRIRA.Decoder.Text.Cdma
{
    #region IE Formatter
    
    /// <summary>
    /// Formatter class for CDMA message data item "ConnectionReference".
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static  class IeConnectionReference
    {
        #region IE extension methods
        /// <summary>
        /// Formats a single IE from a CDMA log message output on the format data object.
        /// </summary>
        /// <param name="ie">The IE to format.</param>
        /// <param name="formatData">Format interface for formatting CDMA message data item "ConnectionReference".</param>
        /// <param name="context">Text decoder context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Cdma.IeConnectionReference ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalORDER_011001 != null)
            {
                formatData.BeginIE(IeCON_REF.GetName(ie.OptionalORDER_011001.CON_REF), IeCON_REF.GetValueText(ie.OptionalORDER_011001.CON_REF));
                IeCON_REF.FormatIE(ie.OptionalORDER_011001.CON_REF, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalORDER_001010 != null)
            {
                formatData.BeginIE(IeCON_REF.GetName(ie.OptionalORDER_001010.CON_REF), IeCON_REF.GetValueText(ie.OptionalORDER_001010.CON_REF));
                IeCON_REF.FormatIE(ie.OptionalORDER_001010.CON_REF, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalORDER_011011 != null)
            {
                formatData.BeginIE(IeCON_REF.GetName(ie.OptionalORDER_011011.CON_REF), IeCON_REF.GetValueText(ie.OptionalORDER_011011.CON_REF));
                IeCON_REF.FormatIE(ie.OptionalORDER_011011.CON_REF, formatData, context);
                formatData.EndIE();
            }
        }
        
        /// <summary>
        /// Gets the SDU data item's value as text.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.IeConnectionReference ie)
        {
            return string.Empty;
        }
        
        /// <summary>
        /// Gets the SDU's name.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.Cdma.IeConnectionReference ie)
        {
            return "ConnectionReference";
        }
        #endregion
    }
    
    #endregion
}
