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
    [DisplayName("FTP Upload Log Report")]
    [Message(MessageIdentity.OnDeviceFtpUploadLogReport)]
    public static class OnDeviceFtpUploadLogReport
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.OnDeviceFtp.OnDeviceFtpUploadLogReport message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var mthd = TextUtility.GetFormatMessageMethod(MessageIdentity.OnDeviceFtpSessionHeader.ToString(), Assembly.GetExecutingAssembly());
                if (mthd != null)
                    mthd.Invoke(null, new object[] { message, formatData, context });

                formatData.AddField("MessageID", message.Id);
                string uploadStatus = string.Empty;
                uploadStatus = string.Format("{0}", message.UploadStatus);
                formatData.AddField("Upload Status", uploadStatus);
                formatData.AddField("Bytes Uploaded ", message.TotalBytes);
                formatData.AddField("Upload Time (sec)", message.UploadTime);
                string errorCode = string.Empty;
                errorCode = string.Format("{0}", message.ErrorCode);
                formatData.AddField("Error Code", errorCode);

                formatData.AddField("Error Details length", message.ErrorDetailsLength);
                if (message.OptionalErrorDetails != null)
                {
                    formatData.BeginIE(IeUtf8StringNullTerminated.GetName(message.OptionalErrorDetails), IeUtf8StringNullTerminated.GetValueText(message.OptionalErrorDetails));
                    IeUtf8StringNullTerminated.FormatIE(message.OptionalErrorDetails, formatData, context);
                    formatData.EndIE();
                }                
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool isMessageSupported = false;
            if (message is NORRIRA.Decoder.Messages.OnDeviceFtp.OnDeviceFtpUploadLogReport)
            {
                FormatMessage((NORRIRA.Decoder.Messages.OnDeviceFtp.OnDeviceFtpUploadLogReport)message, formatData, context);
                isMessageSupported = true;
            }
            return isMessageSupported;
        }    
    }    
}
