using System.Text;
using System.ComponentModel;
using System.Reflection;

using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Nokia;
using NORRIRA.Decoder.Text.L3;
using IeUE_RadioAccessCapabilityInfo = NORRIRA.Decoder.Text.L3.IeUE_RadioAccessCapabilityInfo;
using IeInterRATHandoverInfo = NORRIRA.Decoder.Text.L3.IeInterRATHandoverInfo;
using IeHandoverToUTRANCommand = NORRIRA.Decoder.Text.L3.IeHandoverToUTRANCommand;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Text.Internal;
using NORRIRA.Decoder.Messages.L3;



namespace NORRIRA.Decoder.Text.Nokia
{
    /// <summary>
    /// Class that formats text for the Nokia Wcdma Rrc Report message.
    /// </summary>
    [Message(MessageIdentity.E_WCDMA_NOKIA_RRC_REPORT)]
    [DisplayName("WCDMA RRC Report")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class NokiaWcdmaRrcReport
    {
        #region Formatting Message

        static void FormatMessage(NORRIRA.Decoder.Messages.Nokia.NokiaWcdmaRrcReport message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(@"FormatMessage", Assembly.GetExecutingAssembly());

                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }

                if (null != message.OptionalhandoverToUtranCommand)
                {
                    formatData.BeginIE(@"HandoverToUtranCommand", IeHandoverToUTRANCommand.GetValueText(message.OptionalhandoverToUtranCommand));
                    IeHandoverToUTRANCommand.FormatIE(message.OptionalhandoverToUtranCommand, formatData, context);
                    formatData.EndIE();
                }

                if (null != message.OptionalracInfo)
                {
                    formatData.BeginIE(@"UE Radio Access Capability", IeUE_RadioAccessCapabilityInfo.GetValueText(message.OptionalracInfo));
                    IeUE_RadioAccessCapabilityInfo.FormatIE(message.OptionalracInfo, formatData, context);
                    formatData.EndIE();
                }

                if (null != message.OptionalhoInfo)
                {
                    formatData.BeginIE(@"InterRATHandoverInfo", IeInterRATHandoverInfo.GetValueText(message.OptionalhoInfo));
                    IeInterRATHandoverInfo.FormatIE(message.OptionalhoInfo, formatData, context);
                    formatData.EndIE();
                }

            }
        }

        public static string GetAdditionalInfoText(this NORRIRA.Decoder.Messages.Nokia.NokiaWcdmaRrcReport message)
        {
            if (message.TryDecodeMessage())
            {
                string additionalInfo = string.Empty;

                if (null != message.OptionalhandoverToUtranCommand)
                {
                    additionalInfo = "Handover to UTRAN command";
                }
                else if (null != message.OptionalracInfo)
                {
                    additionalInfo = "UE Radio Access Capability";
                }
                else if (null != message.OptionalhoInfo)
                {
                    additionalInfo = "Inter RAT Handover Info";
                }
                else
                {
                    additionalInfo = "Inter RAT Handover Info (Successful)";
                }

                return additionalInfo;

            }

            return string.Empty;
        }

        static public bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool retval = false;

            NORRIRA.Decoder.Messages.Nokia.NokiaWcdmaRrcReport typedMessage = (message as NORRIRA.Decoder.Messages.Nokia.NokiaWcdmaRrcReport);

            if (null != typedMessage)
            {
                FormatMessage(typedMessage, formatData, context);
                retval = true;
            }

            return retval;
        } // FormatMessage

        static public string GetAdditionalInfoText(Message message)
        {
            string additionalInfoText = string.Empty;

            NORRIRA.Decoder.Messages.Nokia.NokiaWcdmaRrcReport typedMessage = (message as NORRIRA.Decoder.Messages.Nokia.NokiaWcdmaRrcReport);

            if (null != typedMessage)
            {
                additionalInfoText = GetAdditionalInfoText(typedMessage);
            }

            return additionalInfoText;
        } // GetAdditionalInfoText

        static public GetAdditionalInfoTextHandler CreateGetAdditionalInfoTextHandler()
        {
            return new GetAdditionalInfoTextHandler(GetAdditionalInfoText);
        }

    }
    #endregion
}
