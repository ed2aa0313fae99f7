using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Data;

namespace NORRIRA.Decoder.Text.Data
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTcpConnectTime
    {
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.Data.IeTcpConnectTime ie,
            NORRIRA.Decoder.Framework.Text.FormatData formatData,
            NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("TCPConnectTime", string.Format("{0}.{1} [s]", ie.TcpConnectTime / 1000, ie.TcpConnectTime % 1000));
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeTcpConnectTime ie)
        {
            string valueText = string.Empty;
            return valueText;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.Data.IeTcpConnectTime ie)
        {
            return "TCP Connect Time";
        }
    }
}
