using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Internal;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Text.L3Eps;

namespace NORRIRA.Decoder.Text.BraneNia
{
    #region Information Element: IeTxPower
    /// <summary>
    /// Formatting extension methods for the Information Element (IE): IeTxPower
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTxPower
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeTxPower ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("#Length", ie.Length);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeTxPower ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeTxPower ie)
        {
            return "Tx Power";
        }
    }
    #endregion
}
