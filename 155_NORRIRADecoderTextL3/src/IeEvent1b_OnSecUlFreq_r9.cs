namespace NORRIRA.Decoder.Text.L3
{
    using System.Linq;
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeEvent1b_OnSecUlFreq_r9
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeEvent1b_OnSecUlFreq_r9 ie, FormatData formatData, TextDecoderContext context)
        {
            // triggeringCondition : Event1b-OnSecUlFreq-r9.triggeringCondition
            {
                string v110 = string.Empty;
                v110 = string.Format("{0}", global::NORRIRA.Decoder.Text.L3.Tables.TriggeringCondition1Table.Lookup(ie.triggeringCondition));
                formatData.AddField("triggeringCondition", v110);
            }

            // reportingRange : Event1b-OnSecUlFreq-r9.reportingRange
            formatData.BeginIE("reportingRange", global::NORRIRA.Decoder.Text.L3.IeReportingRange.GetValueText(ie.reportingRange));
            global::NORRIRA.Decoder.Text.L3.IeReportingRange.FormatIE(ie.reportingRange, formatData, context);
            formatData.EndIE();

            #region OptionalSequence

            if (ie.OptionalforbiddenAffectCellListOnSecULFreq != null)
            {
                // forbiddenAffectCellListOnSecULFreq : Event1b-OnSecUlFreq-r9.forbiddenAffectCellListOnSecULFreq
                formatData.BeginIE("forbiddenAffectCellListOnSecULFreq", global::NORRIRA.Decoder.Text.L3.IeForbiddenAffectCellListOnSecULFreq.GetValueText(ie.OptionalforbiddenAffectCellListOnSecULFreq));
                global::NORRIRA.Decoder.Text.L3.IeForbiddenAffectCellListOnSecULFreq.FormatIE(ie.OptionalforbiddenAffectCellListOnSecULFreq, formatData, context);
                formatData.EndIE();
            }

            #endregion OptionalSequence

            // w : Event1b-OnSecUlFreq-r9.w
            formatData.BeginIE("w", global::NORRIRA.Decoder.Text.L3.IeW.GetValueText(ie.w));
            global::NORRIRA.Decoder.Text.L3.IeW.FormatIE(ie.w, formatData, context);
            formatData.EndIE();

            #region OptionalSequence

            if (ie.OptionalperiodicReportingInfo_1b != null)
            {
                // periodicReportingInfo-1b : Event1b-OnSecUlFreq-r9.periodicReportingInfo-1b
                formatData.BeginIE("periodicReportingInfo-1b", global::NORRIRA.Decoder.Text.L3.IePeriodicReportingInfo_1b.GetValueText(ie.OptionalperiodicReportingInfo_1b));
                global::NORRIRA.Decoder.Text.L3.IePeriodicReportingInfo_1b.FormatIE(ie.OptionalperiodicReportingInfo_1b, formatData, context);
                formatData.EndIE();
            }

            #endregion OptionalSequence
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeEvent1b_OnSecUlFreq_r9 ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeEvent1b_OnSecUlFreq_r9 ie)
        {
            return "Event1b_OnSecUlFreq_r9";
        }
    }
}
