using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Internal;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Text.L3Eps;

namespace NORRIRA.Decoder.Text.BraneNia
{
    #region Information Element: IePhyParams
    /// <summary>
    /// Formatting extension methods for the Information Element (IE): IePhyParams
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePhyParams
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IePhyParams ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("#Length", ie.Length);
            formatData.AddField("RiMode", ie.RiMode);
            formatData.AddField("CqiPmiMode", ie.CqiPmiMode);
            formatData.AddField("CqiPmiMode2", ie.CqiPmiMode2);
            formatData.AddField("BetaOffsetRi", ie.BetaOffsetRi);
            formatData.AddField("BetaOffsetCqi", ie.BetaOffsetCqi);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IePhyParams ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IePhyParams ie)
        {
            return "PHY Params";
        }
    }
    #endregion
}
