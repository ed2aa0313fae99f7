using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTransportBlockSizeIndex
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeTransportBlockSizeIndex ie, FormatData formatData, TextDecoderContext context)
        {

 
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeTransportBlockSizeIndex ie)
        {
            string str = string.Empty;

            str = string.Format("{0}", ie.TransportBlockSizeIndex);

            return str;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeTransportBlockSizeIndex ie)
        {
            return "TransportBlockSizeIndex";
        }
    }
}
