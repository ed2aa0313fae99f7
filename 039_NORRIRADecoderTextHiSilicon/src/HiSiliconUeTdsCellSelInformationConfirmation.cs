using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.HiSilicon
{
    /// <summary>
    /// Format <see cref="HiSiliconUeTdsCellSelInformationConfirmation"/> message.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.HiSiliconUeTdsCellSelInformationConfirmation)]
    [DisplayName("UE TDS Cell Selection Information Confirmation")]
    public static class HiSiliconUeTdsCellSelInformationConfirmation
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconUeTdsCellSelInformationConfirmation message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());

                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }

                IeTdsCellSelInformation.FormatIE(message.TdsCellSelInformation, formatData, context);
            }
        }

        /// <summary>
        /// Format the <see cref="HiSiliconUeTdsCellSelInformationConfirmation"/> message content from decoded message object.
        /// </summary>
        /// <param name="message">The decoded message object.</param>
        /// <param name="formatData">Format specification, which specifies how the decoded message should be formatted.</param>
        /// <param name="context">Contextual information for performing text decoding.</param>
        /// <returns>True when <paramref name="message"/> is successfully formated to <paramref name="formatData"/>, otherwise, this operation failed.</returns>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool retVal = false;
            NORRIRA.Decoder.Messages.HiSilicon.HiSiliconUeTdsCellSelInformationConfirmation m = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconUeTdsCellSelInformationConfirmation;

            if (m != null)
            {
                FormatMessage(m, formatData, context);
                retVal = true;
            }

            return retVal;
        }
    }
}
