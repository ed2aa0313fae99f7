using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.HiSilicon
{
    /// <summary>
    /// Format <see cref="HiSiliconRrcSibReceive"/> message.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.HiSiliconRrcSibReceive)]
    [DisplayName("RRC SIB Receive")]
    public static class HiSiliconRrcSibReceive
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconRrcSibReceive message, FormatData formatData, TextDecoderContext context)
        {
            if (!message.TryDecodeMessage())
            {
                return;
            }

            MethodInfo methodInfo = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());

            if (methodInfo != null)
            {
                methodInfo.Invoke(null, new object[] { message, formatData, context });
            }
        }

        /// <summary>
        /// Format the <see cref="HiSiliconRrcSibReceive"/> message content from decoded message object.
        /// </summary>
        /// <param name="message">The decoded message object.</param>
        /// <param name="formatData">Format specification, which specifies how the decoded message should be formatted.</param>
        /// <param name="context">Contextual information for performing text decoding.</param>
        /// <returns>True when <paramref name="message"/> is successfully formated to <paramref name="formatData"/>, otherwise, this operation failed.</returns>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool retVal = false;
            NORRIRA.Decoder.Messages.HiSilicon.HiSiliconRrcSibReceive m = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconRrcSibReceive;

            if (m != null)
            {
                FormatMessage(m, formatData, context);
                retVal = true;
            }

            return retVal;
        }
    }
}
