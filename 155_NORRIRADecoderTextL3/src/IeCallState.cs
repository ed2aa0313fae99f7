namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using System.Linq;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCallState
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCallState ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Coding Standard", string.Format("({0}) {1}", ie.CodingStandard, Tables.CodingStandardTable.Lookup(ie.CodingStandard)));
            
            string valueText = string.Empty;
            if (context.Direction == MessageDirection.UpLink)
            {
                valueText = string.Format("({0}) {1}", ie.CallStateValue, Tables.CallStateValueMsToNwTable.Lookup(ie.CallStateValue));
            }
            else if (context.Direction == MessageDirection.DownLink)
            {
                valueText = string.Format("({0}) {1}", ie.CallStateValue, Tables.CallStateValueNwToMsTable.Lookup(ie.CallStateValue));
            }
            formatData.AddField("Call State Value", valueText);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCallState ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCallState ie)
        {
            return "Call State";
        }
    }
}
