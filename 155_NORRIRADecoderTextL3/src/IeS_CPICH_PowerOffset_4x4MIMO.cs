using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// EMPSL IE class extensions for IeS_CPICH_PowerOffset_4x4MIMO
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeS_CPICH_PowerOffset_4x4MIMO
    {
        /// <summary>
        /// EMPSL FormatIE method extension for IeS_CPICH_PowerOffset_4x4MIMO
        /// </summary>
        /// <param name="ie">IE to format</param>
        /// <param name="formatData">FormatData object to format IE</param>
        /// <param name="context">Context of the StreamContext</param>
        public static void FormatIE( this NORRIRA.Decoder.Messages.L3.IeS_CPICH_PowerOffset_4x4MIMO ie, FormatData formatData, TextDecoderContext context )
        {
        }

        /// <summary>
        /// EMPSL GetValueText method extension for IeS_CPICH_PowerOffset_4x4MIMO
        /// </summary>
        /// <param name="ie">IE to get text of</param>
        /// <returns>Text corresponding to IE</returns>
        public static string GetValueText( this NORRIRA.Decoder.Messages.L3.IeS_CPICH_PowerOffset_4x4MIMO ie )
        {
            string messageString = string.Empty;
            messageString = string.Format( "{0}", ie.S_CPICH_PowerOffset_4x4MIMO );

            return messageString;
        }

        /// <summary>
        /// EMPSL GetName method extension for IeS_CPICH_PowerOffset_4x4MIMO
        /// </summary>
        /// <param name="ie">IE to get name from</param>
        /// <returns>Name corresponding to IE</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeS_CPICH_PowerOffset_4x4MIMO ie)
        {
            return "S_CPICH_PowerOffset_4x4MIMO";
        }
    } // end class
} // end namespace
