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
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

    [Obfuscation(Exclude = true, Feature = "renaming")]
    [MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.TEMSMESSAGEID_SYSTEMINFORMATION13_DOWNLINK)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("System Information Type 13")]
    public static class SystemInformation13
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.L3.SystemInformation13 message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo fmMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.ChannelDependentRrMessage", System.Reflection.Assembly.GetExecutingAssembly());
                if (fmMethod != null)
                {
                    fmMethod.Invoke(null, new object[] { message, formatData, context });
                }
                // IE RestOctets
                formatData.BeginIE(IeSystemInformation13_RestOctets.GetName(message.RestOctets), IeSystemInformation13_RestOctets.GetValueText(message.RestOctets));
                IeSystemInformation13_RestOctets.FormatIE(message.RestOctets, formatData, context);
                formatData.EndIE();
            }
        }
        
        public static string GetAdditionalInfoText(this NORRIRA.Decoder.Messages.L3.SystemInformation13 message)
        {
            if (message.TryDecodeMessage())
            {
                string infoText = string.Empty;
                if (message.Context.GetInformationElementUInt32(DecoderContextInformationUInt32.MessageChannelNumber, 0) != 0)
                {
                    infoText = string.Format("ARFCN {0}", message.Context.GetInformationElementUInt32(DecoderContextInformationUInt32.MessageChannelNumber, 0));
                }
                return infoText;
            }
            return string.Empty;
        
        }
        
        [Obfuscation(Exclude = true, Feature = "renaming")]
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formated = false;
            if (message is NORRIRA.Decoder.Messages.L3.SystemInformation13)
            {
                FormatMessage((NORRIRA.Decoder.Messages.L3.SystemInformation13)message, formatData, context);
                formated = true;
            }
            return formated;
        }
        [Obfuscation(Exclude = true, Feature = "renaming")]
        public static string GetAdditionalInfoText(Message message)
        {
            string infoText = string.Empty;
            if (message is NORRIRA.Decoder.Messages.L3.SystemInformation13)
            {
                infoText = ((NORRIRA.Decoder.Messages.L3.SystemInformation13)message).GetAdditionalInfoText();
            }
            return infoText;
        }
        public static GetAdditionalInfoTextHandler CreateGetAdditionalInfoTextHandler()
        {
            return new GetAdditionalInfoTextHandler(GetAdditionalInfoText);
        }
    }
}
