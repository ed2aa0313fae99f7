namespace NORRIRA.Decoder.Text.JalmeVik {
    using System;
    using System.CodeDom.Compiler;
    using System.Text;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.JalmeVik;
    using NORRIRA.Decoder.Text.JalmeVik.Tables;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeAsciiStringBuffer {
        public static void FormatIE(this NORRIRA.Decoder.Messages.JalmeVik.IeAsciiStringBuffer ie, FormatData formatData, TextDecoderContext context) {
            String itemString = String.Empty;
            if (ie.CharArray != null) {
                formatData.BeginArray("Ascii", String.Empty);
                foreach(Byte c in ie.CharArray) {
                    itemString = String.Format("{0}",c);
                    formatData.BeginArrayItem(itemString);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        public static String GetValueText(this NORRIRA.Decoder.Messages.JalmeVik.IeAsciiStringBuffer ie) {
            return String.Empty;
        }
        public static String GetName(this NORRIRA.Decoder.Messages.JalmeVik.IeAsciiStringBuffer ie) {
            return "StringBuffer";
        }
    }
}
