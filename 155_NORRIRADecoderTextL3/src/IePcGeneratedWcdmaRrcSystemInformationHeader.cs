using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Text formatting extension for the NORRIRA.Decoder.Messages.L3.IePcGeneratedWcdmaRrcSystemInformationHeader class.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePcGeneratedWcdmaRrcSystemInformationHeader
    {
        /// <summary>
        /// Format an instance of the IePcGeneratedWcdmaRrcSystemInformationHeader class.
        /// </summary>
        /// <param name="ie">Reference to the original IePcGeneratedWcdmaRrcSystemInformationHeader object.</param>
        /// <param name="formatData">Reference to text format data object.</param>
        /// <param name="context">Reference to the text decoder context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePcGeneratedWcdmaRrcSystemInformationHeader ie, FormatData formatData, TextDecoderContext context)
        {
            string sUarfcn = string.Empty;
            if ( ie.Uarfcn == 0xFFFF )
            {
                sUarfcn = "Not defined";
            }
            else
            {
                sUarfcn = string.Format("{0}", ie.Uarfcn );                
            }            
            formatData.AddField("UARFCN", sUarfcn );

            string sScramblingCode = string.Empty;
            if ( ie.ScramblingCode == 0xFFFF )
            {
                sScramblingCode = "Not defined";
            }
            else
            {
                sScramblingCode = string.Format("{0}", ie.ScramblingCode );                
            }
            formatData.AddField("SC", sScramblingCode );
        }

        /// <summary>
        /// Get text description of the value contained in an instance of the IePcGeneratedWcdmaRrcSystemInformationHeader class.
        /// </summary>
        /// <param name="ie">Reference to the original IePcGeneratedWcdmaRrcSystemInformationHeader object.</param>
        /// <returns>Text description of the IE value.</returns>
        /// <remarks>
        /// This method is used during construction of the one line message summary.
        /// </remarks>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePcGeneratedWcdmaRrcSystemInformationHeader ie)
        {
			return string.Empty;
        }

        /// <summary>
        /// Get name of the IE.
        /// </summary>
        /// <param name="ie">Reference to the original IePcGeneratedWcdmaRrcSystemInformationHeader object.</param>
        /// <returns>Text name of the IE.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePcGeneratedWcdmaRrcSystemInformationHeader ie)
        {
            return "PcGeneratedWcdmaRrcSystemInformationHeader";
        }
    }
}
