using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Cdma;

namespace NORRIRA.Decoder.Text.Cdma
{
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public static class IeACTION_TIME
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Cdma.IeACTION_TIME ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("ACTION_TIME",String.Format("0x{0:X}  ({1} ms)",ie.ACTION_TIME,ie.ACTION_TIME * 80));
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.IeACTION_TIME ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.Cdma.IeACTION_TIME ie)
        {
            return "ACTION_TIME";
        }

    }
}
