namespace NORRIRA.Decoder.Text.L3Eps
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.Decoder.Text.SharedUtility;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Attach Complete")]
    [Message((int)IdentityRepository.MessageIdentity.AttachComplete)]
    public static class AttachComplete
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.L3Eps.AttachComplete message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo methodInfo = TextUtility.GetFormatMessageMethod("SubFormatMessage", Assembly.GetExecutingAssembly());
                if (methodInfo != null)
                {
                    methodInfo.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.BeginIE("ESM Message Container", IeESMMessageContainer.GetValueText(message.EsmMessageContainer));
                IeESMMessageContainer.FormatIE(message.EsmMessageContainer, formatData, context);
                formatData.EndIE();
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool retVal = false;
            var content = message as NORRIRA.Decoder.Messages.L3Eps.AttachComplete;
            if (null != content)
            {
                FormatMessage(content, formatData, context);
                retVal = true;
            }
            return retVal;
        }
    }
}
