using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Decoding of IeCnToMsTransparentInformation
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCnToMsTransparentInformation
    {
        /// <summary>Add formatted text (only relevant for text type decoders)</summary>
        public static void FormatIE(this Messages.L3.IeCnToMsTransparentInformation ie, FormatData formatData, TextDecoderContext context)
        {
        }

        public static string GetValueText(this Messages.L3.IeCnToMsTransparentInformation ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.L3.IeCnToMsTransparentInformation ie)
        {
            return "CnToMsTransparentInformation";
        }
    }
}
