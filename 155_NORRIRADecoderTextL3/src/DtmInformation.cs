namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    [Obfuscation(Feature = "renaming", Exclude = true)][GeneratedCode("EMPSL", "2.0 (C#.NET)"), MessageAttribute(MessageIdentity.LteRrDtmInformation), DisplayName("DTM Information")]
    public static class DtmInformation
    {
        private static void FormatMessage(global::NORRIRA.Decoder.Messages.L3.DtmInformation message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.RrMessage", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.BeginIE(IeRoutingAreaIdentification.GetName(message.routingAreaIdentification), IeRoutingAreaIdentification.GetValueText(message.routingAreaIdentification));
                IeRoutingAreaIdentification.FormatIE(message.routingAreaIdentification, formatData, context);
                formatData.EndIE();
                formatData.BeginIE(IeDtmInformationDetails.GetName(message.dtmInformationDetails), IeDtmInformationDetails.GetValueText(message.dtmInformationDetails));
                IeDtmInformationDetails.FormatIE(message.dtmInformationDetails, formatData, context);
                formatData.EndIE();
            }
        }

        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool flag = false;
            global::NORRIRA.Decoder.Messages.L3.DtmInformation message2 = message as global::NORRIRA.Decoder.Messages.L3.DtmInformation;
            if (message2 != null)
            {
                FormatMessage(message2, formatData, context);
                flag = true;
            }
            return flag;
        }
    }
}
