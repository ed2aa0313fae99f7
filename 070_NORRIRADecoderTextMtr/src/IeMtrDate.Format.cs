using System.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.Mtr;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.Mtr.Tables;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.Mtr
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMtrDate
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Mtr.IeMtrDate ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("year", ie.year);
            formatData.AddField("month", ie.month);
            formatData.AddField("day", ie.day);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Mtr.IeMtrDate ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Mtr.IeMtrDate ie)
        {
            return "MtrDate";
        }
    }
}
