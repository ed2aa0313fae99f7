/*
 * Formats IP messages as text, but only when the message decodes. It runs the format method that
 * TextUtility finds under the name "IPMessage" in this assembly, if there is one. It then formats
 * the IP header inside an "IPHeader" element using IeIPHeader.FormatIE.
 */
using System;
using System.Text;

using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Data
{
    [NORRIRA.Decoder.Framework.Text.Message(MessageIdentity.IPMessage)]
    [System.ComponentModel.DisplayName("IP Message")]
    public static class IPMessage
    {
        public static void FormatMessage(this Messages.Data.IPMessage message, FormatData formatter, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                // A null lookup result skips this call. Header formatting below still runs.
                System.Reflection.MethodInfo method = TextUtility.GetFormatMessageMethod("IPMessage", System.Reflection.Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    // Invoked statically with the same three arguments, in parameter order.
                    method.Invoke(null, new Object[] { message, formatter, context });
                }

                // BeginIE and EndIE must stay paired around FormatIE so the header fields are
                // grouped under IPHeader.
                formatter.BeginIE("IPHeader");

                IeIPHeader.FormatIE(message.IPHeader, formatter, context);

                formatter.EndIE();
            }

        }

        public static bool FormatMessage(Message message, FormatData formatter, TextDecoderContext context)
        {
            bool retval = false;
            Messages.Data.IPMessage msg = message as Messages.Data.IPMessage;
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
