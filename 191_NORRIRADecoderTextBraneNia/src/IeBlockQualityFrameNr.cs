using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
namespace NORRIRA.Decoder.Text.BraneNia
{
    /// <summary>
    /// Text decoding of IeBlockQualityFrameNr
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeBlockQualityFrameNr
    {
        /// <summary>
        /// Decoding/analysis of IeBlockQualityFrameNr
        /// </summary>
        /// <param name="ie">IeBlockQualityFrameNr object to format</param>
        /// <param name="formatData">Data collector to which formatted data is reported.</param>
        /// <param name="context">Stateful and configuration data related to the text message decoder</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeBlockQualityFrameNr ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField(Resources.Framenumber, ie.framenumber);
        }

        /// <summary>
        /// Gets the formatted text of the value of IeBlockQualityFrameNr
        /// </summary>
        /// <param name="ie">IeBlockQualityFrameNr object to get text of value from</param>
        /// <returns>Formatted text of IeBlockQualityFrameNr value</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeBlockQualityFrameNr ie)
        {
            return "";
        }

        /// <summary>
        /// Gets the localized name of IeBlockQualityFrameNr
        /// </summary>
        /// <param name="ie">IeBlockQualityFrameNr object to get name of</param>
        /// <returns>Name of IeBlockQualityFrameNr</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeBlockQualityFrameNr ie)
        {
            return Resources.BlockQualityFrameNumber;
        }
    }
}
