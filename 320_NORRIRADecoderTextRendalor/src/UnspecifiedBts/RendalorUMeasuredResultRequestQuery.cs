/*
 * Formats the RendalorUMeasuredResultRequestQuery message as text without fields of its own. It
 * resolves a format method by the default name from the executing assembly and invokes it
 * statically with the message, formatter and context. A Message-typed overload checks the type
 * first, and CreateFormatMessageHandler exposes that overload as a delegate.
 */
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Rendalor.UnspecifiedBts;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using M = NORRIRA.Decoder.Messages.Rendalor.UnspecifiedBts.RendalorUMeasuredResultRequestQuery;
using Framework = NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Text.Rendalor.UnspecifiedBts
{
    /// <summary>
    /// Format of RendalorUMeasuredResultRequestQuery message
    /// </summary>
    [Message((MessageIdentity)38443)]
    public static class RendalorUMeasuredResultRequestQuery
    {
        public static void FormatMessage(this M message, FormatData formatter, TextDecoderContext context)
        {
            // The lookup is repeated on each call. A null result means this message adds nothing
            // to the output.
            var desMethod = Framework.Text.TextUtility.GetFormatMessageMethod(TextUtility.DEFAULT_FORMAT_MESSAGE_METHOD_NAME, System.Reflection.Assembly.GetExecutingAssembly());
            
            if (desMethod != null)
            {
                desMethod.Invoke(null, new object[] { message, formatter, context });
            }
        }

        public static bool FormatMessage(Message message, FormatData formatter, TextDecoderContext context)
        {
            bool isFormatted = false;
            // A failed cast, including a null message, returns false with no output.
            var realMessage = message as M;
            if (realMessage != null)
            {
                FormatMessage(realMessage, formatter, context);

                isFormatted = true;
            }
            return isFormatted;
        }

        /// <summary>
        /// Wraps the Message-typed overload so callers can hold it as a FormatMessageHandler.
        /// </summary>
        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            return new FormatMessageHandler(FormatMessage);
        }
    }
}
