using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Data;

namespace NORRIRA.Decoder.Text.Data
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeAppMinThroughputUl
    {
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.Data.IeAppMinThroughputUl ie,
            NORRIRA.Decoder.Framework.Text.FormatData formatData,
            NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("AppMinThroughputUl", string.Format("{0}.{1} [s]", ie.AppMinThroughputUl / 1000, System.Math.Abs(ie.AppMinThroughputUl % 1000) / 10));
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeAppMinThroughputUl ie)
        {
            string valueText = string.Empty;
            return valueText;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.Data.IeAppMinThroughputUl ie)
        {
            return "AppMinThroughputUl";
        }
    }
}
