using System;
using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Data
{
    /// <summary>
    /// FTP Transferred payload
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]

    public static class IeFtpBytesTransferred
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeFtpBytesTransferred ie, FormatData formatData, TextDecoderContext context)
        {
            //FtpBytesTransferred
            formatData.AddField("FTP Bytes Transferred", ie.FtpBytesTransferred);

        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeFtpBytesTransferred ie)
        {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Data.IeFtpBytesTransferred ie)
        {
            return "FTP Bytes Transferred";
        }

    }

}
