using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Data;

namespace NORRIRA.Decoder.Text.Data
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeVideoTelephonyFailure
    {
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.Data.IeVideoTelephonyFailure ie,
            NORRIRA.Decoder.Framework.Text.FormatData formatData,
            NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("VideoTelephonyFailure", string.Format("{0} ({1})", ie.VideoTelephonyFailure, NORRIRA.Decoder.Text.Data.Tables.VideoTelephonyFailureTable.Lookup(ie.VideoTelephonyFailure)));
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeVideoTelephonyFailure ie)
        {
            string valueText = string.Empty;
            return valueText;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.Data.IeVideoTelephonyFailure ie)
        {
            return "VideoTelephonyFailure";
        }
    }
}
