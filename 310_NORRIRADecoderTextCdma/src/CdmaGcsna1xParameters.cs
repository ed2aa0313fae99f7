using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Cdma
{
    /// <summary>
    /// Provides extension methods for the <see cref="CdmaGcsna1xParameters"/> class.
    /// </summary>
    [MessageAttribute(MessageIdentity.CdmaGcsna1xParameters)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("GCSNA 1x Parameters")]
    public static class CdmaGcsna1xParameters
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.CdmaGcsna1xParameters message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo customFormatMethod = TextUtility.GetFormatMessageMethod("Custom", Assembly.GetExecutingAssembly());
                if (customFormatMethod != null)
                {
                    customFormatMethod.Invoke(null, new object[] { message, formatData, context });
                }
                IeGcsna1xParameters.FormatIE(message.Contents, formatData, context);
            }
        }

        /// <summary>
        /// Formats the specified <see cref="Message"/>.
        /// </summary>
        /// <param name="message">A <see cref="Message"/> to format.</param>
        /// <param name="formatData">An object in which formatted data is written.</param>
        /// <param name="context">Information relevant to text decoding.</param>
        /// <returns><see langword="true"/> if a message-specific implementation for text formatting is present; otherwise, <see langword="false"/>.</returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formatted = false;

            NORRIRA.Decoder.Messages.Cdma.CdmaGcsna1xParameters messageData = message as NORRIRA.Decoder.Messages.Cdma.CdmaGcsna1xParameters;

            if (messageData != null)
            {
                FormatMessage(messageData, formatData, context);

                formatted = true;
            }

            return formatted;
        }
    }
}
