using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Cdma;
namespace NORRIRA.Decoder.Text.Cdma
{
    #region IE Formatter
    
    /// <summary>
    /// Formatter class for CDMA message data item "ExtendedRelease".
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static  class IeExtendedRelease
    {
        #region IE extension methods
        /// <summary>
        /// Formats a single IE from a CDMA log message output on the format data object.
        /// </summary>
        /// <param name="ie">The IE to format.</param>
        /// <param name="formatData">Format interface for formatting CDMA message data item "ExtendedRelease".</param>
        /// <param name="context">Text decoder context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Cdma.IeExtendedRelease ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("USE_TIME", ie.USE_TIME);
            if (ie.OptionalINCL_USE_TIME != null)
            {
                formatData.BeginIE(IeACTION_TIME.GetName(ie.OptionalINCL_USE_TIME.ACTION_TIME), IeACTION_TIME.GetValueText(ie.OptionalINCL_USE_TIME.ACTION_TIME));
                IeACTION_TIME.FormatIE(ie.OptionalINCL_USE_TIME.ACTION_TIME, formatData, context);
                formatData.EndIE();
            }
            formatData.BeginIE(IeCH_IND_2.GetName(ie.CH_IND), IeCH_IND_2.GetValueText(ie.CH_IND));
            IeCH_IND_2.FormatIE(ie.CH_IND, formatData, context);
            formatData.EndIE();
            formatData.AddField("GATING_RATE_INCL", ie.GATING_RATE_INCL);
            if (ie.OptionalINCL_GATING_RATE_INCL != null)
            {
                formatData.BeginIE(IePILOT_GATING_RATE.GetName(ie.OptionalINCL_GATING_RATE_INCL.PILOT_GATING_RATE), IePILOT_GATING_RATE.GetValueText(ie.OptionalINCL_GATING_RATE_INCL.PILOT_GATING_RATE));
                IePILOT_GATING_RATE.FormatIE(ie.OptionalINCL_GATING_RATE_INCL.PILOT_GATING_RATE, formatData, context);
                formatData.EndIE();
            }
        }
        
        /// <summary>
        /// Gets the SDU data item's value as text.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.IeExtendedRelease ie)
        {
            return string.Empty;
        }
        
        /// <summary>
        /// Gets the SDU's name.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.Cdma.IeExtendedRelease ie)
        {
            return "ExtendedRelease";
        }
        #endregion
    }
    
    #endregion
}
