namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.CodeDom.Compiler;

    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMapParameter {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMapParameter ie, FormatData formatData, TextDecoderContext context) {
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMapParameter ie) {
            string Value=String.Empty;
            Value = String.Format("{0}", ie.MapParameter);
            return Value;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMapParameter ie) {
            return "MapParameter";
        }
    }
}
