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
    /// ActivatePDPContextAccept
    /// </summary>
    /// <seealso cref="NORRIRA.Decoder.Messages.L3.ActivatePdpContextAccept"/>
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [Message(MessageIdentity.SM_ActivatePDPContextAccept)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Activate PDP Context Accept")]
    public static class ActivatePdpContextAccept
    {

        private static void FormatMessage(NORRIRA.Decoder.Messages.L3.ActivatePdpContextAccept message, FormatData formatData, TextDecoderContext context)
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

				formatData.BeginIE("Negotiated LLC SAPI", IeLlc_Sapi.GetValueText(message.NegotiatedLLC_SAPI));
				IeLlc_Sapi.FormatIE(message.NegotiatedLLC_SAPI, formatData, context);
				formatData.EndIE();

				formatData.BeginIE("Negotiated QoS", IeQualityOfService.GetValueText(message.NegotiatedQoS));
				IeQualityOfService.FormatIE(message.NegotiatedQoS, formatData, context);
				formatData.EndIE();

				formatData.BeginIE(IeSpareHalfOctet.GetName(message.Spare), IeSpareHalfOctet.GetValueText(message.Spare));
				IeSpareHalfOctet.FormatIE(message.Spare, formatData, context);
				formatData.EndIE();

				formatData.BeginIE(IeRadioPriority.GetName(message.RadioPriority), IeRadioPriority.GetValueText(message.RadioPriority));
				IeRadioPriority.FormatIE(message.RadioPriority, formatData, context);
				formatData.EndIE();

				if (message.OptionalPdpAddress != null)
				{
					formatData.BeginIE(IePacketDataProtocolAddress.GetName(message.OptionalPdpAddress), IePacketDataProtocolAddress.GetValueText(message.OptionalPdpAddress));
					IePacketDataProtocolAddress.FormatIE(message.OptionalPdpAddress, formatData, context);
					formatData.EndIE();
				}

				if (message.OptionalProtocolConfigurationOptions != null)
				{
					formatData.BeginIE(IeProtocolConfigurationOptions.GetName(message.OptionalProtocolConfigurationOptions), IeProtocolConfigurationOptions.GetValueText(message.OptionalProtocolConfigurationOptions));
					IeProtocolConfigurationOptions.FormatIE(message.OptionalProtocolConfigurationOptions, formatData, context);
					formatData.EndIE();
				}

				if (message.OptionalPacketFlowIdentifier != null)
				{
					formatData.BeginIE(IePacketFlowIdentifier.GetName(message.OptionalPacketFlowIdentifier), IePacketFlowIdentifier.GetValueText(message.OptionalPacketFlowIdentifier));
					IePacketFlowIdentifier.FormatIE(message.OptionalPacketFlowIdentifier, formatData, context);
					formatData.EndIE();
				}

				if (message.OptionalSmCause != null)
				{
					formatData.BeginIE(IeSmCause2.GetName(message.OptionalSmCause), IeSmCause2.GetValueText(message.OptionalSmCause));
					IeSmCause2.FormatIE(message.OptionalSmCause, formatData, context);
					formatData.EndIE();
				}

				if (message.OptionalConnectivityType != null)
				{
					formatData.BeginIE(IeConnectivityType.GetName(message.OptionalConnectivityType), IeConnectivityType.GetValueText(message.OptionalConnectivityType));
					IeConnectivityType.FormatIE(message.OptionalConnectivityType, formatData, context);
					formatData.EndIE();
				}

            }

        }


        /// <summary>
        /// Returns formated output for <c>ActivatePDPContextAccept</c> message
        /// </summary>
        /// <param name="message"><c>ActivatePDPContextAccept</c> message to be formated.</param>
        /// <param name="formatData">Output Format data.</param>
        /// <param name="context">Output Format.</param>
        /// <returns><c>true</c> if the message was formated; otherwise <c>false</c>.</returns>
        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool bReturn = false;
            NORRIRA.Decoder.Messages.L3.ActivatePdpContextAccept localMessage = message as NORRIRA.Decoder.Messages.L3.ActivatePdpContextAccept;
            if (localMessage != null)
            {
                FormatMessage(localMessage, formatData, context);
                bReturn = true;
            }
            return bReturn;
        }
    }
}
