using System.Text;
using System.Reflection;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3Eps;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Text.HiSilicon
{
    [Message(MessageIdentity.HiSiliconLteAutomaticFrequencyControlInformationCa)]
    [DisplayName("Automatic Frequency Control Information CA")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class HiSiliconLteAutomaticFrequencyControlInformationCa
    {
        #region Private Methods

        /// <summary>
        /// Formats a HiSiliconLteAutomaticFrequencyControlInformationCa.
        /// </summary>
        /// <param name="message">An instance of the decoded message.</param>
        /// <param name="formatData">Formatting data to be updated with formatted message information.</param>
        /// <param name="context">Context required for decoding messages.</param>
        private static void FormatMessage(
            Messages.HiSilicon.HiSiliconLteAutomaticFrequencyControlInformationCa message,
            FormatData formatData,
            TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMethod = TextUtility.GetFormatMessageMethod(SharedUtility.SharedUtility.FormatMessageMethodName, Assembly.GetExecutingAssembly());
                if (formatMethod != null)
                {
                    formatMethod.Invoke(null, new object[] { message, formatData, context });
                }

                IeAfcReportInformationCa.FormatIE(
                        message.AfcReportInformationCa,
                        formatData,
                        context);
            }
        } // End of method FormatMessage.

        #endregion

        #region Public Methods

        /// <summary>
        /// Formats a HiSiliconLteAutomaticFrequencyControlInformationCa.
        /// </summary>
        /// <param name="message">An instance of the decoded message.</param>
        /// <param name="formatData">Formatting data to be updated with formatted message information.</param>
        /// <param name="context">Context required for decoding messages.</param>
        /// <returns>true if message was successfully formatted</returns>
        public static bool FormatMessage(
            Message message,
            FormatData formatData,
            TextDecoderContext context)
        {
            bool messageWasFormatted = false;

            if (message is Messages.HiSilicon.HiSiliconLteAutomaticFrequencyControlInformationCa)
            {
                FormatMessage((Messages.HiSilicon.HiSiliconLteAutomaticFrequencyControlInformationCa)message, formatData, context);
                messageWasFormatted = true;
            }

            return messageWasFormatted;
        } // End of method FormatMessage.

        #endregion
    } // End of class HiSiliconLteAutomaticFrequencyControlInformationCa.
} // End of namespace NORRIRA.Decoder.Text.HiSilicon.
