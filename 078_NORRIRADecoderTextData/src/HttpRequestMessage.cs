/*
 * Formats HTTP request messages as text. After a successful decode, the typed overload looks up a
 * format method by name in this assembly and invokes it with the request message, formatter and
 * context. The general overload handles the type check and the true or false result.
 */
using System;
using System.Text;

using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Data
{
    [NORRIRA.Decoder.Framework.Text.Message(MessageIdentity.HttpRequestMessage)]
    [System.ComponentModel.DisplayName("HTTP Request")]
    public static class HttpRequestMessage
    {
        public static void FormatMessage(this Messages.Data.HttpRequestMessage message, FormatData formatter, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                // The name passed is "HttpGetErrorMessage". If no method comes back, or the decode
                // fails, this overload writes nothing.
                System.Reflection.MethodInfo method = TextUtility.GetFormatMessageMethod("HttpGetErrorMessage", System.Reflection.Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    // The call uses a null target, so it requires a static method whose parameters
                    // take message, formatter and context in that order.
                    method.Invoke(null, new Object[] { message, formatter, context });
                }
 
            }
        }

        public static bool FormatMessage(Message message, FormatData formatter, TextDecoderContext context)
        {
            bool retval = false;
            Messages.Data.HttpRequestMessage msg = message as Messages.Data.HttpRequestMessage;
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
