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
    /// Provides formatting for a Lte Force Hand Over And Cell Reselection Confirmation message.
    /// </summary>
    [Message(MessageIdentity.HiSilicon_Lte_Force_Hand_Over_And_Cell_Reselection_Confirmation)]
    [DisplayName("Lte Force Hand Over And Cell Reselection Confirmation")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class HiSiliconLteForceHandOverAndCellReselectionConfirmation
    {
        /// <summary>
        /// Formats this message.
        /// </summary>
        /// <param name="message">The decoded message.</param>
        /// <param name="formatData">A sink in which to store the formatted data.</param>
        /// <param name="context">The context in which to do the formatting.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconLteForceHandOverAndCellReselectionConfirmation message, FormatData formatData, TextDecoderContext context)
        {

            if (!message.TryDecodeMessage())
                return;

            MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("HiSilicon.V3", Assembly.GetExecutingAssembly());
            if (formatMessageMethod != null)
                formatMessageMethod.Invoke(null, new object[] { message, formatData, context });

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

            NORRIRA.Decoder.Messages.HiSilicon.HiSiliconLteForceHandOverAndCellReselectionConfirmation specific = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconLteForceHandOverAndCellReselectionConfirmation;
            if (specific != null)
            {
                FormatMessage(specific, formatData, context);
                oResult = true;
            }

            return oResult;
        }
    }
}
