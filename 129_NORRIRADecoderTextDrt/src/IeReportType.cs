using System;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Drt;
using NORRIRA.Decoder.Text.Drt.Tables;

namespace NORRIRA.Decoder.Text.Drt
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeReportType
    {

        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeReportType ie, FormatData formatData, TextDecoderContext context)
        {
			formatData.AddField("REPORT", string.Format("{0}  [{1}]", ie.REPORT, REPORT_ENUMTable.Lookup(ie.REPORT)));
		}

        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeReportType ie)
        {
			return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeReportType ie)
        {
            return "Report Type";	
        }
    }
}
