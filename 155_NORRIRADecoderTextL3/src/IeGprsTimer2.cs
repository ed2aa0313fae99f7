using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeGprsTimer2
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGprsTimer2 ie, FormatData formatData, TextDecoderContext context)
        {
            IeGprsTimer.FormatIE(ie.value, formatData, context);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGprsTimer2 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGprsTimer2 ie)
        {
            return "GPRS Timer 2";
        }
    }
}
