namespace NORRIRA.Decoder.Text.OnDeviceFtp
{
    using System;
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
    [DisplayName("Set FTP Configuration Request")]
    [Message(MessageIdentity.OnDeviceSetFtpConfigurationRequest)]
    public static class OnDeviceSetFtpConfigurationRequest
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.OnDeviceFtp.OnDeviceSetFtpConfigurationRequest message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var mthd = TextUtility.GetFormatMessageMethod(MessageIdentity.OnDeviceFtpSessionHeader.ToString(), Assembly.GetExecutingAssembly());
                if (mthd != null)
                    mthd.Invoke(null, new object[] { message, formatData, context });

                formatData.AddField("Run Without Sniffer", message.RunWithoutSniffer);
                formatData.AddField("Socket Time out", message.SocketTimeout);
                formatData.AddField("Receive Buffer Size", message.ReceiveBufferSize);
                formatData.AddField("Send Buffer Size", message.SendBufferSize);                
            }
        }
    
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool isMessageSupported = false;
            if (message is NORRIRA.Decoder.Messages.OnDeviceFtp.OnDeviceSetFtpConfigurationRequest)
            {
                FormatMessage((NORRIRA.Decoder.Messages.OnDeviceFtp.OnDeviceSetFtpConfigurationRequest)message, formatData, context);
                isMessageSupported = true;
            }
            return isMessageSupported;
        }
    }    
}
