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
    [Message(IdentityMap.IpHttpOptionsRequest)]
    [DisplayName("HTTP Options Request")]
    public static class HttpOptionsRequest
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Data.HttpOptionsRequest message, FormatData formatData, TextDecoderContext context)
        {
                        if (message.TryDecodeMessage()) {
                MethodInfo methodInfo = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Messages.Data", Assembly.GetExecutingAssembly());
                if (methodInfo != null) {
                    methodInfo.Invoke(null, new Object[] { message, formatData, context });
                }
            }
        }
        public static System.Boolean FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            System.Boolean decoded = false;
            NORRIRA.Decoder.Messages.Data.HttpOptionsRequest specificMessage = message as NORRIRA.Decoder.Messages.Data.HttpOptionsRequest;
            if (specificMessage != null)
            {
                FormatMessage(specificMessage, formatData, context);
                decoded = true;
            }
            return decoded;
        }
    }
}
