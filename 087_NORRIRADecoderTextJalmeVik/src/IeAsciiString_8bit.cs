namespace NORRIRA.Decoder.Text.JalmeVik {
    using System;
    using System.CodeDom.Compiler;
    using System.Text;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.JalmeVik;
    using NORRIRA.Decoder.Text.JalmeVik.Tables;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeAsciiString_8bit {
        public static void FormatIE(this NORRIRA.Decoder.Messages.JalmeVik.IeAsciiString_8bit ie, FormatData formatData, TextDecoderContext context) {
        }
        public static String GetValueText(this NORRIRA.Decoder.Messages.JalmeVik.IeAsciiString_8bit ie) {
            String retString = String.Empty;
            retString = String.Format("{0}", EncodingExtensions.GetString(Encoding.ASCII, ie.stringBuffer.CharArray));
            return retString;
        }
        public static String GetName(this NORRIRA.Decoder.Messages.JalmeVik.IeAsciiString_8bit ie) {
            return "String_8bit";
        }
    }
}
