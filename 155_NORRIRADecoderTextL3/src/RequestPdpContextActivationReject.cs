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
    /// RequestPDPContextActivationReject
    /// </summary>
    /// <seealso cref="NORRIRA.Decoder.Messages.L3.RequestPdpContextActivationReject"/>
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [Message(MessageIdentity.SM_RequestPDPContextActivationReject)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Request PDP Context Activation Reject")]
    public static class RequestPdpContextActivationReject
    {

        private static void FormatMessage(NORRIRA.Decoder.Messages.L3.RequestPdpContextActivationReject message, FormatData formatData, TextDecoderContext context)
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

				formatData.BeginIE(IeSmCause.GetName(message.smCause), IeSmCause.GetValueText(message.smCause));
				IeSmCause.FormatIE(message.smCause, formatData, context);
				formatData.EndIE();

				if (message.OptionalprotocolConfigOpt != null)
				{
					formatData.BeginIE(IeProtocolConfigurationOptions.GetName(message.OptionalprotocolConfigOpt), IeProtocolConfigurationOptions.GetValueText(message.OptionalprotocolConfigOpt));
					IeProtocolConfigurationOptions.FormatIE(message.OptionalprotocolConfigOpt, formatData, context);
					formatData.EndIE();
				}

            }

        }


        /// <summary>
        /// Returns formated output for <c>RequestPDPContextActivationReject</c> message
        /// </summary>
        /// <param name="message"><c>RequestPDPContextActivationReject</c> message to be formated.</param>
        /// <param name="formatData">Output Format data.</param>
        /// <param name="context">Output Format.</param>
        /// <returns><c>true</c> if the message was formated; otherwise <c>false</c>.</returns>
        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool bReturn = false;
            NORRIRA.Decoder.Messages.L3.RequestPdpContextActivationReject localMessage = message as NORRIRA.Decoder.Messages.L3.RequestPdpContextActivationReject;
            if (localMessage != null)
            {
                FormatMessage(localMessage, formatData, context);
                bReturn = true;
            }
            return bReturn;
        }
    }
}
