using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Text.Internal
{
    /// <summary>
    /// Static Class. Provides methods for formatting the internal.IeGsmDecoderStatus_Bit16_Signed information element into text format.  <para>GSM decoder status (Bit16_Signed)</para>/> 
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGsmDecoderStatus_Bit16_Signed
    {
        /// <summary>
        ///Formats a  IeGsmDecoderStatus_Bit16_Signed. The total of the bits in the field shall not exceed 16
        /// </summary>
        /// <param name="ie">The type object containing the Information Element data to be formatted.</param>
        /// <param name="formatData">The formatData object handling the log information.</param>
        /// <param name="context">The context in which the formatting is done.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Internal.IeGsmDecoderStatus_Bit16_Signed ie, FormatData formatData, TextDecoderContext context)
        {
                    formatData.AddField("Length", ie.length);
                    formatData.AddField("Value", ie.value);
        }

        /// <summary>
        /// Gets the text value of this Information Element.
        /// </summary>
        /// <param name="ie">The information element object containing the value information to return.</param>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Internal.IeGsmDecoderStatus_Bit16_Signed ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the text value name of this Information Element.
        /// </summary>
        /// <param name="ie">The information element object containing the value information to return.</param>
        public static string GetName(this NORRIRA.Decoder.Messages.Internal.IeGsmDecoderStatus_Bit16_Signed ie)
        {
            return "IeGsmDecoderStatus_Bit16_Signed";
        }
    }
}
