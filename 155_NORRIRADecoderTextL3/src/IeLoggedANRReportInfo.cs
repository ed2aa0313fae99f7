using System.CodeDom.Compiler;

using NORRIRA.Decoder;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;

using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeLoggedANRReportInfo
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeLoggedANRReportInfo ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("plmn-Identity", IePLMN_Identity.GetValueText(ie.plmn_Identity));
            IePLMN_Identity.FormatIE(ie.plmn_Identity, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("servingCell", IeCellIdentity.GetValueText(ie.servingCell));
            IeCellIdentity.FormatIE(ie.servingCell, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("loggedCellInfo", IeLoggedCellInfo.GetValueText(ie.loggedCellInfo));
            IeLoggedCellInfo.FormatIE(ie.loggedCellInfo, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeLoggedANRReportInfo ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeLoggedANRReportInfo ie)
        {
            return "LoggedANRReportInfo";
        }
    }
}
