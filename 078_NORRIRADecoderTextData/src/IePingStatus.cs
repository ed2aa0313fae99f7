using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Data
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePingStatus
    {

        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IePingStatus ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Ping Status", string.Format("{0} ({1})", ie.PingStatus, NORRIRA.Decoder.Text.Data.Tables.PingStatusTable.Lookup(ie.PingStatus)));
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IePingStatus ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Data.IePingStatus ie)
        {
            return "";
        }
    }
}
