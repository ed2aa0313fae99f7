using System.Text;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Data
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTCPOptPOCP
    {
        #region Methods

        public static void FormatIE
        (
            this NORRIRA.Decoder.Messages.Data.IeTCPOptPOCP ie,
            FormatData formatData,
            TextDecoderContext context
        )
        {
        }

        public static string GetValueText
        (
            this NORRIRA.Decoder.Messages.Data.IeTCPOptPOCP ie
        )
        {
            return string.Empty;
        }

        public static string GetName
        (
            this NORRIRA.Decoder.Messages.Data.IeTCPOptPOCP ie
        )
        {
            return "IeTCPOptPOCP";
        }
        #endregion Methods
    }
}
