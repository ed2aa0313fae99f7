using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Mtr;

namespace NORRIRA.Decoder.Text.Mtr
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTraceType
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Mtr.IeTraceType ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("PriorityIndication", string.Format("{0} ({1})", ie.PriorityIndication, Tables.PriorityIndicationStringTable.Lookup(ie.PriorityIndication)));
            formatData.AddField("BssRecordType", string.Format("{0} ({1})", ie.BssRecordType, Tables.BssRecordStringTable.Lookup(ie.BssRecordType)));
            formatData.AddField("InvokingEvent", string.Format("{0} ({1})", ie.InvokingEvent, Tables.InvokingEventStringTable.Lookup(ie.InvokingEvent)));
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Mtr.IeTraceType ie)
        {
            var valueText = string.Empty;
            return valueText;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Mtr.IeTraceType ie)
        {
            return "IE_Trace_Type";
        }
    }
}
