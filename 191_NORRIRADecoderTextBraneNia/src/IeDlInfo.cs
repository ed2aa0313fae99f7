using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Internal;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Text.L3Eps;

namespace NORRIRA.Decoder.Text.BraneNia
{
    #region Information Element: IeDlInfo
    /// <summary>
    /// Formatting extension methods for the Information Element (IE): IeDlInfo
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDlInfo
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeDlInfo ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("#Length", ie.Length);
            formatData.AddField("PdcchTransmissionForDlSch", ie.PdcchTransmissionForDlSch);
            formatData.AddField("PdcchOrderExists", ie.PdcchOrderExists);
            formatData.AddField("PdcchOrderPreambleNumber", ie.PdcchOrderPreambleNumber);
            formatData.AddField("PdcchOrderPrachMask", ie.PdcchOrderPrachMask);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeDlInfo ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeDlInfo ie)
        {
            return "DL Info";
        }
    }
    #endregion
}
