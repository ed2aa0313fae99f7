namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using System.Reflection;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

    [System.ComponentModel.DisplayName("Register (SS)")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.REGISTER_SS)]
    [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
    public static class RegisterSs
    {
        static void FormatMessage(Messages.L3.RegisterSs message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageAttributeMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.SsMessage", Assembly.GetExecutingAssembly());

                if (formatMessageAttributeMethod != null)
                {
                    formatMessageAttributeMethod.Invoke(null, new object[] { message, formatData, context });
                }

                if (message.OptionalNW_TO_MS != null && message.OptionalNW_TO_MS.Optionalfacility != null)
                {
                    formatData.BeginIE(IeFacility.GetName(message.OptionalNW_TO_MS.Optionalfacility), IeFacility.GetValueText(message.OptionalNW_TO_MS.Optionalfacility));
                    IeFacility.FormatIE(message.OptionalNW_TO_MS.Optionalfacility, formatData, context);
                    formatData.EndIE();
                }

                if (message.OptionalMS_TO_NW != null)
                {
                    if (message.OptionalMS_TO_NW.Optionalfacility != null)
                    {
                        formatData.BeginIE(IeFacility.GetName(message.OptionalMS_TO_NW.Optionalfacility), IeFacility.GetValueText(message.OptionalMS_TO_NW.Optionalfacility));
                        IeFacility.FormatIE(message.OptionalMS_TO_NW.Optionalfacility, formatData, context);
                        formatData.EndIE();
                    }

                    if (message.OptionalMS_TO_NW.Optionalss_version != null)
                    {
                        formatData.BeginIE(IeSsVersionIndicator.GetName(message.OptionalMS_TO_NW.Optionalss_version), IeSsVersionIndicator.GetValueText(message.OptionalMS_TO_NW.Optionalss_version));
                        IeSsVersionIndicator.FormatIE(message.OptionalMS_TO_NW.Optionalss_version, formatData , context);
                        formatData.EndIE();
                    }
                }
               
            }
        }

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool handled = false;
            Messages.L3.RegisterSs specificMessage = message as Messages.L3.RegisterSs;

            if (specificMessage != null)
            {
                FormatMessage(specificMessage, formatData, context);
                handled = true;
            }

            return handled;
        }

    }
}
