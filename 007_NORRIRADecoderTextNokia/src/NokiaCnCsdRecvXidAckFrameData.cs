using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Nokia;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Nokia
{
    /// <summary>
    /// Static utility class for Nokia 3G CN CSD Recv XID Ack Frame Data message parsing.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("CN CSD Recv XID Ack Frame Data")]
    [MessageAttribute(MessageIdentity.NokiaCnCsdRecvXidAckFrameData_V0)]
    public static class NokiaCnCsdRecvXidAckFrameData
    {
        /// <summary>
        /// Decodes a message.
        /// </summary>
        /// <param name="message">Message object.</param>
        /// <param name="formatData">Data object used to store format data for the message.</param>
        /// <param name="context">Decoder context object.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Nokia.NokiaCnCsdRecvXidAckFrameData message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod(context.MessageIdentity.ToExpandedString(), Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                    return;
                }
            }
        }

        /// <summary>
        /// Decodes a message.
        /// </summary>
        /// <param name="message">Message object.</param>
        /// <param name="formatData">Data object used to store format data for the message.</param>
        /// <param name="context">Decoder context object.</param>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;
            NORRIRA.Decoder.Messages.Nokia.NokiaCnCsdRecvXidAckFrameData tempMessage = message as NORRIRA.Decoder.Messages.Nokia.NokiaCnCsdRecvXidAckFrameData;
            if (null != tempMessage)
            {
                FormatMessage(tempMessage, formatData, context);
                result = true;
            }
            return result;
        }
    }
}
