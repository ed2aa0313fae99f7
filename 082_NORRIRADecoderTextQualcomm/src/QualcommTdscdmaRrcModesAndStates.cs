using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using msg = NORRIRA.Decoder.Text.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(IdentityRepository.MessageIdentity.QUALCOMM_TDSCDMA_RRC_MODES_AND_STATES)]
    [DisplayName("TD-SCDMA RRC Modes And States")]
    public static class QualcommTdscdmaRrcModesAndStates
    {
        /// <summary>
        /// Formats a QualcommTdscdmaRrcModesAndStates message.
        /// </summary>
        /// <param name="message">The message to be formatted.</param>
        /// <param name="formatData">The formatting information.</param>
        /// <param name="context">The context to decode in.</param>
        private static void FormatMessage(
            NORRIRA.Decoder.Messages.Qualcomm.QualcommTdscdmaRrcModesAndStates message,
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

            string enumName = string.Empty;
                enumName = string.Format("{0}", msg.Tables.TDSRrcStateEnumTable.Lookup(message.TDSRrcStateEnum));
                formatData.AddField(@"TDS_rrc_state_enum", enumName);
        }

        /// <summary>
        /// Tries to format a message as a QualcommTdscdmaRrcModesAndStates.
        /// </summary>
        /// <param name="message">The message to be formatted.</param>
        /// <param name="formatData">The formatting information.</param>
        /// <param name="context">The decoder context.</param>
        /// <returns>True if message was an instance of QualcommTdscdmaRrcModesAndStates and was formatted; false otherwise.</returns>
        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool retValue = false;

            if (message is NORRIRA.Decoder.Messages.Qualcomm.QualcommTdscdmaRrcModesAndStates messageAsType)
            {
                FormatMessage(messageAsType, formatData, context);
                retValue = true;
            }

            return retValue;
        }
    }
}
