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
    /// ActivateMBMSContextRequest
    /// </summary>
    /// <seealso cref="NORRIRA.Decoder.Messages.L3.ActivateMbmsContextRequest"/>
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [Message(MessageIdentity.SM_ActivateMBMSContextRequest)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Activate MBMS Context Request")]
    public static class ActivateMbmsContextRequest
    {

        private static void FormatMessage(NORRIRA.Decoder.Messages.L3.ActivateMbmsContextRequest message, FormatData formatData, TextDecoderContext context)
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

				formatData.BeginIE("Requested MBMS NSAPI", IeEnhancedNsapi.GetValueText(message.RequestedMbmsNsapi));
				IeEnhancedNsapi.FormatIE(message.RequestedMbmsNsapi, formatData, context);
				formatData.EndIE();

				formatData.BeginIE("Requested LLC SAPI", IeLlc_Sapi.GetValueText(message.RequestedLlc_Sapi));
				IeLlc_Sapi.FormatIE(message.RequestedLlc_Sapi, formatData, context);
				formatData.EndIE();

				formatData.BeginIE("Supported MBMS Bearer Capabilities", IeMbmsBearerCapabilities.GetValueText(message.SupportedMbmsBearerCapabilities));
				IeMbmsBearerCapabilities.FormatIE(message.SupportedMbmsBearerCapabilities, formatData, context);
				formatData.EndIE();

				formatData.BeginIE("Requested Multicast Address", IePacketDataProtocolAddress.GetValueText(message.RequestedMulticastAddress));
				IePacketDataProtocolAddress.FormatIE(message.RequestedMulticastAddress, formatData, context);
				formatData.EndIE();

				formatData.BeginIE(IeAccessPointName.GetName(message.AccessPointName), IeAccessPointName.GetValueText(message.AccessPointName));
				IeAccessPointName.FormatIE(message.AccessPointName, formatData, context);
				formatData.EndIE();

				if (message.OptionalMbmsProtocolConfigurationOptions != null)
				{
					formatData.BeginIE(IeMbmsProtocolConfigurationOptions.GetName(message.OptionalMbmsProtocolConfigurationOptions), IeMbmsProtocolConfigurationOptions.GetValueText(message.OptionalMbmsProtocolConfigurationOptions));
					IeMbmsProtocolConfigurationOptions.FormatIE(message.OptionalMbmsProtocolConfigurationOptions, formatData, context);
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
        /// Returns formated output for <c>ActivateMbmsContextRequest</c> message
        /// </summary>
        /// <param name="message"><c>ActivateMbmsContextRequest</c> message to be formated.</param>
        /// <param name="formatData">Output Format data.</param>
        /// <param name="context">Output Format.</param>
        /// <returns><c>true</c> if the message was formated; otherwise <c>false</c>.</returns>
        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool bReturn = false;
            NORRIRA.Decoder.Messages.L3.ActivateMbmsContextRequest localMessage = message as NORRIRA.Decoder.Messages.L3.ActivateMbmsContextRequest;
            if (localMessage != null)
            {
                FormatMessage(localMessage, formatData, context);
                bReturn = true;
            }
            return bReturn;
        }
    }
}
