// This is generated code.
namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;

    /// <summary>
    /// The text formatter for the IePnFinishedTaskPosition
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePnFinishedTaskPosition
    {
        /// <summary>
        /// Format the IE into the FormatData
        /// </summary>
        /// <param name="ie">The IE</param>
        /// <param name="formatData">The FormatData to format into.</param>
        /// <param name="context">The TextDecoderContext.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IePnFinishedTaskPosition ie, FormatData formatData, TextDecoderContext context)
        {
        }
        /// <summary>
        /// Get the Value as text.
        /// </summary>
        /// <param name="ie">The IE</param>
        /// <returns>The Value as text</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IePnFinishedTaskPosition ie)
        {
            return string.Format("{0} => {1} chips/1024", ie.PnPos_Chipx8, ie.PnPos_Chipx8 / 8.0);
        }
        /// <summary>
        /// Get the Name as text.
        /// </summary>
        /// <param name="ie">The IE</param>
        /// <returns>The Name as text</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IePnFinishedTaskPosition ie)
        {
            return "PnFinishedTaskPosition";
        }
    }
}
