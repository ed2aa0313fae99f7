/*
 * Formats a TvpWcdmaRrcCcchMessage, whose header may hold downlink content, uplink content, or
 * both. After a successful decode, it runs through reflection the FormatMessage method that
 * TextUtility resolves. It then writes each content block that is present as an IE group, taking
 * the group's name and value text from the matching Ie helper before that helper fills in the
 * body. The DataModel.Message overload filters and forwards, and CreateFormatMessageHandler
 * exposes FormatMessage as a FormatMessageHandler.
 */
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;

namespace NORRIRA.Decoder.Text.BraneNia
{
    public static class TvpWcdmaRrcCcchMessage
    {
        #region Public extension methods

        public static void FormatMessage(this Messages.BraneNia.TvpWcdmaRrcCcchMessage message, FormatData formatter, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var method = TextUtility.GetFormatMessageMethod(nameof(FormatMessage), Assembly.GetExecutingAssembly());

                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatter, context });
                }

                // The two blocks are tested independently, so when both are present both groups
                // are written, downlink first.
                if (message.Header.OptionaldlMsgContent != null)
                {
                    // Unlike the GSM formatters, the group label is computed: GetName and
                    // GetValueText supply the IE title and summary, and FormatIE then writes the
                    // nested fields before EndIE closes the group.
                    formatter.BeginIE(IeTvpRrcDlCcchMsgContent.GetName(message.Header.OptionaldlMsgContent), IeTvpRrcDlCcchMsgContent.GetValueText(message.Header.OptionaldlMsgContent));
                    IeTvpRrcDlCcchMsgContent.FormatIE(message.Header.OptionaldlMsgContent, formatter, context);
                    formatter.EndIE();
                }

                if (message.Header.OptionalulMsgContent != null)
                {
                    // The uplink content follows the same three steps, using the uplink helper.
                    formatter.BeginIE(IeTvpRrcUlCcchMsgContent.GetName(message.Header.OptionalulMsgContent), IeTvpRrcUlCcchMsgContent.GetValueText(message.Header.OptionalulMsgContent));
                    IeTvpRrcUlCcchMsgContent.FormatIE(message.Header.OptionalulMsgContent, formatter, context);
                    formatter.EndIE();
                }
            }
        }

        #endregion

        #region Public static methods

        public static bool FormatMessage(DataModel.Message message, FormatData formatter, TextDecoderContext context)
        {
            var formatted = false;
            var msg = message as Messages.BraneNia.TvpWcdmaRrcCcchMessage;

            if (msg != null)
            {
                FormatMessage(msg, formatter, context);
                // True means only that the cast succeeded; a failed decode still reports the
                // message as handled.
                formatted = true;
            }

            return formatted;
        }

        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            return FormatMessage;
        }

        #endregion

    }
}
