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
    public static class IeMtrTime
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Mtr.IeMtrTime ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("hour", ie.hour);
            formatData.AddField("minute", ie.minute);
            formatData.AddField("second", ie.second);
            formatData.AddField("deciSecond", ie.deciSecond);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Mtr.IeMtrTime ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Mtr.IeMtrTime ie)
        {
            return "MtrTime";
        }
    }
}
