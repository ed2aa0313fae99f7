using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Data
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeServiceStatusEmail
    {

        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeServiceStatusEmail ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Service Status Email", string.Format("{0} ({1})", ie.ServiceStatusEmail, NORRIRA.Decoder.Text.Data.Tables.ServiceStatusEmailTableTable.Lookup(ie.ServiceStatusEmail)));
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeServiceStatusEmail ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Data.IeServiceStatusEmail ie)
        {
            return "Service Status Email";
        }
    }
}
