using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using msg = NORRIRA.Decoder.Text.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [Message(IdentityRepository.MessageIdentity.QUALCOMM_TDSCDMA_FW_E_AGCH_DECODING_RESULTS)]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("TD-SCDMA FW E-AGCH Decoding Results")]
    public static class QualcommTdscdmaFwEagchDecodingResults
    {
        /// <summary>
        /// Formats a QualcommTdscdmaFwEagchDecodingResults message.
        /// </summary>
        /// <param name="message">The message to be formatted.</param>
        /// <param name="formatData">The formatting information.</param>
        /// <param name="context">The context to decode in.</param>
        private static void FormatMessage(
            NORRIRA.Decoder.Messages.Qualcomm.QualcommTdscdmaFwEagchDecodingResults message,
            FormatData formatData,
            TextDecoderContext context)
        {
            if (!message.TryDecodeMessage())
                return;

            MethodInfo formatMethodInfo = TextUtility.GetFormatMessageMethod(@"Qualcomm", System.Reflection.Assembly.GetExecutingAssembly());
            if (formatMethodInfo != null)
            {
                formatMethodInfo.Invoke(null, new object[] { message, formatData, context });
            }
    
                formatData.AddField(@"Version", message.Version);

        }

        /// <summary>
        /// Tries to format a message as a QualcommTdscdmaFwEagchDecodingResults.
        /// </summary>
        /// <param name="message">The message to be formatted.</param>
        /// <param name="formatData">The formatting information.</param>
        /// <param name="context">The decoder context.</param>
        /// <returns>True if message was an instance of QualcommTdscdmaFwEagchDecodingResults and was formatted; false otherwise.</returns>
        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool retValue = false;

            if (message is NORRIRA.Decoder.Messages.Qualcomm.QualcommTdscdmaFwEagchDecodingResults messageAsType)
            {
                FormatMessage(messageAsType, formatData, context);
                retValue = true;
            }

            return retValue;
        }
    }
}
