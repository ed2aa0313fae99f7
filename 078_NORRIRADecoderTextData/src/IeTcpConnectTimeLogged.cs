using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Data
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTcpConnectTimeLogged
    {

        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeTcpConnectTimeLogged ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Tcp Connect Time Logged", string.Format("{0} ({1})", ie.TcpConnectTimeLogged, NORRIRA.Decoder.Text.Data.Tables.TcpConnectTimeLoggedTable.Lookup(ie.TcpConnectTimeLogged)));
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeTcpConnectTimeLogged ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Data.IeTcpConnectTimeLogged ie)
        {
            return "";
        }
    }
}
