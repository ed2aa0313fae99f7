/*
 * Parses a Reason header into a list of entries, each a protocol token followed by
 * semicolon-separated cause, text or extension parameters. It also exposes the SIP entries that
 * carry a cause as status code and text pairs. Parsing descends from the value list to a single
 * value and then to each parameter, and every step is bracketed by parser.Begin and parser.End
 * with its success flag. Parsed fields reach the ReasonValue through callbacks.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using NORRIRA.Decoder.Messages.Sip.Header.Fields.Values;
using NORRIRA.Decoder.Messages.Sip.Utility;

namespace NORRIRA.Decoder.Messages.Sip.Header.Fields
{
    public class Reason : FieldBase
    {
        public ReadOnlyCollection<ReasonValue> Reasons { get; private set; }

        private ReadOnlyCollection<Tuple<SipStatusCode, string>> sipReasons;

        public ReadOnlyCollection<Tuple<SipStatusCode, string>> SipReasons
        {
            get
            {
                // The pairs are built once on first read and then cached, and they stay null while
                // Reasons is null. Only entries whose protocol is exactly "SIP" and that carry a
                // cause are kept, so SIP;cause=200;text="Done" yields (200, "Done").
                if (this.sipReasons == null && this.Reasons != null)
                {
                    var data = this.Reasons
                        .Select(reason => new
                        {
                            reason = reason,
                            cause = reason.Cause
                        })
                        .Where(s => s.reason.Protocol == "SIP" && s.cause.HasValue)
                        .Select(s => Tuple.Create(new SipStatusCode(s.cause.Value), s.reason.Text))
                        .ToList();

                    this.sipReasons = new ReadOnlyCollection<Tuple<SipStatusCode, string>>(data);
                }

                return this.sipReasons;
            }
        }

        internal override bool TryParse(string s)
        {
            return this.TryParseReasonValueList(new StringParser(s));
        }

        private bool TryParseReasonValueList(StringParser parser)
        {
            parser.Begin();

            var reasons = new List<ReasonValue>();

            // The list succeeds only if the first value parses. Values after commas are added
            // until one fails, which ends the loop without failing the list.
            var valueParsed = TryParseReasonValue(parser, reasons.Add);
            while (parser.TryMatch(Patterns.CommaWithOptionalWhitespace))
            {
                if (TryParseReasonValue(parser, reasons.Add))
                    continue;

                break;
            }

            if (valueParsed)
                this.Reasons = new ReadOnlyCollection<ReasonValue>(reasons);

            parser.End(valueParsed);
            return valueParsed;
        }

        private static bool TryParseReasonValue(StringParser parser, Action<ReasonValue> onReasonValue)
        {
            parser.Begin();

            string protocol = null;

            if (parser.TryMatch(Patterns.OptionalWhitespace) &&
                parser.TryMatch(Patterns.Token, out protocol) &&
                parser.TryMatch(Patterns.OptionalWhitespace))
            {
                var reasonValue = new ReasonValue { Protocol = protocol };

                while (parser.TryMatch(Patterns.SemicolonWithOptionalWhitespace))
                {
                    // Parameters are tried as cause, then text, then generic extension. The
                    // extension accepts any token name, so it must come last or cause and text
                    // would never be captured. A repeated cause or text overwrites the earlier
                    // one.
                    if (TryParseProtocolCause(parser, cause => reasonValue.Cause = cause) ||
                        TryParseReasonText(parser, text => reasonValue.Text = text) ||
                        TryParseReasonExtension(parser))
                        continue;

                    break;
                }

                onReasonValue(reasonValue);
                parser.End(true);
                return true;
            }

            parser.End(false);
            return false;
        }

        private static bool TryParseProtocolCause(StringParser parser, Action<int> onCause)
        {
            parser.Begin();

            if (!parser.TryMatch("cause="))
            {
                parser.End(false);
                return false;
            }

            string causeText;
            int cause;
            // int.TryParse rejects a digit run too long for an int, so cause=99999999999 fails
            // this parameter, while cause=486 yields 486.
            if (parser.TryMatch(Patterns.Digits, out causeText) && int.TryParse(causeText, out cause))
            {
                parser.End(true);
                onCause(cause);
                return true;
            }

            parser.End(false);
            return false;
        }

        private static bool TryParseReasonText(StringParser parser, Action<string> onReason)
        {
            parser.Begin();

            if (!parser.TryMatch("text="))
            {
                parser.End(false);
                return false;
            }

            string quotedText;
            if (parser.TryMatch(Patterns.QuotedString, out quotedText))
            {
                parser.End(true);
                // The quoted match is matched again to take its quotedText group, and that group,
                // not the raw match, becomes the stored text.
                var value = Patterns.QuotedString.Match(quotedText).Groups["quotedText"].Value;
                onReason(value);
                return true;
            }

            parser.End(false);
            return false;
        }

        private static bool TryParseReasonExtension(StringParser parser)
        {
            parser.Begin();

            string tokenName;
            var haveName = parser.TryMatch(Patterns.Token, out tokenName);

            if (parser.TryMatch("="))
            {
                CommonParsers.TryParseGenValue(parser);
            }

            // Success rests only on the token name. The = and the generic value are optional, and
            // a failed value does not fail the extension.
            parser.End(haveName);
            return haveName;
        }
    }
}
