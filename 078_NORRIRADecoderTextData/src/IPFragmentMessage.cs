using System;
using System.ComponentModel;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using System.Reflection;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Data
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(IdentityMap.IpIPFragmentMessage)]
    [DisplayName("IP Fragment Message")]
    public static class IPFragmentMessage
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Data.IPFragmentMessage message, FormatData formatData, TextDecoderContext context)
        {
                        if (message.TryDecodeMessage()) {
                MethodInfo methodInfo = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Messages.Data", Assembly.GetExecutingAssembly());
                if (methodInfo != null) {
                    methodInfo.Invoke(null, new Object[] { message, formatData, context });
                }
            }
        }
        public static string GetAdditionalInfoText(this NORRIRA.Decoder.Messages.Data.IPFragmentMessage message)
        {
            if (message.TryDecodeMessage())
            {
                string info = string.Empty;
                if (message.IPHeader.OptionalIPv4Header != null)
                {
                    info = string.Format("Packet ID: {0}", message.IPHeader.OptionalIPv4Header.IdentificationB1 << 8 | message.IPHeader.OptionalIPv4Header.IdentificationB2);
                }
                else if (message.IPHeader.OptionalIPv6Header != null && message.IPHeader.OptionalIPv6Header.ExtensionHeaders.OptionalFragmentHeader != null)
                {
                    info = string.Format("Packet ID: {0}", message.IPHeader.OptionalIPv6Header.ExtensionHeaders.OptionalFragmentHeader.Identification);
                }
                return info;
            }
            return string.Empty;
        }
        public static System.Boolean FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            System.Boolean decoded = false;
            NORRIRA.Decoder.Messages.Data.IPFragmentMessage specificMessage = message as NORRIRA.Decoder.Messages.Data.IPFragmentMessage;
            if (specificMessage != null)
            {
                FormatMessage(specificMessage, formatData, context);
                decoded = true;
            }
            return decoded;
        }
        public static string GetAdditionalInfoText(NORRIRA.DataModel.Message message)
        {
            string info = string.Empty;
            NORRIRA.Decoder.Messages.Data.IPFragmentMessage specificMessage = message as NORRIRA.Decoder.Messages.Data.IPFragmentMessage;
            if (specificMessage != null)
            {
                info = GetAdditionalInfoText(specificMessage);
            }
            return info;
        }
        public static GetAdditionalInfoTextHandler CreateGetAdditionalInfoTextHandler()
        {
            return new GetAdditionalInfoTextHandler(GetAdditionalInfoText);
        }
    }
}
