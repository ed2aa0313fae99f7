namespace NORRIRA.Decoder.Text.L3Eps
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3Eps;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Security Mode Reject")]
    [Message((int)IdentityRepository.MessageIdentity.SecurityModeReject)]
    public static class SecurityModeReject
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.L3Eps.SecurityModeReject message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo methodInfo = TextUtility.GetFormatMessageMethod("SubFormatMessage", Assembly.GetExecutingAssembly());
                if (methodInfo != null)
                {
                    methodInfo.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.BeginIE(IeEmmCause.GetName(message.EmmCause), IeEmmCause.GetValueText(message.EmmCause));
                IeEmmCause.FormatIE(message.EmmCause, formatData, context);
                formatData.EndIE();
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool retVal = false;
            var content = message as NORRIRA.Decoder.Messages.L3Eps.SecurityModeReject;
            if (null != content)
            {
                FormatMessage(content, formatData, context);
                retVal = true;
            }
            return retVal;
        }
    }
}
