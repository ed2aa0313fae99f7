using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeS_CPICH_PowerOffset_MIMO
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeS_CPICH_PowerOffset_MIMO ie, FormatData formatData, TextDecoderContext context)
        {
            
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeS_CPICH_PowerOffset_MIMO ie)
        {
            string value = string.Empty;

            value = string.Format("{0}", ie.S_CPICH_PowerOffset_MIMO);

            return value;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeS_CPICH_PowerOffset_MIMO ie)
        {
            return "S_CPICH_PowerOffset_MIMO";
        }
    }
}
