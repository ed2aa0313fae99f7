using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Logged ANR Report Info
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeLoggedANRReportInfo_vb50ext
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeLoggedANRReportInfo_vb50ext ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("loggedCellInfo", IeLoggedCellInfo_vb50ext.GetValueText(ie.loggedCellInfo));
            IeLoggedCellInfo_vb50ext.FormatIE(ie.loggedCellInfo, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeLoggedANRReportInfo_vb50ext ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeLoggedANRReportInfo_vb50ext ie)
        {
            return "LoggedANRReportInfo_vb50ext";
        }
    }
}
