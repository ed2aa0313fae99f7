using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Reflection;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.HiSilicon
{
    /// <summary>
    /// Provides formatting for a LTE RRC Protocol State Version 2 Confirmation message.
    /// </summary>
    [Message(MessageIdentity.HiSilicon_Lte_Rrc_Protocol_State_Version2_Confirmation)]
    [DisplayName("LTE RRC Protocol State Version 2 Confirmation")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class HiSiliconLteRrcProtocolStateVersion2Confirmation
    {
        /// <summary>
        /// Formats this message.
        /// </summary>
        /// <param name="message">The decoded message.</param>
        /// <param name="formatData">A sink in which to store the formatted data.</param>
        /// <param name="context">The context in which to do the formatting.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconLteRrcProtocolStateVersion2Confirmation message, FormatData formatData, TextDecoderContext context)
        {

            if (!message.TryDecodeMessage())
                return;

            MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("HiSilicon.V3", Assembly.GetExecutingAssembly());
            if (formatMessageMethod != null)
                formatMessageMethod.Invoke(null, new object[] { message, formatData, context });

            string meaning = string.Empty;
            meaning = string.Format("{0}", message.RrcProtocolState);
            formatData.AddField("Rrc Protocol State", meaning);

        }

        /// <summary>
        /// Attempts to format a message with a specific message type.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">A sink in which to store the formatted data.</param>
        /// <param name="context">The context in which to do the formatting.</param>
        /// <returns>
        ///   <c>true</c> if this method formatted the message, <c>false</c> otherwise.
        /// </returns>
        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            Debug.Assert(formatData != null, "formatData must not be a null reference.");
            Debug.Assert(context != null, "context must not be a null reference.");

            bool oResult = false;

            NORRIRA.Decoder.Messages.HiSilicon.HiSiliconLteRrcProtocolStateVersion2Confirmation specific = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconLteRrcProtocolStateVersion2Confirmation;
            if (specific != null)
            {
                FormatMessage(specific, formatData, context);
                oResult = true;
            }

            return oResult;
        }
    }
}
