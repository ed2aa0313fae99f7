namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Framework.Text;
    using System.Reflection;
    using System;
    using System.Text;
    using System.ComponentModel;
    using System.CodeDom.Compiler;

    #region Text Formatters


    #region EpsLppRequestAssistanceData
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.EpsLppRequestAssistanceData)]
    [DisplayName("Request Assistance Data")]
    public static class EpsLppRequestAssistanceData
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.L3EpsLpp.EpsLppRequestAssistanceData message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessage = TextUtility.GetFormatMessageMethod("", System.Reflection.Assembly.GetExecutingAssembly ());

                if (formatMessage != null)
                {
                    formatMessage.Invoke(null, new Object[] { message, formatData, context });
                }

                String transactionIdentifierChoiceText = String.Empty;
                switch (message._choice_2)
                {
                    case 0:
                        transactionIdentifierChoiceText = "TransactionID";
                        break;
                    case 1:
                        transactionIdentifierChoiceText = "Endc_only";
                        break;
                    default:
                        transactionIdentifierChoiceText = "Unknown";
                        break;
                }
                formatData.AddField("TransactionIdentifier", transactionIdentifierChoiceText);

                if (message.Optionalc1 != null)
                {
                    String optionalc1ChoiceText = String.Empty;
                    switch (message.Optionalc1._choice_4)
                    {
                        case 0:
                            optionalc1ChoiceText = "OptionalrequestAssistanceData-r9";
                            break;
                        case 1:
                            optionalc1ChoiceText = "OptionallateNonCriticalExtension";
                            break;
                        case 2:
                            optionalc1ChoiceText = "OptionalnonCriticalExtension";
                            break;
                        case 3:
                            optionalc1ChoiceText = "Optionalspare";
                            break;
                        default:
                            optionalc1ChoiceText = "Unknown";
                            break;
                    }
                    formatData.AddField("Optionalc1.Choice", optionalc1ChoiceText);

                    if (message.Optionalc1.OptionalrequestAssistanceData_r9 != null)
                    {
                        formatData.BeginIE("OptionalrequestAssistanceData-r9", IeRequestAssistanceData_r9_IEs.GetValueText(message.Optionalc1.OptionalrequestAssistanceData_r9));
                        IeRequestAssistanceData_r9_IEs.FormatIE(message.Optionalc1.OptionalrequestAssistanceData_r9, formatData, context);
                        formatData.EndIE();
                    }

                    Object Optionalspare3temp = message.Optionalc1.Optionalspare3;

                    Object Optionalspare2temp = message.Optionalc1.Optionalspare2;

                    Object Optionalspare1temp = message.Optionalc1.Optionalspare1;

                }

                Object OptionalcriticalExtensionsFuturetemp = message.OptionalcriticalExtensionsFuture;

            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formatted = false;
            NORRIRA.Decoder.Messages.L3EpsLpp.EpsLppRequestAssistanceData m = message as NORRIRA.Decoder.Messages.L3EpsLpp.EpsLppRequestAssistanceData;

            if(m != null)
            {
                FormatMessage(m, formatData, context);
                formatted = true;
            }
            return formatted;
        }
    }
    #endregion



    #endregion
}
