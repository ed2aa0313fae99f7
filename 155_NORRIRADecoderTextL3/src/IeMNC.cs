using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Text formatting extension for the NORRIRA.Decoder.Messages.L3.IeMNC class.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMNC
    {
        /// <summary>
        /// Format an instance of the IeMNC class.
        /// </summary>
        /// <param name="ie">Reference to the original IeMNC object.</param>
        /// <param name="formatData">Reference to text format data object.</param>
        /// <param name="context">Reference to the text decoder context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMNC ie, FormatData formatData, TextDecoderContext context)
        {
        }

        /// <summary>
        /// Get text description of the value contained in an instance of the IeMNC class.
        /// </summary>
        /// <param name="ie">Reference to the original IeMNC object.</param>
        /// <returns>Text description of the IE value.</returns>
        /// <remarks>
        /// This method is used during construction of the one line message summary.
        /// </remarks>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMNC ie)
        {
			string valueText = string.Empty;
			if( ie.numDigits == 3 )
			{
				valueText = string.Format("{0}{1}{2}", ie.digit1.Digit, ie.digit2.Digit, ie.Optionaldigit3.Digit);
			}
			else
			{
				valueText = string.Format("{0}{1}", ie.digit1.Digit, ie.digit2.Digit);
			}
			return valueText;
        }

        /// <summary>
        /// Get name of the IE.
        /// </summary>
        /// <param name="ie">Reference to the original IeMNC object.</param>
        /// <returns>Text name of the IE.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMNC ie)
        {
            return "MNC";
        }
    }
}
