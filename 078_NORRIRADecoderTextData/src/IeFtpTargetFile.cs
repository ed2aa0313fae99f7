using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.Data
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeFtpTargetFile
    {
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.Data.IeFtpTargetFile ie,
            NORRIRA.Decoder.Framework.Text.FormatData formatData,
            NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.BeginIE("FTPTargetFile", NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_8bit.GetValueText(ie.ftpTargetFile));
            NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_8bit.FormatIE(ie.ftpTargetFile, formatData, context);
            formatData.EndIE();
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeFtpTargetFile ie)
        {
            string valueText = string.Empty;
            return valueText;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.Data.IeFtpTargetFile ie)
        {
            return "FTPTargetFile";
        }
    }
}
