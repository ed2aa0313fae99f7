using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Data;

namespace NORRIRA.Decoder.Text.Data
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNdisFailure
    {
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.Data.IeNdisFailure ie,
            NORRIRA.Decoder.Framework.Text.FormatData formatData,
            NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("NDISFailure", string.Format("{0} ({1})", ie.NdisFailure, NORRIRA.Decoder.Text.Data.Tables.NdisFailureTable.Lookup(ie.NdisFailure)));
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeNdisFailure ie)
        {
            string valueText = string.Empty;
            return valueText;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.Data.IeNdisFailure ie)
        {
            return"";
        }
    }
}
