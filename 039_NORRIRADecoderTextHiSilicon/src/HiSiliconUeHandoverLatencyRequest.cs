using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;
using System.Reflection;
using System.ComponentModel;
using NORRIRA.Decoder.Text.HiSilicon.Tables;
namespace NORRIRA.Decoder.Text.HiSilicon
{
    /// <summary>
    /// UE Handover Latency Request
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [global::NORRIRA.Decoder.Framework.Text.Message(MessageIdentity.HiSiliconUeHandoverLatencyRequest)]
    [DisplayName("UE Handover Latency Request")]
    public static class HiSiliconUeHandoverLatencyRequest
    {
        private static void FormatMessage(global::NORRIRA.Decoder.Messages.HiSilicon.HiSiliconUeHandoverLatencyRequest message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }

                string formatValue = string.Empty;
                formatValue = string.Format("StartSwitch：{0}", global::NORRIRA.Decoder.Text.HiSilicon.Tables.StartSwitch32Table.Lookup(message.StartSwitch));
                formatData.AddField("StartSwitch", formatValue);
            }
        }

        /// <summary>
        /// Formats the message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">The format data.</param>
        /// <returns>True if the message identification and message type
        /// matched the identification and implementation class,
        /// otherwise false.</returns>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool retVal = false;
            if (message is global::NORRIRA.Decoder.Messages.HiSilicon.HiSiliconUeHandoverLatencyRequest implementation)
            {
                FormatMessage(implementation, formatData, context);
                retVal = true;
            }
            return retVal;
        }
    }
}
