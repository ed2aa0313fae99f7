using System;
using System.ComponentModel;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using System.Reflection;

namespace NORRIRA.Decoder.Text.Data
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(IdentityMap.IpFTPControlMessage)]
    [DisplayName("FTP Control Message")]
    public static class FtpControlMessage
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Data.FtpControlMessage message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage()) {
                MethodInfo methodInfo = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Messages.Data", Assembly.GetExecutingAssembly());
                if (methodInfo != null) {
                    methodInfo.Invoke(null, new Object[] { message, formatData, context });
                }
                formatData.BeginIE(IeFTPHeader.GetName(message.FTPHeader), IeFTPHeader.GetValueText(message.FTPHeader));
                IeFTPHeader.FormatIE(message.FTPHeader, formatData, context);
                formatData.EndIE();
            }
        }
        public static System.Boolean FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            System.Boolean decoded = false;
            NORRIRA.Decoder.Messages.Data.FtpControlMessage specificMessage = message as NORRIRA.Decoder.Messages.Data.FtpControlMessage;
            if (specificMessage != null)
            {
                FormatMessage(specificMessage, formatData, context);
                decoded = true;
            }
            return decoded;
        }
    }
}
