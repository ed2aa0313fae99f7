namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Formatter class for PriorityUplinkAccess message.
    /// </summary>
    [NORRIRA.Decoder.Framework.Text.Message(MessageIdentity.L3Tx_Priority_Uplink_Access)]
    [Obfuscation(Exclude = true, Feature = "renaming")]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), DisplayName("Priority Uplink Access")]
    public static class PriorityUplinkAccess
    {
        #region Private Methods

        /// <summary>
        /// Format the message.
        /// </summary>
        /// <param name="message">The message to format.</param>
        /// <param name="formatData">The GUI Text based container for formatted Messages.</param>
        /// <param name="context">A TextDecoderContext</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.L3.PriorityUplinkAccess message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo rrMessageFormatMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.RrMessage", Assembly.GetExecutingAssembly());
                if (rrMessageFormatMethod != null)
                {
                    rrMessageFormatMethod.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.BeginIE(IeRandomReferenceAndEstablishmentCause.GetName(message.RandomReferenceAndEstablishmentCause), IeRandomReferenceAndEstablishmentCause.GetValueText(message.RandomReferenceAndEstablishmentCause));
                IeRandomReferenceAndEstablishmentCause.FormatIE(message.RandomReferenceAndEstablishmentCause, formatData, context);
                formatData.EndIE();

                formatData.BeginIE(IeToken.GetName(message.Token), IeToken.GetValueText(message.Token));
                IeToken.FormatIE(message.Token, formatData, context);
                formatData.EndIE();

                formatData.BeginIE("Reduced Group Call Reference", IeReducedGroupOrBroadcastCallReference.GetValueText(message.ReducedGroupCallReference));
                IeReducedGroupOrBroadcastCallReference.FormatIE(message.ReducedGroupCallReference, formatData, context);
                formatData.EndIE();

                formatData.BeginIE(IeMobileIdentity.GetName(message.MobileIdentity), IeMobileIdentity.GetValueText(message.MobileIdentity));
                IeMobileIdentity.FormatIE(message.MobileIdentity, formatData, context);
                formatData.EndIE();
            }
        }

        #endregion

        #region Public/Internal Methods and Operators

        /// <summary>
        /// Format the message.
        /// </summary>
        /// <param name="message">The message to format.</param>
        /// <param name="formatData">The formatted data to add the formatted message to.</param>
        /// <param name="context">The current TextDecoderContext.</param>
        /// <returns>True if message was formatted, else false.</returns>
        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;
            var typedMessage = message as NORRIRA.Decoder.Messages.L3.PriorityUplinkAccess;
            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                result = true;
            }

            return result;
        }
        #endregion
    }
}
