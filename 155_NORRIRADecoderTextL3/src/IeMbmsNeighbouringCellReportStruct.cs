using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3
{
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMbmsNeighbouringCellReportStruct
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMbmsNeighbouringCellReportStruct ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalBA != null)
            {
                formatData.AddField(@"BA_USED", ie.OptionalBA.BA_USED);
            }
            if (ie.OptionalCHANGE_MARK != null)
            {
                formatData.AddField(@"PSI3_CHANGE_MARK", ie.OptionalCHANGE_MARK.PSI3_CHANGE_MARK);
            }
            formatData.BeginIE(IeNeighbouringCellReport.GetName(ie.neighbouringCellReport), IeNeighbouringCellReport.GetValueText(ie.neighbouringCellReport));
            IeNeighbouringCellReport.FormatIE(ie.neighbouringCellReport, formatData, context);
            formatData.EndIE();
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMbmsNeighbouringCellReportStruct ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMbmsNeighbouringCellReportStruct ie)
        {
            return "MBMS Neighbouring Cell Report Struct";
        }
    }
}
