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
    /// RequestMBMSContextActivation
    /// </summary>
    /// <seealso cref="NORRIRA.Decoder.Messages.L3.RequestMbmsContextActivation"/>
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [Message(MessageIdentity.SM_RequestMBMSContextActivation)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Request MBMS Context Activation")]
    public static class RequestMbmsContextActivation
    {

        private static void FormatMessage(NORRIRA.Decoder.Messages.L3.RequestMbmsContextActivation message, FormatData formatData, TextDecoderContext context)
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

				formatData.BeginIE("Linked NSAPI", IeNsapi.GetValueText(message.linkedNsapi));
				IeNsapi.FormatIE(message.linkedNsapi, formatData, context);
				formatData.EndIE();

				formatData.BeginIE("Offered Multicast Address", IePacketDataProtocolAddress.GetValueText(message.offeredMultiCastAddress));
				IePacketDataProtocolAddress.FormatIE(message.offeredMultiCastAddress, formatData, context);
				formatData.EndIE();

				formatData.BeginIE(IeAccessPointName.GetName(message.accessPointName), IeAccessPointName.GetValueText(message.accessPointName));
				IeAccessPointName.FormatIE(message.accessPointName, formatData, context);
				formatData.EndIE();

				if (message.OptionalmbmsProtocolConfigurationOptions != null)
				{
					formatData.BeginIE(IeMbmsProtocolConfigurationOptions.GetName(message.OptionalmbmsProtocolConfigurationOptions), IeMbmsProtocolConfigurationOptions.GetValueText(message.OptionalmbmsProtocolConfigurationOptions));
					IeMbmsProtocolConfigurationOptions.FormatIE(message.OptionalmbmsProtocolConfigurationOptions, formatData, context);
					formatData.EndIE();
				}

            }

        }


        /// <summary>
        /// Returns formated output for <c>RequestMbmsContextActivation</c> message
        /// </summary>
        /// <param name="message"><c>RequestMbmsContextActivation</c> message to be formated.</param>
        /// <param name="formatData">Output Format data.</param>
        /// <param name="context">Output Format.</param>
        /// <returns><c>true</c> if the message was formated; otherwise <c>false</c>.</returns>
        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool bReturn = false;
            NORRIRA.Decoder.Messages.L3.RequestMbmsContextActivation localMessage = message as NORRIRA.Decoder.Messages.L3.RequestMbmsContextActivation;
            if (localMessage != null)
            {
                FormatMessage(localMessage, formatData, context);
                bReturn = true;
            }
            return bReturn;
        }
    }
}
