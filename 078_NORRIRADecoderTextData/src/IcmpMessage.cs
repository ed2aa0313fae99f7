using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using System.Reflection;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Text.Data.Tables;

namespace NORRIRA.Decoder.Text.Data
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(IdentityMap.IpIcmpMessage)]
    [DisplayName("ICMP Message")]
    public static class IcmpMessage
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Data.IcmpMessage message, FormatData formatData, TextDecoderContext context)
        {
                        if (message.TryDecodeMessage()) {
                MethodInfo methodInfo = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Messages.Data", Assembly.GetExecutingAssembly());
                if (methodInfo != null) {
                    methodInfo.Invoke(null, new Object[] { message, formatData, context });
                }
                formatData.BeginIE(IeICMPHeader.GetName(message.ICMPHeader), IeICMPHeader.GetValueText(message.ICMPHeader));
                IeICMPHeader.FormatIE(message.ICMPHeader, formatData, context);
                formatData.EndIE();
                formatData.BeginIE(Text.SharedUtility.IeShowIfMessageIsTruncated.GetName(message.ShowIfMessageIsTruncated), Text.SharedUtility.IeShowIfMessageIsTruncated.GetValueText(message.ShowIfMessageIsTruncated));
                Text.SharedUtility.IeShowIfMessageIsTruncated.FormatIE(message.ShowIfMessageIsTruncated, formatData, context);
                formatData.EndIE();
            }
        }
        public static string GetAdditionalInfoText(this NORRIRA.Decoder.Messages.Data.IcmpMessage message)
        {
            if (message.TryDecodeMessage()) {
                string info = String.Empty;
                info = String.Format("Type: {0}", PCM_ICMP_TYPETable.Lookup(message.ICMPHeader.Type));
                return info;
            }
            return String.Empty;
        }
        public static System.Boolean FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            System.Boolean decoded = false;
            NORRIRA.Decoder.Messages.Data.IcmpMessage specificMessage = message as NORRIRA.Decoder.Messages.Data.IcmpMessage;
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
            NORRIRA.Decoder.Messages.Data.IcmpMessage specificMessage = message as NORRIRA.Decoder.Messages.Data.IcmpMessage;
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
