/*
 * Formats a decoded HTTPS message as text. The Message-typed FormatMessage casts the message and
 * passes it to the extension overload, which writes output only after TryDecodeMessage succeeds.
 * It first invokes a format method found by reflection under the HTTPS namespace of this assembly,
 * then adds an HTTPS header group with the protocol and message type. CreateFormatMessageHandler
 * exposes FormatMessage as a FormatMessageHandler delegate.
 */
using System.Reflection;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Data;
using System.ComponentModel;

namespace NORRIRA.Decoder.Text.Data
{
    [Message(MessageIdentity.HttpsMessageIdentity)]
    [DisplayName("HTTPS Message")]
    public static class HttpsMessage
    {
        public static void FormatMessage(this Messages.Data.HttpsMessage message,
                                         FormatData formatter,
                                         TextDecoderContext context)
        {
            // When decoding fails, the formatter receives nothing, not even an empty header group,
            // yet the caller overload still returns true.
            if (message.TryDecodeMessage())
            {
                MethodInfo mi = TextUtility.GetFormatMessageMethod(Strings.HttpsNamespace, Assembly.GetExecutingAssembly());
                if (mi != null)
                {
                    // The method is invoked as static (null target) with the message, formatter
                    // and context in that order, so it must accept those three arguments. If the
                    // lookup finds nothing, this step is skipped.
                    mi.Invoke(null, new object[] { message, formatter, context });
                }

                // BeginIE and EndIE must stay paired around the header fields. The group is
                // written even when both header values are null or empty.
                formatter.BeginIE(Strings.HttpsHeader);

                if (!string.IsNullOrEmpty(message.HttpsHeader.Protocol))
                {
                    formatter.AddField(Strings.Protocol, message.HttpsHeader.Protocol);
                }
                if (!string.IsNullOrEmpty(message.HttpsHeader.MessageType))
                {
                    formatter.AddField(Strings.MessageTypeString, message.HttpsHeader.MessageType);
                }

                formatter.EndIE();
            }
        }

        public static bool FormatMessage(Message message,
                                         FormatData formatter,
                                         TextDecoderContext context)
        {
            bool handled = false;

            Messages.Data.HttpsMessage r = message as Messages.Data.HttpsMessage;
            if (r != null)
            {
                FormatMessage(r, formatter, context);
                handled = true;
            }

            return handled;
        }

        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            return FormatMessage;
        }
    }
}
