using System.CodeDom.Compiler;
using System.Text;
using System.Linq;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeEvent1b_r7
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeEvent1b_r7 ie, FormatData formatData, TextDecoderContext context)
        {
            string value;
            value = string.Empty;
            value = string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.TriggeringCondition1Table.Lookup(ie.triggeringCondition));
            formatData.AddField("triggeringCondition", value);
            // reportingRange
            formatData.BeginIE("reportingRange", IeReportingRange.GetValueText(ie.reportingRange));
            NORRIRA.Decoder.Text.L3.IeReportingRange.FormatIE(ie.reportingRange, formatData, context);
            formatData.EndIE();
            if(ie.OptionalforbiddenAffectCellList != null)
            {
                formatData.BeginIE("forbiddenAffectCellList", IeForbiddenAffectCellList_r4.GetValueText(ie.OptionalforbiddenAffectCellList));
                NORRIRA.Decoder.Text.L3.IeForbiddenAffectCellList_r4.FormatIE(ie.OptionalforbiddenAffectCellList, formatData, context);
                formatData.EndIE();
            }
            formatData.BeginIE("w", IeW.GetValueText(ie.w));
            NORRIRA.Decoder.Text.L3.IeW.FormatIE(ie.w, formatData, context);
            formatData.EndIE();
            if(ie.OptionalperiodicReportingInfo_1b != null)
            {
                formatData.BeginIE("periodicReportingInfo-1b", IePeriodicReportingInfo_1b.GetValueText(ie.OptionalperiodicReportingInfo_1b));
                NORRIRA.Decoder.Text.L3.IePeriodicReportingInfo_1b.FormatIE(ie.OptionalperiodicReportingInfo_1b, formatData, context);
                formatData.EndIE();
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeEvent1b_r7 ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeEvent1b_r7 ie)
        {
            return "Event1b_r7";
        }
    }
}
