using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using msg = NORRIRA.Decoder.Text.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(IdentityRepository.MessageIdentity.QUALCOMM_TDSCDMA_L1_DL_COMMON_PHYSICAL_CHANNEL_CONFIGURATION)]
    [DisplayName("TD-SCDMA L1 DL Common Physical Channel Configuration")]
    public static class QualcommTdscdmaL1DlCommonPhyChanCfgLogPacket
    {
        /// <summary>
        /// Formats a QualcommTdscdmaL1DlCommonPhyChanCfgLogPacket message.
        /// </summary>
        /// <param name="message">The message to be formatted.</param>
        /// <param name="formatData">The formatting information.</param>
        /// <param name="context">The context to decode in.</param>
        private static void FormatMessage(
            NORRIRA.Decoder.Messages.Qualcomm.QualcommTdscdmaL1DlCommonPhyChanCfgLogPacket message,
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

            if (message.OptionalVersion1 != null)
                IeQualcommTdscdmaL1DlCommonPhyChanCfgContentsVersion1.FormatIE(message.OptionalVersion1, formatData, context);

        }

        /// <summary>
        /// Tries to format a message as a QualcommTdscdmaL1DlCommonPhyChanCfgLogPacket.
        /// </summary>
        /// <param name="message">The message to be formatted.</param>
        /// <param name="formatData">The formatting information.</param>
        /// <param name="context">The decoder context.</param>
        /// <returns>True if message was an instance of QualcommTdscdmaL1DlCommonPhyChanCfgLogPacket and was formatted; false otherwise.</returns>
        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool retValue = false;

            if (message is NORRIRA.Decoder.Messages.Qualcomm.QualcommTdscdmaL1DlCommonPhyChanCfgLogPacket messageAsType)
            {
                FormatMessage(messageAsType, formatData, context);
                retValue = true;
            }

            return retValue;
        }
    }
}
