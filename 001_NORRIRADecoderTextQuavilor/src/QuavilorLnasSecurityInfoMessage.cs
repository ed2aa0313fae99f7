namespace NORRIRA.Decoder.Text.Quavilor
{
    using System.Reflection;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Quavilor;
    using NORRIRA.Decoder.Text.Internal;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Text.Quavilor;
    using NORRIRA.IdentityRepository;
    using NORRIRA.IdentityRepository.Identities;
    using DataModel = NORRIRA.DataModel;

    /// <summary>
    /// Decodes Quavilor LTE NAS Security Info messages.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [NORRIRA.Decoder.Framework.Text.MessageAttribute(MessageIdentity.LteNasSecurityInfo)]
    [System.ComponentModel.DisplayName("LTE NAS Security Info Message")]
    public static class QuavilorLnasSecurityInfoMessage
    {

        #region Private Methods

        /// <summary>
        /// Format the contents of the message for the simple output.
        /// </summary>
        /// <param name="context">
        /// Context in which the format is performed.
        /// </param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Quavilor.QuavilorLnasSecurityInfoMessage message, NORRIRA.Decoder.Framework.Text.FormatData formatData,
                          NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("FormatUcs",
                                              Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.BeginIE(IeTimestamp.GetName(message.Timestamp),
                                   IeTimestamp.GetValueText(message.Timestamp));
                IeTimestamp.FormatIE(message.Timestamp, formatData, context);
                formatData.EndIE();

                string statusInfoString = string.Empty;
                statusInfoString = string.Format("0x{0:X2}", message.StatusInfo);
                formatData.AddField("Status Info", statusInfoString);

                formatData.AddField("NAS KSI", message.NasKsi);

                string cipherKeyString = string.Empty;
                if (message.CipheringKey != null)
                {
                    formatData.BeginArray("Ciphering Key", string.Empty);
                    foreach (byte cipherKeyByte in message.CipheringKey)
                    {
                        cipherKeyString = string.Format("0x{0:X2}", cipherKeyByte);
                        formatData.BeginArrayItem(cipherKeyString);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }

                string integrityKeyString = string.Empty;
                if (message.IntegrityKey != null)
                {
                    formatData.BeginArray("Integrity Key", string.Empty);
                    foreach (byte integrityKeyByte in message.IntegrityKey)
                    {
                        integrityKeyString = string.Format("0x{0:X2}", integrityKeyByte);
                        formatData.BeginArrayItem(integrityKeyString);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }

                string integritySecurityAlgorithmString = string.Empty;
                integritySecurityAlgorithmString = string.Format("0x{0:X2}", message.IntegritySecurityAlgorithm);
                formatData.AddField("Integrity Security Algorithm", integritySecurityAlgorithmString);

                string cipheringSecurityAlgorithmString = string.Empty;
                cipheringSecurityAlgorithmString = string.Format("0x{0:X2}", message.CipheringSecurityAlgorithm);
                formatData.AddField("Ciphering Security Algorithm", cipheringSecurityAlgorithmString);
            }
        }

        #endregion Private Methods


        #region Public Methods

        /// <summary>
        /// Format the contents of the message for the simple output.
        /// </summary>
        /// <param name="message">
        /// Message to format.
        /// </param>
        /// <param name="formatData">
        /// The FormatData to output to.
        /// </param>
        /// <param name="context">
        /// Context in which the format is performed.
        /// </param>
        /// <returns>True if message identity matches</returns>
        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool matchedIdentity = false;

            var typedMessage = message as NORRIRA.Decoder.Messages.Quavilor.QuavilorLnasSecurityInfoMessage;

            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                matchedIdentity = true;
            }

            return matchedIdentity;
        }

        #endregion Public Methods
    }
}
