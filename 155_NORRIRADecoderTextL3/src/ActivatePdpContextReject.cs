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
    /// ActivatePDPContextReject
    /// </summary>
    /// <seealso cref="NORRIRA.Decoder.Messages.L3.ActivatePdpContextReject"/>
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [Message(MessageIdentity.SM_ActivatePDPContextReject)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Activate PDP Context Reject")]
    public static class ActivatePdpContextReject
    {

        private static void FormatMessage(NORRIRA.Decoder.Messages.L3.ActivatePdpContextReject message, FormatData formatData, TextDecoderContext context)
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

				if (message.OptionalProtocolConfigurationOptions != null)
				{
					formatData.BeginIE(IeProtocolConfigurationOptions.GetName(message.OptionalProtocolConfigurationOptions), IeProtocolConfigurationOptions.GetValueText(message.OptionalProtocolConfigurationOptions));
					IeProtocolConfigurationOptions.FormatIE(message.OptionalProtocolConfigurationOptions, formatData, context);
					formatData.EndIE();
				}

				if (message.OptionalT3396Value != null)
				{
					formatData.BeginIE("T3396 Value", IeGprsTimer3.GetValueText(message.OptionalT3396Value));
					IeGprsTimer3.FormatIE(message.OptionalT3396Value, formatData, context);
					formatData.EndIE();
				}

            }

        }


        /// <summary>
        /// Returns formated output for <c>ActivatePDPContextReject</c> message
        /// </summary>
        /// <param name="message"><c>ActivatePDPContextReject</c> message to be formated.</param>
        /// <param name="formatData">Output Format data.</param>
        /// <param name="context">Output Format.</param>
        /// <returns><c>true</c> if the message was formated; otherwise <c>false</c>.</returns>
        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool bReturn = false;
            NORRIRA.Decoder.Messages.L3.ActivatePdpContextReject localMessage = message as NORRIRA.Decoder.Messages.L3.ActivatePdpContextReject;
            if (localMessage != null)
            {
                FormatMessage(localMessage, formatData, context);
                bReturn = true;
            }
            return bReturn;
        }
    }
}
