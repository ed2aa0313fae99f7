namespace NORRIRA.Decoder.Text.L3
{
    using System.Linq;
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeEvent1a_r4
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeEvent1a_r4 ie, FormatData formatData, TextDecoderContext context)
        {
            // triggeringCondition : Event1a-r4.triggeringCondition
            {
                string v81 = string.Empty;
                v81 = string.Format("{0}", global::NORRIRA.Decoder.Text.L3.Tables.TriggeringCondition2Table.Lookup(ie.triggeringCondition));
                formatData.AddField("triggeringCondition", v81);
            }

            // reportingRange : Event1a-r4.reportingRange
            formatData.BeginIE("reportingRange", global::NORRIRA.Decoder.Text.L3.IeReportingRange.GetValueText(ie.reportingRange));
            global::NORRIRA.Decoder.Text.L3.IeReportingRange.FormatIE(ie.reportingRange, formatData, context);
            formatData.EndIE();

            #region OptionalSequence

            if (ie.OptionalforbiddenAffectCellList != null)
            {
                // forbiddenAffectCellList : Event1a-r4.forbiddenAffectCellList
                formatData.BeginIE("forbiddenAffectCellList", global::NORRIRA.Decoder.Text.L3.IeForbiddenAffectCellList_r4.GetValueText(ie.OptionalforbiddenAffectCellList));
                global::NORRIRA.Decoder.Text.L3.IeForbiddenAffectCellList_r4.FormatIE(ie.OptionalforbiddenAffectCellList, formatData, context);
                formatData.EndIE();
            }

            #endregion OptionalSequence

            // w : Event1a-r4.w
            formatData.BeginIE("w", global::NORRIRA.Decoder.Text.L3.IeW.GetValueText(ie.w));
            global::NORRIRA.Decoder.Text.L3.IeW.FormatIE(ie.w, formatData, context);
            formatData.EndIE();

            // reportDeactivationThreshold : Event1a-r4.reportDeactivationThreshold
            {
                string v82 = string.Empty;
                v82 = string.Format("{0}", global::NORRIRA.Decoder.Text.L3.Tables.ReportDeactivationThresholdTable.Lookup(ie.reportDeactivationThreshold));
                formatData.AddField("reportDeactivationThreshold", v82);
            }

            // reportingAmount : Event1a-r4.reportingAmount
            {
                string v83 = string.Empty;
                v83 = string.Format("{0}", global::NORRIRA.Decoder.Text.L3.Tables.ReportingAmountTable.Lookup(ie.reportingAmount));
                formatData.AddField("reportingAmount", v83);
            }

            // reportingInterval : Event1a-r4.reportingInterval
            {
                string v84 = string.Empty;
                v84 = string.Format("{0}", global::NORRIRA.Decoder.Text.L3.Tables.ReportingIntervalTable.Lookup(ie.reportingInterval));
                formatData.AddField("reportingInterval", v84);
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeEvent1a_r4 ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeEvent1a_r4 ie)
        {
            return "Event1a_r4";
        }
    }
}
