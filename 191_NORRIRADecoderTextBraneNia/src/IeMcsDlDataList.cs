using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Internal;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Text.L3Eps;

namespace NORRIRA.Decoder.Text.BraneNia
{
    #region Information Element: IeMcsDlDataList
    /// <summary>
    /// Formatting extension methods for the Information Element (IE): IeMcsDlDataList
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMcsDlDataList
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeMcsDlDataList ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("#Length", ie.Length);
            formatData.AddField("MCS", ie.MCS);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeMcsDlDataList ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeMcsDlDataList ie)
        {
            return "mcsDlDataList";
        }
    }
    #endregion
}
