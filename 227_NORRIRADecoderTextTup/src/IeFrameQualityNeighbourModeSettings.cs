using System.CodeDom.Compiler;
using System.Text;
using System.Runtime.Serialization;

using Framework = NORRIRA.Decoder.Framework;
using DataModel = NORRIRA.DataModel;
using MessagesTup = NORRIRA.Decoder.Messages.Tup;

namespace NORRIRA.Decoder.Text.Tup
{
    //////////////////// IE Formatter ////////////////////
    /// <summary> Provides Text formatting for the MessagesTup.IeFrameQualityNeighbourModeSettings</summary>
    /// <remarks>This is a generated file - do not edit.</remarks>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeFrameQualityNeighbourModeSettings
    {
        /// <summary>FormatIE </summary>
        /// <param name="ie">The IE.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The context.</param>
        public static void FormatIE(this MessagesTup.IeFrameQualityNeighbourModeSettings ie, Framework.Text.FormatData formatData, Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("Length", ie.Length);
            formatData.AddField("ReadPCH", ie.ReadPCH);
            formatData.AddField("ReadCBCH", ie.ReadCBCH);
        }

        /// <summary>GetValueText </summary>
        /// <param name="ie">The IE.</param>
        /// <returns>The value obtained</returns>
        public static string GetValueText(this MessagesTup.IeFrameQualityNeighbourModeSettings ie)
        {
            return string.Empty;
        }

        /// <summary>GetName </summary>
        /// <param name="ie">The IE.</param>
        /// <returns>The value obtained</returns>
        public static string GetName(this MessagesTup.IeFrameQualityNeighbourModeSettings ie)
        {
            return "Frame Quality Neighbour Mode Settings";
        }
    }
}
