using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeEvent1a_LCR_r4
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeEvent1a_LCR_r4 ie, FormatData formatData, TextDecoderContext context)
        {
            string value = string.Empty;

            value = string.Format("{0}", TriggeringCondition2Table.Lookup(ie.triggeringCondition));
            formatData.AddField("triggeringCondition", value);
            
            formatData.BeginIE("reportingRange", IeReportingRange.GetValueText(ie.reportingRange));
            IeReportingRange.FormatIE(ie.reportingRange, formatData, context);
            formatData.EndIE();
            
            if (ie.OptionalforbiddenAffectCellList != null)
            {
                formatData.BeginIE("forbiddenAffectCellList", IeForbiddenAffectCellList_LCR_r4.GetValueText(ie.OptionalforbiddenAffectCellList));
                IeForbiddenAffectCellList_LCR_r4.FormatIE(ie.OptionalforbiddenAffectCellList, formatData, context);
                formatData.EndIE();
            }
            
            formatData.BeginIE("w", IeW.GetValueText(ie.w));
            IeW.FormatIE(ie.w, formatData, context);
            formatData.EndIE();
            

            {
                value = string.Format("{0}", ReportDeactivationThresholdTable.Lookup(ie.reportDeactivationThreshold));
                formatData.AddField("reportDeactivationThreshold", value);
            }

            {
                value = string.Format("{0}", ReportingAmountTable.Lookup(ie.reportingAmount));
                formatData.AddField("reportingAmount", value);
            }

            {
                value = string.Format("{0}", ReportingIntervalTable.Lookup(ie.reportingInterval));
                formatData.AddField("reportingInterval", value);
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeEvent1a_LCR_r4 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeEvent1a_LCR_r4 ie)
        {
            return "Event1a_LCR_r4";
        }
    }
}
