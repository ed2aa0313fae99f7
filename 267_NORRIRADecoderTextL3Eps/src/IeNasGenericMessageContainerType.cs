using System.Linq;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Text.L3Eps.Tables;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3Eps
{
    /// <summary>
    /// IE GenericMessageContainerType, 1 octet, formatting functions.
    /// See 3GPP TS 24.301 9.9.3.39A
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNasGenericMessageContainerType
    {
        /// <summary>
        /// Formats an IE of to the formatData object
        /// See 3GPP TS 24.301 9.9.3.39A
        /// </summary>
        /// <param name="ie">The object to format</param>
        /// <param name="formatData">The output object collecting the resulting data</param>
        /// <param name="context">The context object given by an upper level</param> 
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeNasGenericMessageContainerType ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Value", string.Format("0x{0:X}({1})", ie.MessageType, NasGenericMessageContainerTypeTable.Lookup(ie.MessageType)));
        }
        /// <summary>
        /// Gets the display value for the object
        /// </summary>
        /// <param name="ie">The IE object to get a value for</param>
        /// <returns>The string containing the decoded value</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeNasGenericMessageContainerType ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the name of the IE
        /// </summary>
        /// <param name="ie">The IE object to get a value for</param>
        /// <returns>The string containing the name of the IE</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeNasGenericMessageContainerType ie)
        {
            return "Generic message container type";
        }
    }
}
