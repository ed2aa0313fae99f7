using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Drt;

using NORRIRA.Decoder.Text.Drt.Tables;


namespace NORRIRA.Decoder.Text.Drt
{
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDcdTrigger
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeDcdTrigger ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Type", ie.Type);
            formatData.AddField("Function", ie.Function);
            formatData.AddField("Action", ie.Action);
            formatData.AddField("Value", ie.Value);
            formatData.AddField("Avg Duration", ie.AvgDuration);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeDcdTrigger ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeDcdTrigger ie)
        {
            return "DCD Trigger IE";
        }
    }
}
