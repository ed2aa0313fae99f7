#pragma warning disable 1591
namespace NORRIRA.Decoder.Text.L3
{
    using System = global::System;
    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeIntraFreqEventResultsOnSecUlFreq
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeIntraFreqEventResultsOnSecUlFreq ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
    string eventID_text = System.String.Empty;

    eventID_text = System.String.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.EventIDIntraFreqTable.Lookup(ie.eventID));
    formatData.AddField("eventID", eventID_text);



    formatData.BeginIE("cellMeasurementEventResultsOnSecUlFreq", NORRIRA.Decoder.Text.L3.IeCellMeasurementEventResultsOnSecUlFreq.GetValueText(ie.cellMeasurementEventResultsOnSecUlFreq));
    NORRIRA.Decoder.Text.L3.IeCellMeasurementEventResultsOnSecUlFreq.FormatIE(ie.cellMeasurementEventResultsOnSecUlFreq, formatData, context);
    formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeIntraFreqEventResultsOnSecUlFreq ie)
        {
    string text = System.String.Empty;
    return text;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeIntraFreqEventResultsOnSecUlFreq ie)
        {
            return "IntraFreqEventResultsOnSecUlFreq";
        }
    }
}
#pragma warning restore 1591
