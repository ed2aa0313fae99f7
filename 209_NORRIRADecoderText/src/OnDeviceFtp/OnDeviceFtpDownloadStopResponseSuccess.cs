namespace NORRIRA.Decoder.Text.OnDeviceFtp
{
    using System.ComponentModel;
    using System.Reflection;
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.OnDeviceFtp;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("FTP Download Stop Response Success")]
    [Message(MessageIdentity.OnDeviceFtpDownloadStopResponseSuccess)]
    public static class OnDeviceFtpDownloadStopResponseSuccess
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.OnDeviceFtp.OnDeviceFtpDownloadStopResponseSuccess message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var mthd = TextUtility.GetFormatMessageMethod(MessageIdentity.OnDeviceFtpSessionHeader.ToString(), Assembly.GetExecutingAssembly());
                if (mthd != null)
                    mthd.Invoke(null, new object[] { message, formatData, context });

            }
        }
    
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool isMessageSupported = false;
            if (message is NORRIRA.Decoder.Messages.OnDeviceFtp.OnDeviceFtpDownloadStopResponseSuccess)
            {
                FormatMessage((NORRIRA.Decoder.Messages.OnDeviceFtp.OnDeviceFtpDownloadStopResponseSuccess)message, formatData, context);
                isMessageSupported = true;
            }
            return isMessageSupported;
        }
    }    
}
