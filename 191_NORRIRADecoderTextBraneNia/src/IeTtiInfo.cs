using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Internal;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Text.L3Eps;

namespace NORRIRA.Decoder.Text.BraneNia
{
    #region Information Element: IeTtiInfo
    /// <summary>
    /// Formatting extension methods for the Information Element (IE): IeTtiInfo
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTtiInfo
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeTtiInfo ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("#Length", ie.Length);
            formatData.AddField("TtiCount", ie.TtiCount);
            formatData.AddField("FirstSubframeND", ie.FirstSubframeND);
            formatData.AddField("CbIndex", ie.CbIndex);
            formatData.AddField("CombinedFrameNumber_Timestamp", ie.CombinedFrameNumber_Timestamp);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeTtiInfo ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeTtiInfo ie)
        {
            return "Tti Info";
        }
    }
    #endregion
}
