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
    [DisplayName("Attach Reject")]
    [Message((int)IdentityRepository.MessageIdentity.AttachReject)]
    public static class AttachReject
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.L3Eps.AttachReject message, FormatData formatData, TextDecoderContext context)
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
                if (null != message.OptionalEsmMessageContainer)
                {
                    formatData.BeginIE("ESM Message Container", IeESMMessageContainer.GetValueText(message.OptionalEsmMessageContainer));
                    IeESMMessageContainer.FormatIE(message.OptionalEsmMessageContainer, formatData, context);
                    formatData.EndIE();
                }
                if (null != message.OptionalT3346Value)
                {
                    formatData.BeginIE("T3346 value", L3.IeGprsTimer2.GetValueText(message.OptionalT3346Value));
                    L3.IeGprsTimer2.FormatIE(message.OptionalT3346Value, formatData, context);
                    formatData.EndIE();
                }
                if (null != message.OptionalT3402Value)
                {
                    formatData.BeginIE("T3402 value", L3.IeGprsTimer2.GetValueText(message.OptionalT3402Value));
                    L3.IeGprsTimer2.FormatIE(message.OptionalT3402Value, formatData, context);
                    formatData.EndIE();
                }
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool retVal = false;
            var content = message as NORRIRA.Decoder.Messages.L3Eps.AttachReject;
            if (null != content)
            {
                FormatMessage(content, formatData, context);
                retVal = true;
            }
            return retVal;
        }
    }
}
