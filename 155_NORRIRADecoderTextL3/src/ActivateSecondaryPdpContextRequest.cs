#region Using Directives

using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Reflection;
using System.Text;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

#endregion

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// ActivateSecondaryPDPContextRequest
    /// </summary>
    /// <seealso cref="NORRIRA.Decoder.Messages.L3.ActivateSecondaryPdpContextRequest"/>
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [Message(MessageIdentity.SM_ActivateSecondaryPDPContextRequest)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Activate Secondary PDP Context Request")]
    public static class ActivateSecondaryPdpContextRequest
    {

        private static void FormatMessage(NORRIRA.Decoder.Messages.L3.ActivateSecondaryPdpContextRequest message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo methodToFind = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.SmMessage", Assembly.GetExecutingAssembly());

                if (methodToFind != null)
                {
                    methodToFind.Invoke(null, new object[] {
						  (NORRIRA.Decoder.Messages.L3.SmMessage)message,
						  formatData,
						  context});
                }

                formatData.BeginIE("Requested NSAPI", IeNsapi.GetValueText(message.RequestedNSAPI));
                IeNsapi.FormatIE(message.RequestedNSAPI, formatData, context);
                formatData.EndIE();

                formatData.BeginIE("Requested LLC SAPI", IeLlc_Sapi.GetValueText(message.RequestedLLC_SAPI));
                IeLlc_Sapi.FormatIE(message.RequestedLLC_SAPI, formatData, context);
                formatData.EndIE();

                formatData.BeginIE("Requested QoS", IeQualityOfService.GetValueText(message.RequestedQoS));
                IeQualityOfService.FormatIE(message.RequestedQoS, formatData, context);
                formatData.EndIE();

                formatData.BeginIE(IeLinkedTi.GetName(message.LinkedTi), IeLinkedTi.GetValueText(message.LinkedTi));
                IeLinkedTi.FormatIE(message.LinkedTi, formatData, context);
                formatData.EndIE();

                if (message.OptionalTFT != null)
                {
                    formatData.BeginIE("TFT", IeTrafficFlowTemplate.GetValueText(message.OptionalTFT));
                    IeTrafficFlowTemplate.FormatIE(message.OptionalTFT, formatData, context);
                    formatData.EndIE();
                }

                if (message.OptionalProtocolConfigurationOptions != null)
                {
                    formatData.BeginIE(IeProtocolConfigurationOptions.GetName(message.OptionalProtocolConfigurationOptions), IeProtocolConfigurationOptions.GetValueText(message.OptionalProtocolConfigurationOptions));
                    IeProtocolConfigurationOptions.FormatIE(message.OptionalProtocolConfigurationOptions, formatData, context);
                    formatData.EndIE();
                }

                if (message.OptionalDeviceProperties != null)
                {
                    formatData.BeginIE(IeDeviceProperties.GetName(message.OptionalDeviceProperties), IeDeviceProperties.GetValueText(message.OptionalDeviceProperties));
                    IeDeviceProperties.FormatIE(message.OptionalDeviceProperties, formatData, context);
                    formatData.EndIE();
                }

            }

        }


        /// <summary>
        /// Returns formated output for <c>ActivateSecondaryPDPContextRequest</c> message
        /// </summary>
        /// <param name="message"><c>ActivateSecondaryPDPContextRequest</c> message to be formated.</param>
        /// <param name="formatData">Output Format data.</param>
        /// <param name="context">Output Format.</param>
        /// <returns><c>true</c> if the message was formated; otherwise <c>false</c>.</returns>
        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool bReturn = false;
            NORRIRA.Decoder.Messages.L3.ActivateSecondaryPdpContextRequest localMessage = message as NORRIRA.Decoder.Messages.L3.ActivateSecondaryPdpContextRequest;
            if (localMessage != null)
            {
                FormatMessage(localMessage, formatData, context);
                bReturn = true;
            }
            return bReturn;
        }
    }
}
