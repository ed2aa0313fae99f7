#pragma warning disable 0105
using System.Reflection;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.HiSilicon;
using System.Text;

namespace NORRIRA.Decoder.Text.HiSilicon
{
    /// <summary>
    /// NAS Over-the-Air Confirmation.
    /// 
    /// The Format of this message is Compatible with all Technologies
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("NAS Over-the-Air Confirmation")]
    [Message((MessageIdentity) 64796)]
    public static class HiSiliconGuNasOtaConfirmation
    {

        private static void FormatMessage(Messages.HiSilicon.HiSiliconGuNasOtaConfirmation message, FormatData formatData, TextDecoderContext context)
        {
            // decode the message if necessary
            if (message.TryDecodeMessage())
            {
                // format custom message if applicable
                MethodInfo formatMessage = message.GetFormatMessageMethod(Assembly.GetExecutingAssembly());
                if (formatMessage != null)
                    formatMessage.Invoke(null, new object[] { message, formatData, context });
            
                // Add ErrorCode Value to decoded output
                string ecValueString = string.Empty;
                ecValueString = string.Format("{0}", Tables.ErrorCodeTable.Lookup(message.ErrorCode));
            
                formatData.AddField("ErrorCodeValue", ecValueString);
            
            }
        }

        /// <summary>
        /// Format the specified message into the output file.
        /// </summary>
        /// <param name="message">The message to format.</param>
        /// <param name="formatData">The output text stream.</param>
        /// <param name="context">The message context information.</param>
        /// <returns>true if message was formatted, otherwise false.</returns>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool isFormatted = false;
            Messages.HiSilicon.HiSiliconGuNasOtaConfirmation derivedMessage = message as Messages.HiSilicon.HiSiliconGuNasOtaConfirmation;
            if (derivedMessage != null)
            {
                FormatMessage(derivedMessage, formatData, context);
                isFormatted = true;
            }
            return isFormatted;
        }
    }
}
