using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Data
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeFtpFileSize
    {

        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeFtpFileSize ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("FTP Filesize", string.Format("{0} bytes", ie.FtpFileSize));
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeFtpFileSize ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Data.IeFtpFileSize ie)
        {
            return "FTP Filesize";
        }
    }
}
