// This is generated code.
namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;

    /// <summary>
    /// The text formatter for the IeENG_32Bit
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeENG_32Bit
    {
        /// <summary>
        /// Format the IE into the FormatData
        /// </summary>
        /// <param name="ie">The IE</param>
        /// <param name="formatData">The FormatData to format into.</param>
        /// <param name="context">The TextDecoderContext.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeENG_32Bit ie, FormatData formatData, TextDecoderContext context)
        {
        }
        /// <summary>
        /// Get the Value as text.
        /// </summary>
        /// <param name="ie">The IE</param>
        /// <returns>The Value as text</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeENG_32Bit ie)
        {
            string text = string.Empty;
            if (ie.OptionalEng_dBx100.HasValue)
            {
                text = string.Format("0x{0:x8} => {1} (dBm)", ie.EngRaw, ie.OptionalEng_dBx100 / 100.0);
            }
            else
            {
                text = string.Format("Eng_Raw:{0}", ie.EngRaw);
            }
            return text;
        }
        /// <summary>
        /// Get the Name as text.
        /// </summary>
        /// <param name="ie">The IE</param>
        /// <returns>The Name as text</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeENG_32Bit ie)
        {
            return "ENG_32Bit";
        }
    }
}
