/*
 * Formats MMS receive error messages as text. The formatter class is registered under the
 * MmsErrorMessage identity. The general overload narrows a Message to this type and delegates to
 * the typed overload, which writes the session ID and then has DataUtility format the error body.
 */
using System.Text;

using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.IdentityRepository;
using System.Reflection;
using System.Diagnostics.CodeAnalysis;

namespace NORRIRA.Decoder.Text.Data
{
    [Obfuscation(Feature = "Renaming", Exclude = true)]
    [NORRIRA.Decoder.Framework.Text.Message(MessageIdentity.MmsErrorMessage)]
    public static class MmsReceiveErrorMessage
    {
        /// <summary>
        /// Fields are written with no decode step, and context is unused.
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameters not needed but signature must be this way")]
        public static void FormatMessage(this Messages.Data.MmsReceiveErrorMessage message, FormatData formatter, TextDecoderContext context)
        {
            // Add Session ID field.
            formatter.AddField("Session ID", message.SessionIdentity);

            // Format 'Data error message' body.
            DataUtility.FormatDataErrorMessage(message.Error, formatter);
        }

        public static bool FormatMessage(Message message, FormatData formatter, TextDecoderContext context)
        {
            bool retval = false;
            Messages.Data.MmsReceiveErrorMessage msg = message as Messages.Data.MmsReceiveErrorMessage;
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
            // The method group binds to the overload that matches the FormatMessageHandler
            // signature.
            return new FormatMessageHandler(FormatMessage);
        }
    }
}
