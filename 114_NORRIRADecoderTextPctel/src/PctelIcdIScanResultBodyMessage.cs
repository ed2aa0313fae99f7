namespace NORRIRA.Decoder.Text.Pctel
{
    using System.CodeDom;
    using System.CodeDom.Compiler;
    using System.Reflection;
    using System.ComponentModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.Pctel;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Text.Pctel;
    using NORRIRA.Decoder.Text.Pctel.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Text.SharedUtility.Tables;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [DisplayName("I Scan Result Body")]
    [Message(MessageIdentity.Pctel_Icd_IScanResultBody)]
    public static class PctelIcdIScanResultBodyMessage
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Pctel.PctelIcdIScanResultBodyMessage message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage() == false)
            {
                return;
            }
        
            MethodInfo PctelAsn1DerGeneratedFormatMessageMethod = TextUtility.GetFormatMessageMethod(@"NORRIRA.Decoder.Text.Pctel.PctelAsn1DerDataResponseMessage", Assembly.GetExecutingAssembly());
            if (PctelAsn1DerGeneratedFormatMessageMethod != null)
            {
                PctelAsn1DerGeneratedFormatMessageMethod.Invoke(null, new object[] { message, formatData, context });
            }
            
            formatData.BeginIE(IeDataResponsInfo.GetName(message.Data), IeDataResponsInfo.GetValueText(message.Data));
            IeDataResponsInfo.FormatIE(message.Data, formatData, context);
            formatData.EndIE();
        }

        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formatted = false;
            NORRIRA.Decoder.Messages.Pctel.PctelIcdIScanResultBodyMessage specificMessage = message as NORRIRA.Decoder.Messages.Pctel.PctelIcdIScanResultBodyMessage;
            if (specificMessage != null)
            {
                FormatMessage(specificMessage, formatData, context);
                formatted = true;
            }
            return formatted;
        }
    }
}
