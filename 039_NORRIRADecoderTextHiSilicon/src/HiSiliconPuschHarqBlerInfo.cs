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
    /// Format <see cref="HiSiliconPuschHarqBlerInfo"/> message.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.HiSiliconPuschHarqBlerInfo)]
    [DisplayName("PUSCH HARQ BLER Info")]
    public static class HiSiliconPuschHarqBlerInfo
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconPuschHarqBlerInfo message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());

                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.AddField("MessageId", message.MessageId);
                formatData.AddField("InitTotal", message.InitTotal);
                formatData.AddField("InitError", message.InitError);
                formatData.AddField("ReTotal", message.ReTotal);
                formatData.AddField("ReError", message.ReError);
            }
        }

        /// <summary>
        /// Format the <see cref="HiSiliconPuschHarqBlerInfo"/> message content from decoded message object.
        /// </summary>
        /// <param name="message">The decoded message object.</param>
        /// <param name="formatData">Format specification, which specifies how the decoded message should be formatted.</param>
        /// <param name="context">Contextual information for performing text decoding.</param>
        /// <returns>True when <paramref name="message"/> is successfully formated to <paramref name="formatData"/>, otherwise, this operation failed.</returns>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool retVal = false;
            NORRIRA.Decoder.Messages.HiSilicon.HiSiliconPuschHarqBlerInfo m = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconPuschHarqBlerInfo;

            if (m != null)
            {
                FormatMessage(m, formatData, context);
                retVal = true;
            }

            return retVal;
        }
    }
}
