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
    /// Static utility class for Nokia 3G CN CSD Incoming N(s) message parsing.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("CN CSD Incoming N(s)")]
    [MessageAttribute(MessageIdentity.NokiaCnCsdIncomingNs_V2)]
    public static class NokiaCnCsdIncomingNs
    {
        /// <summary>
        /// Decodes a message.
        /// </summary>
        /// <param name="message">Message object.</param>
        /// <param name="formatData">Data object used to store format data for the message.</param>
        /// <param name="context">Decoder context object.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Nokia.NokiaCnCsdIncomingNs message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod(context.MessageIdentity.ToExpandedString(), Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.AddField("NS Field", message.nsField);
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
            NORRIRA.Decoder.Messages.Nokia.NokiaCnCsdIncomingNs tempMessage = message as NORRIRA.Decoder.Messages.Nokia.NokiaCnCsdIncomingNs;
            if (null != tempMessage)
            {
                FormatMessage(tempMessage, formatData, context);
                result = true;
            }
            return result;
        }
    }
}
