namespace NORRIRA.Decoder.Text.Datang
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Datang;
    using NORRIRA.Decoder.Text;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.IdentityRepository;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), MessageAttribute(MessageIdentity.DatangMessageRadioParametersGeneric), DisplayName("Other Radio Parameters")]
    public static class DatangOtherRadioParametersGeneric
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Datang.DatangOtherRadioParametersGeneric message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(ResourceStrings.Get("", 11130), Assembly.GetExecutingAssembly());
                if (null != formatMessageMethod)
                {
                    object[] parameters = new object[] { message, formatData, context };
                    formatMessageMethod.Invoke(null, parameters);
                }
                formatData.BeginIE(IeOtherRadioParameters.GetName(message.parameters), IeOtherRadioParameters.GetValueText(message.parameters));
                IeOtherRadioParameters.FormatIE(message.parameters, formatData, context);
                formatData.EndIE();
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool decoded = false;
            if (message is NORRIRA.Decoder.Messages.Datang.DatangOtherRadioParametersGeneric)
            {
                FormatMessage((NORRIRA.Decoder.Messages.Datang.DatangOtherRadioParametersGeneric) message, formatData, context);
                decoded = true;
            }
            return decoded;
        }
    }
}
