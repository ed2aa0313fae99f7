namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::System.Text;
    using global::NORRIRA.Decoder.Framework.Text;
    using global::System.CodeDom.Compiler;
    using global::NORRIRA.Decoder.Messages.L3EpsLpp;
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSequenceNumber
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3EpsLpp.IeSequenceNumber ie, FormatData formatData, TextDecoderContext context)
        {
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3EpsLpp.IeSequenceNumber ie)
        {
            string coffee = string.Empty;
            coffee = string.Format("Sequence Number: {0:D}", ie.SequenceNumber);
            return coffee;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3EpsLpp.IeSequenceNumber ie)
        {
            return "SequenceNumber";
        }
    }
}
