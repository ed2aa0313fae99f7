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
    [Message(IdentityMap.IpHttpsRequest)]
    [DisplayName("HTTPS Request")]
    public static class HttpsRequest
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Data.HttpsRequest message, FormatData formatData, TextDecoderContext context)
        {
                        if (message.TryDecodeMessage()) {
                MethodInfo methodInfo = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Messages.Data", Assembly.GetExecutingAssembly());
                if (methodInfo != null) {
                    methodInfo.Invoke(null, new Object[] { message, formatData, context });
                }
            }
        }
        public static string GetAdditionalInfoText(this NORRIRA.Decoder.Messages.Data.HttpsRequest message)
        {
            if (message.TryDecodeMessage()) {
                string info = String.Empty;
                info = "HTTPS Request";
                return info;
            }
            return String.Empty;
        }
        public static System.Boolean FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            System.Boolean decoded = false;
            NORRIRA.Decoder.Messages.Data.HttpsRequest specificMessage = message as NORRIRA.Decoder.Messages.Data.HttpsRequest;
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
            NORRIRA.Decoder.Messages.Data.HttpsRequest specificMessage = message as NORRIRA.Decoder.Messages.Data.HttpsRequest;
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
