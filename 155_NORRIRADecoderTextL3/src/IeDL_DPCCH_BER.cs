using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public static class IeDL_DPCCH_BER
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDL_DPCCH_BER ie, FormatData formatData, TextDecoderContext context)
        {
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDL_DPCCH_BER ie)
        {
            string valueInt = string.Empty;
            valueInt = string.Format("{0}", ie.DL_DPCCH_BER);
            return valueInt;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDL_DPCCH_BER ie)
        {
            return "DL_DPCCH_BER";
        }
    }
}
