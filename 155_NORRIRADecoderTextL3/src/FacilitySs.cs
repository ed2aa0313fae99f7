namespace NORRIRA.Decoder.Text.L3
{
    using System.Reflection;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Text.SharedUtility;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

    [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
    [MessageAttribute(MessageIdentity.FACILITY_SS)]
    [System.ComponentModel.DisplayName("Facility (SS)")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class FacilitySs
    {
        static void FormatMessage(Messages.L3.FacilitySs message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageAttributeMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.SsMessage", System.Reflection.Assembly.GetExecutingAssembly());

                if (formatMessageAttributeMethod != null)
                {
                    formatMessageAttributeMethod.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.BeginIE(IeFacility.GetName(message.facility), IeFacility.GetValueText(message.facility));
                IeFacility.FormatIE(message.facility, formatData, context);
                formatData.EndIE();

            }
        }

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool handled = false;
            Messages.L3.FacilitySs specificMessage = message as Messages.L3.FacilitySs;

            if (specificMessage != null)
            {
                FormatMessage(specificMessage, formatData, context);
                handled = true;
            }

            return handled;
        }
    }
}
