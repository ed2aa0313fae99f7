/*
 * Formats HTTP GET error messages as text. The general overload narrows a Message to this type and
 * delegates to the typed overload. The typed overload writes the session ID and then has
 * DataUtility format the embedded error body into the same formatter.
 */
using System.Text;

using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.IdentityRepository;
using System.Diagnostics.CodeAnalysis;

namespace NORRIRA.Decoder.Text.Data
{
    [NORRIRA.Decoder.Framework.Text.Message(MessageIdentity.HttpGetErrorMessage)]
    public static class HttpGetErrorMessage
    {
        /// <summary>
        /// This overload writes fields without calling TryDecodeMessage first, and context is
        /// unused.
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameters not needed but signature must be this way")]
        public static void FormatMessage(this Messages.Data.HttpGetErrorMessage message, FormatData formatter, TextDecoderContext context)
        {
            // Add Session ID field.
            formatter.AddField("Session ID", message.SessionIdentity);

            // Format 'Data error message' body.
            DataUtility.FormatDataErrorMessage(message.Error, formatter);
        }

        public static bool FormatMessage(Message message, FormatData formatter, TextDecoderContext context)
        {
            bool retval = false;
            Messages.Data.HttpGetErrorMessage msg = message as Messages.Data.HttpGetErrorMessage;
            // A null or differently typed message writes nothing and yields false.
            if (msg != null)
            {
                FormatMessage(msg, formatter, context);
                retval = true;
            }
            return retval;
        }

        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            return new FormatMessageHandler(FormatMessage);
        }
    }
}
