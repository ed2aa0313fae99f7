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

    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), MessageAttribute(MessageIdentity.DatangMessageDcch), DisplayName("TD-SCDMA Dedicated Channel Configuration")]
    public static class DatangDedicatedChannelConfiguration
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Datang.DatangDedicatedChannelConfiguration message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(ResourceStrings.Get("", 2398), Assembly.GetExecutingAssembly());
                if (null != formatMessageMethod)
                {
                    object[] parameters = new object[] { message, formatData, context };
                    formatMessageMethod.Invoke(null, parameters);
                }
                formatData.BeginIE(IeBasicRadioParameters.GetName(message.parameters), IeBasicRadioParameters.GetValueText(message.parameters));
                IeBasicRadioParameters.FormatIE(message.parameters, formatData, context);
                formatData.EndIE();
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool decoded = false;
            if (message is NORRIRA.Decoder.Messages.Datang.DatangDedicatedChannelConfiguration)
            {
                FormatMessage((NORRIRA.Decoder.Messages.Datang.DatangDedicatedChannelConfiguration) message, formatData, context);
                decoded = true;
            }
            return decoded;
        }
    }
}
