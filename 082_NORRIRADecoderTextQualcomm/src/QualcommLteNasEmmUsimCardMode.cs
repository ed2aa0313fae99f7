namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using DataModel;
    using Decoder.Framework.Text;
    using Messages.Qualcomm;
    using System.Reflection;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.IdentityRepository;


    /// <summary>
    /// Text decoder class for message LteNasEmmUsimCardMode.
    /// </summary>
    [Message((MessageIdentity)0xA9EF), DisplayName("NAS EMM USIM Card Mode"), GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommLteNasEmmUsimCardMode
    {
        #region FormatMessage declarations

        /// <summary>
        /// Format the message, dispatching to the correct "FormatMessage" function for the message version
        /// </summary>
        /// <param name="message">The message to format.</param>
        /// <param name="formatData">The format data to use.</param>
        /// <param name="context">The text decoder context.</param>
        static void FormatMessage(Messages.Qualcomm.QualcommLteNasEmmUsimCardMode message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.AddField("Version", message.Version);
                if (message.OptionalVersion1 != null)
                {
                    formatData.AddField("CardMode", message.OptionalVersion1.CardMode);
                    formatData.AddField("LteServiceSupported", message.OptionalVersion1.LteServiceSupported);

                    formatData.BeginIE("IMSI", IeHexString_8bit.GetValueText(message.OptionalVersion1.Imsi));
                    IeHexString_8bit.FormatIE(message.OptionalVersion1.Imsi, formatData, context);
                    formatData.EndIE();

                    formatData.BeginIE("EpsLoci", IeHexString_8bit.GetValueText(message.OptionalVersion1.EpsLoci));
                    IeHexString_8bit.FormatIE(message.OptionalVersion1.EpsLoci, formatData, context);
                    formatData.EndIE();
                }
            }
        }

        #endregion

        /// <summary>
        /// Formats a <see cref="Message"/>.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">The format data to use.</param>
        /// <param name="context">The text decoder context.</param>
        /// <returns><see cref="bool"/> indicating if it was a message or not.</returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;
            var decodedMessage = message as Messages.Qualcomm.QualcommLteNasEmmUsimCardMode;
            if (decodedMessage != null)
            {
                FormatMessage(decodedMessage, formatData, context);
                result = true;
            }

            return result;
        }
    }
}
