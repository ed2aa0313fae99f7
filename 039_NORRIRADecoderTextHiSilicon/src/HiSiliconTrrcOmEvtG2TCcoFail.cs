using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Text.HiSilicon.Tables;

namespace NORRIRA.Decoder.Text.HiSilicon
{
    /// <summary>
    /// Format <see cref="HiSiliconTrrcOmEvtG2TCcoFail"/> message.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.HiSiliconTrrcOmEvtG2TCcoFail)]
    [DisplayName("T-RRC Event G2 T Cell Change Order Fail")]
    public static class HiSiliconTrrcOmEvtG2TCcoFail
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconTrrcOmEvtG2TCcoFail message, FormatData formatData, TextDecoderContext context)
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
        /// Format the <see cref="HiSiliconTrrcOmEvtG2TCcoFail"/> message content from decoded message object.
        /// </summary>
        /// <param name="message">The decoded message object.</param>
        /// <param name="formatData">Format specification, which specifies how the decoded message should be formatted.</param>
        /// <param name="context">Contextual information for performing text decoding.</param>
        /// <returns>True when <paramref name="message"/> is successfully formated to <paramref name="formatData"/>, otherwise, this operation failed.</returns>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool retVal = false;
            NORRIRA.Decoder.Messages.HiSilicon.HiSiliconTrrcOmEvtG2TCcoFail m = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconTrrcOmEvtG2TCcoFail;

            if (m != null)
            {
                FormatMessage(m, formatData, context);
                retVal = true;
            }

            return retVal;
        }
    }
}
