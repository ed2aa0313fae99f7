using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Rendalor.SpecifiedBts;

namespace NORRIRA.Decoder.Text.Rendalor.SpecifiedBts
{
    /// <summary>
    /// Formatting class for the RendalorSDataRequestFinger2Query.
    /// This type exists as <see cref="RendalorSDataRequestFinger2Query"/>, but should not be referenced directly.
    /// Use <see cref="RendalorSDataRequestFinger2Query" /> instead.
    /// </summary>
    [Message(IdentityRepository.MessageIdentity.RendalorSDataRequestFinger2Query)]
    public static class RendalorSDataRequestFinger2Query
    {
        // FormatMessage Overloads

        /// <summary>
        /// Format a RendalorSDataRequestFinger2Query message without returning a value.
        /// </summary>
        /// <param name="message">The message to format.</param>
        /// <param name="formatter">The object to format the decoded information to.</param>
        /// <param name="context">The context in which decoding occurs.</param>
        public static void FormatMessage(this NORRIRA.Decoder.Messages.Rendalor.SpecifiedBts.RendalorSDataRequestFinger2Query message, FormatData formatter, TextDecoderContext context)
        {
            MethodInfo method = TextUtility.GetFormatMessageMethod("FormatMessageTypeName", Assembly.GetExecutingAssembly());
            if (method != null)
            {
                method.Invoke(null, new object[] { message, formatter, context });
            }
        }

        /// <summary>
        /// Determine whether or not to special-case formatting, and format as appropriate.
        /// The message is not formatted if the message type doesn't match RendalorSDataRequestFinger2Query.
        /// </summary>
        /// <returns>true if the message was formatted, false otherwise.</returns>
        public static bool FormatMessage(Message message, FormatData formatter, TextDecoderContext context)
        {
            bool result = false;

            var castMessage = message as NORRIRA.Decoder.Messages.Rendalor.SpecifiedBts.RendalorSDataRequestFinger2Query;
            if (castMessage != null)
            {
                FormatMessage(castMessage, formatter, context);
                result = true;
            }

            return result;
        }

        /// <summary>
        /// Create a FormatMessageHandler (delegate) for RendalorSDataRequestFinger2Query.
        /// If it's necessary to call the delegate many times in tight loops for performance reasons,
        /// this method can be called to get the specific delegate type for this class rather than rely
        /// on using generic message-based call-throughs.  If there's no need to optimize performance
        /// in this way, the FormatMessage calls can be used instead.
        /// </summary>
        /// <returns>The FormatMessageHandler appropriate for RendalorSDataRequestFinger2Query.</returns>
        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            return FormatMessage;
        }
    }
}
