/*
 * Writes a coding-scheme message as three text fields, Action, Direction and CS. The message is
 * decoded first and a shared formatter found by reflection runs before the fields; the public
 * overload only checks the message type and reports whether it matched.
 */
using System;
using System.Text;
using System.Reflection;
using System.ComponentModel;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Nokia.Tables;
using NORRIRA.Decoder.Messages.Nokia;

namespace NORRIRA.Decoder.Text.Nokia
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute((MessageIdentity)38144)]
    [DisplayName("GSM RLC Coding Scheme")]
    public static class NokiaGsmRlcCodingScheme
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Nokia.NokiaGsmRlcCodingScheme message, FormatData formatData, TextDecoderContext context)
        {
            if (!message.TryDecodeMessage())
            {
                return;
            }
            // As elsewhere, a missing method is skipped; a found one must be static and runs
            // before the fields below.
            MethodInfo methodInfo = TextUtility.GetFormatMessageMethod("HdrMessageProtocolFormatter", Assembly.GetExecutingAssembly());
            if (methodInfo != null)
            {
                methodInfo.Invoke(null, new object[] {message, formatData, context});
            }
            // Action and Direction are written as "value (table text)": a value of 1 whose table
            // entry is T gives "1 (T)", and the empty array passes no further format arguments.
            formatData.AddField("Action", string.Format("{0} ({1})", message.Action, ActionTable.Lookup(message.Action)), new object[0]);
            formatData.AddField("Direction", string.Format("{0} ({1})", message.NokiaDirection, DirectionTable.Lookup(message.NokiaDirection)), new object[0]);
            string str = string.Empty;
            // When Action is 3, CS shows "-" instead of a table lookup; any other Action looks CS
            // up, so the CS field is always written, only with different text.
            if (message.Action != 3)
            {
                str = string.Format("{0}", NokiaCodingSchemeTable.Lookup(message.CS));
            }
            else
            {
                str = "-";
            }
            formatData.AddField("CS", str, new object[0]);
        }

        /// <summary>
        /// Returns false for a null message or any other type, and true once the type matches, even
        /// if decoding then fails.
        /// </summary>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;
            NORRIRA.Decoder.Messages.Nokia.NokiaGsmRlcCodingScheme nokiaGsmRlcCodingScheme = message as NORRIRA.Decoder.Messages.Nokia.NokiaGsmRlcCodingScheme;
            if (nokiaGsmRlcCodingScheme != null)
            {
                FormatMessage(nokiaGsmRlcCodingScheme, formatData, context);
                result = true;
            }
            return result;
        }
    }
}
