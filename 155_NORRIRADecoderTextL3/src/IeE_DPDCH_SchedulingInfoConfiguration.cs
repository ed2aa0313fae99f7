using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeE_DPDCH_SchedulingInfoConfiguration {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeE_DPDCH_SchedulingInfoConfiguration ie, FormatData formatData, TextDecoderContext context) {
            if (ie.OptionalperiodicityOfSchedInfo_NoGrant != null) {
                string ref_value_periodicityOfSchedInfo_NoGrant = string.Empty;
                ref_value_periodicityOfSchedInfo_NoGrant = string.Format("{0}",Tables.E_DPDCH_PeriodicyOfSchedInfoTable.Lookup(ie.OptionalperiodicityOfSchedInfo_NoGrant.Value));
                formatData.AddField("periodicityOfSchedInfo-NoGrant", ref_value_periodicityOfSchedInfo_NoGrant);
            }

            if (ie.OptionalperiodicityOfSchedInfo_Grant != null) {
                string ref_value_periodicityOfSchedInfo_Grant = string.Empty;
                ref_value_periodicityOfSchedInfo_Grant = string.Format("{0}",Tables.E_DPDCH_PeriodicyOfSchedInfoTable.Lookup(ie.OptionalperiodicityOfSchedInfo_Grant.Value));
                formatData.AddField("periodicityOfSchedInfo-Grant", ref_value_periodicityOfSchedInfo_Grant);
            }

            formatData.AddField("powerOffsetForSchedInfo", ie.powerOffsetForSchedInfo);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeE_DPDCH_SchedulingInfoConfiguration ie) {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeE_DPDCH_SchedulingInfoConfiguration ie) {
            return "E_DPDCH_SchedulingInfoConfiguration";
        }

    }
}
