using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// This class holds the collection of custom methods for decoding binary data
    /// and extracting a string representation
    /// </summary>
    [GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
    public static class IePacketExtendedTimingAdvance
    {
        /// <summary>
        /// This method provides a textual representation of type IePacketExtendedTimingAdvance
        /// </summary>
        /// <param name="ie">Instance of the type containing the formatting extension</param>
        /// <param name="formatData">Formatting data for the text decoder</param>        
        /// <param name="context">Context for the text encoder</param>        
        public static void FormatIE( this NORRIRA.Decoder.Messages.L3.IePacketExtendedTimingAdvance ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            /* Decoding of IE 'extendedTimingAdvance'*/
            formatData.AddField("Packet Extended Timing Advance", string.Format("({0}) Extend TA with {1}", ie.extendedTimingAdvance, (ie.extendedTimingAdvance * 64)));
        }
        
        /// <summary>
        /// This method provides a Value representation of type IePacketExtendedTimingAdvance
        /// </summary>
        /// <param name="ie">Instance of the type containing the value extension</param>
        /// <returns>Value representation of the type</returns>        
        public static string GetValueText( this NORRIRA.Decoder.Messages.L3.IePacketExtendedTimingAdvance ie)
        {
            return string.Empty;
        }
        
        /// <summary>
        /// This method gets the IE name of type IePacketExtendedTimingAdvance
        /// </summary>
        /// <param name="ie">Instance of the type containing the value extension</param
        /// <returns>IE name of the type</returns>
        public static string GetName( this NORRIRA.Decoder.Messages.L3.IePacketExtendedTimingAdvance ie)
        {
            return "Packet Extended Timing Advance";
        }
        
    }
}
