/*
 * Formats MMS receive messages as text. The general overload narrows a Message to this type and
 * delegates to the typed overload. The typed overload writes the session ID, MMS ID, notification
 * time, sender phone number and transfer time.
 */
using System.Text;

using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Data;
using System.Reflection;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Data
{
    [Obfuscation(Feature = "Renaming", Exclude = true)]
    [NORRIRA.Decoder.Framework.Text.Message(MessageIdentity.MmsReceiveMessage)]
    public static class MmsReceiveMessage
    {
        /// <summary>
        /// The five fields are always written in this order, straight from the message's
        /// properties, with no TryDecodeMessage call and no use of context.
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameters not needed but signature must be this way")]
        public static void FormatMessage(this Messages.Data.MmsReceiveMessage message, FormatData formatter, TextDecoderContext context)
        {
            // Add Session ID field.
            formatter.AddField("Session ID", message.SessionIdentity);

            // Add MMS ID field.
            formatter.AddField("MMS ID", message.MmsIdentity);

            // Add notification time field.
            formatter.AddField("Notification Time", message.NotificationTime);

            // Add from address field.
            formatter.AddField("From Phone Number", message.FromPhoneNumber);

            // Add transfer time field.
            formatter.AddField("Transfer Time", message.TransferTime);

        }

        public static bool FormatMessage(Message message, FormatData formatter, TextDecoderContext context)
        {
            bool retval = false;
            Messages.Data.MmsReceiveMessage msg = message as Messages.Data.MmsReceiveMessage;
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
