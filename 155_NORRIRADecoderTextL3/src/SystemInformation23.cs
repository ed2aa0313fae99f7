namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), DisplayName("System Information Type 23"), MessageAttribute(MessageIdentity.LteRrSystemInformationType23), Obfuscation(Feature = "renaming", Exclude = true)]
    public static class SystemInformation23
    {
        private static void FormatMessage(global::NORRIRA.Decoder.Messages.L3.SystemInformation23 message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.RrMessage", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.BeginIE(IeSystemInformation23_RestOctets.GetName(message.RestOctets), IeSystemInformation23_RestOctets.GetValueText(message.RestOctets));
                IeSystemInformation23_RestOctets.FormatIE(message.RestOctets, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetAdditionalInfoText(this global::NORRIRA.Decoder.Messages.L3.SystemInformation23 message)
        {
            if (message.TryDecodeMessage())
            {
                string str = string.Empty;
                if (message.Context.GetInformationElementUInt32(DecoderContextInformationUInt32.MessageChannelNumber, 0u) != 0)
                {
                    str = string.Format("ARFCN {0}", message.Context.GetInformationElementUInt32(DecoderContextInformationUInt32.MessageChannelNumber, 0u));
                }
                return str;
            }
            return string.Empty;
        }

        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool flag = false;
            global::NORRIRA.Decoder.Messages.L3.SystemInformation23 message2 = message as global::NORRIRA.Decoder.Messages.L3.SystemInformation23;
            if (message2 != null)
            {
                FormatMessage(message2, formatData, context);
                flag = true;
            }
            return flag;
        }

        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static string GetAdditionalInfoText(Message message)
        {
            string str = string.Empty;
            global::NORRIRA.Decoder.Messages.L3.SystemInformation23 message2 = message as global::NORRIRA.Decoder.Messages.L3.SystemInformation23;
            if (message2 != null)
            {
                str = GetAdditionalInfoText(message2);
            }
            return str;
        }

        public static NORRIRA.Decoder.Framework.Text.GetAdditionalInfoTextHandler CreateGetAdditionalInfoTextHandler()
        {
            return new NORRIRA.Decoder.Framework.Text.GetAdditionalInfoTextHandler(SystemInformation23.GetAdditionalInfoText);
        }
    }
}
