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
    /// ModifyPDPContextAccept
    /// </summary>
    /// <seealso cref="NORRIRA.Decoder.Messages.L3.ModifyPdpContextAccept"/>
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [Message(MessageIdentity.SM_ModifyPDPContextAccept)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Modify PDP Context Accept")]
    public static class ModifyPdpContextAccept
    {

        private static void FormatMessage(NORRIRA.Decoder.Messages.L3.ModifyPdpContextAccept message, FormatData formatData, TextDecoderContext context)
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

				if (message.OptionalNW_TO_MS != null)
				{
                    if (message.OptionalNW_TO_MS.OptionalNegotiatedQoS != null)
                    {
                        formatData.BeginIE("Negotiated QoS", IeQualityOfService.GetValueText(message.OptionalNW_TO_MS.OptionalNegotiatedQoS));
                        IeQualityOfService.FormatIE(message.OptionalNW_TO_MS.OptionalNegotiatedQoS, formatData, context);
                        formatData.EndIE();
                    }

                    if (message.OptionalNW_TO_MS.OptionalNegotiatedLlc_Sapi != null)
                    {
                        formatData.BeginIE("Negotiated LLC SAPI", IeLlc_Sapi.GetValueText(message.OptionalNW_TO_MS.OptionalNegotiatedLlc_Sapi));
                        IeLlc_Sapi.FormatIE(message.OptionalNW_TO_MS.OptionalNegotiatedLlc_Sapi, formatData, context);
                        formatData.EndIE();
                    }

                    if (message.OptionalNW_TO_MS.OptionalNewRadioPriority != null)
                    {
                        formatData.BeginIE("New Radio Priority", IeRadioPriority.GetValueText(message.OptionalNW_TO_MS.OptionalNewRadioPriority));
                        IeRadioPriority.FormatIE(message.OptionalNW_TO_MS.OptionalNewRadioPriority, formatData, context);
                        formatData.EndIE();
                    }

                    if (message.OptionalNW_TO_MS.OptionalPacketFlowIdentifier != null)
                    {
                        formatData.BeginIE(IePacketFlowIdentifier.GetName(message.OptionalNW_TO_MS.OptionalPacketFlowIdentifier), IePacketFlowIdentifier.GetValueText(message.OptionalNW_TO_MS.OptionalPacketFlowIdentifier));
                        IePacketFlowIdentifier.FormatIE(message.OptionalNW_TO_MS.OptionalPacketFlowIdentifier, formatData, context);
                        formatData.EndIE();
                    }

                    if (message.OptionalNW_TO_MS.OptionalProtocolConfigurationOptions != null)
                    {
                        formatData.BeginIE(IeProtocolConfigurationOptions.GetName(message.OptionalNW_TO_MS.OptionalProtocolConfigurationOptions), IeProtocolConfigurationOptions.GetValueText(message.OptionalNW_TO_MS.OptionalProtocolConfigurationOptions));
                        IeProtocolConfigurationOptions.FormatIE(message.OptionalNW_TO_MS.OptionalProtocolConfigurationOptions, formatData, context);
                        formatData.EndIE();
                    }
				}

                if (message.OptionalMS_TO_NW != null)
                {
					if (message.OptionalMS_TO_NW.OptionalProtocolConfigurationOptions != null)
					{
						formatData.BeginIE(IeProtocolConfigurationOptions.GetName(message.OptionalMS_TO_NW.OptionalProtocolConfigurationOptions), IeProtocolConfigurationOptions.GetValueText(message.OptionalMS_TO_NW.OptionalProtocolConfigurationOptions));
						IeProtocolConfigurationOptions.FormatIE(message.OptionalMS_TO_NW.OptionalProtocolConfigurationOptions, formatData, context);
						formatData.EndIE();
					}
				}

            }

        }


        /// <summary>
        /// Returns formated output for <c>ModifyPDPContextAccept</c> message
        /// </summary>
        /// <param name="message"><c>ModifyPDPContextAccept</c> message to be formated.</param>
        /// <param name="formatData">Output Format data.</param>
        /// <param name="context">Output Format.</param>
        /// <returns><c>true</c> if the message was formated; otherwise <c>false</c>.</returns>
        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool bReturn = false;
            NORRIRA.Decoder.Messages.L3.ModifyPdpContextAccept localMessage = message as NORRIRA.Decoder.Messages.L3.ModifyPdpContextAccept;
            if (localMessage != null)
            {
                FormatMessage(localMessage, formatData, context);
                bReturn = true;
            }
            return bReturn;
        }
    }
}
