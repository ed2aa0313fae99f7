/*
 * Formats HTTP messages as text, but only after the message decodes. It first asks TextUtility for
 * a format method named "HttpMessage" in this assembly and runs it if one is found. It then
 * formats the HTTP header inside a "HttpHeader" element and attaches the header's string value as
 * a comment.
 */
using System;
using System.Text;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Text;
using System.ComponentModel;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Text.Data
{
    [DisplayName( "HTTP Message")]
    [NORRIRA.Decoder.Framework.Text.Message(MessageIdentity.HttpMessage)]
    public static class HttpMessage
    {
        public static void FormatMessage(this Messages.Data.HttpMessage message, FormatData formatter, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                // The lookup is by name within the executing assembly, and a null result skips
                // this step without error.
                System.Reflection.MethodInfo method = TextUtility.GetFormatMessageMethod("HttpMessage", System.Reflection.Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    // The null target means the found method is called as a static method. The
                    // array order must match its parameters: message, formatter, context.
                    method.Invoke(null, new Object[] { message, formatter, context });
                }

                formatter.BeginIE("HttpHeader");

                IeHTTPHeader.FormatIE(message.HttpHeader, formatter, context);

                // This comment is added before EndIE, so it stays within the HttpHeader group
                // opened by BeginIE.
                formatter.AddComment(message.HttpHeader.StringValue);
                formatter.EndIE();
            }

        }

        public static bool FormatMessage(Message message, FormatData formatter, TextDecoderContext context)
        {
            bool retval = false;
            Messages.Data.HttpMessage msg = message as Messages.Data.HttpMessage;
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
