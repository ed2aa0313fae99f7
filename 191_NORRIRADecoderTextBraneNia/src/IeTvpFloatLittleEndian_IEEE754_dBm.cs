using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;

namespace NORRIRA.Decoder.Text.BraneNia
{
    /// <summary>
    /// Generated class that handles text formatting for IeTvpFloatLittleEndian_IEEE754_dBm.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTvpFloatLittleEndian_IEEE754_dBm
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeTvpFloatLittleEndian_IEEE754_dBm ie, FormatData formatData, TextDecoderContext context)
        {
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeTvpFloatLittleEndian_IEEE754_dBm ie)
        {
            string result = string.Empty;
            result = string.Format("{0}", ie.dBm_x100 / 100.0);
            return result;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeTvpFloatLittleEndian_IEEE754_dBm ie)
        {
            return "dBm";
        }
    }
}
