/*
 * Parses the value of a SIP Contact header into a list of host and port entries, one per contact
 * in the value. TryParse accepts either a lone "*" or a comma-separated list, and each entry is
 * either an angle-bracketed address with an optional display name or a bare address. Each entry
 * may be followed by semicolon parameters, which are checked but not stored. Each rule method
 * calls Begin on the shared StringParser first and passes its own result to End last, so that
 * pairing has to hold on every path of any new rule.
 */
using NORRIRA.Decoder.Messages.Sip.Header.Fields.Values;
using NORRIRA.Decoder.Messages.Sip.Utility;

namespace NORRIRA.Decoder.Messages.Sip.Header.Fields
{
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Implements the header field "Contact".
    /// </summary>
    public class Contact : FieldBase
    {
        /// <summary>
        /// Sets <see cref="HostPortValues" /> to an empty collection.
        /// </summary>
        public Contact()
        {
            // The list is created here so callers get an empty list, never null, when the value is
            // "*" or no entry parses.
            HostPortValues = new List<HostPortValue>();
        }

        /// <summary>
        /// Gets the list of <see cref="HostPortValue" />, one for each value in the field.
        /// </summary>
        public List<HostPortValue> HostPortValues { get; private set; }

        /// <summary>
        /// Gets whether the field was successfully parsed. Only parses it as much as we currently need (an URL).
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031", Justification =
            "Avoid killing whole SIP message on faulty SIP data or parsing")]
        internal override bool TryParse(string s)
        {
            var parser = new StringParser(s);
            try
            {
                // A wildcard "*" returns true before any list parsing, so HostPortValues stays
                // empty for it.
                return parser.TryMatch("*") || TryParseContactParamList(parser);
            }
            catch
            {
                //bug in our parser or faulty data
                return false;
            }
        }

        /// <summary>
        /// Parses for "contact-params"
        /// </summary>
        private bool TryParseContactParamList(StringParser parser)
        {
            parser.Begin();

            bool success = TryParseContactParam(parser);
            // The loop stops at the first comma not followed by a valid entry, and only the first
            // entry decides the result. For "<sip:a@h>, ???" the first entry matches and the
            // second fails, so this returns true with one value.
            while (parser.TryMatch(Patterns.CommaWithOptionalWhitespace) && TryParseContactParam(parser))
            {
            }

            parser.End(success);
            return success;
        }

        /// <summary>
        /// Parse for "contact-params" 
        /// </summary>
        private bool TryParseContactParam(StringParser parser)
        {
            parser.Begin();

            var hostPortValue = new HostPortValue();

            bool matched;
            // The bracketed form is tried first. The bare form is parsed against a limit set at
            // the next comma or semicolon, so that text after the address is left for the list
            // loop and the parameter loop.
            if (TryParseNameAddr(parser, hostPortValue))
            {
                matched = true;
            }
            else if (parser.TrySetLimitAt(Patterns.CommaOrSemicolonWithOptionalWhitespace, true) &&
                     TryParseAddrSpec(parser, hostPortValue) &&
                     parser.ConsumeToAndRemoveLimit())
            {
                matched = true;
            }
            else
            {
                matched = false;
            }

            while (parser.TryMatch(Patterns.SemicolonWithOptionalWhitespace) && TryParserContactParams(parser)) ;
            if (matched)
            {
                // The value is added only when an address matched, so a failed entry adds nothing
                // to HostPortValues.
                HostPortValues.Add(hostPortValue);
            }

            parser.End(matched);
            return matched;
        }

        /// <summary>
        /// Parses for "name-addr"
        /// </summary>
        private bool TryParseNameAddr(StringParser parser, HostPortValue hostPortValue)
        {
            parser.Begin();
            // The display name is optional, so its result is ignored.
            TryParseDisplayName(parser);
            parser.TryMatch(Patterns.OptionalWhitespace);

            bool matched;
            // The address is parsed after a limit is set at ">", and the closing ">" must then
            // match. A missing "<" or ">" fails the bracketed form, and TryParseContactParam then
            // tries the bare form.
            if (parser.TryMatch("<") && parser.TrySetLimitAt(">") && TryParseAddrSpec(parser, hostPortValue) &&
                parser.ConsumeToAndRemoveLimit() && parser.TryMatch(">"))
            {
                matched = true;
            }
            else
            {
                matched = false;
            }

            parser.End(matched);
            return matched;
        }

        /// <summary>
        /// Parsers for "addr-spec"
        /// </summary>
        private bool TryParseAddrSpec(StringParser parser, HostPortValue hostPortValue)
        {
            parser.Begin();
            // "sip:" cannot match the start of "sips:" because the fourth characters differ, so
            // trying SIP before SIPS does not hide SIPS addresses.
            bool matched = TryParseSipUri(parser, hostPortValue) ||
                           TryParseSipsUri(parser, hostPortValue) ||
                           TryParseAbsoluteUri(parser);
            parser.End(matched);

            return matched;
        }

        /// <summary>
        /// Parsers for "contact-params" 
        /// </summary>
        private bool TryParserContactParams(StringParser parser)
        {
            parser.Begin();

            // The generic extension rule comes last because it accepts any token as a name.
            bool match = TryParseCpq(parser) ||
                         TryParseCpqExpires(parser) ||
                         TryParseContactExtension(parser);
            parser.End(match);

            return match;
        }

        /// <summary>
        /// Parses for "display-name" or quoted string, but in practice only displayname is encountered.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1822", Justification = "Follow the pattern")]
        private bool TryParseDisplayName(StringParser parser)
        {
            parser.Begin();

            var hasWord = 0;
            // A word counts only if linear whitespace follows it, so "Alice Smith " gives two
            // words.
            while (parser.TryMatch(Patterns.Token) && parser.TryMatch(Patterns.LinearWhitespace))
            {
                hasWord++;
            }

            // A quoted string is tried only when no whitespace-terminated word was found.
            bool matched = hasWord > 0 || parser.TryMatch(Patterns.QuotedString);
            parser.End(matched);
            return matched;
        }

        /// <summary>
        /// Parses for "sip-uri"
        /// </summary>
        private bool TryParseSipUri(StringParser parser, HostPortValue hostPortValue)
        {
            parser.Begin();

            bool matched;
            if (parser.TryMatch("sip:"))
            {
                // User info is optional: a "sip:" address matches or fails on its host and port
                // alone.
                TryParseUserInfo(parser);

                matched = TryParseHostPort(parser, hostPortValue);
            }
            else
            {
                matched = false;
            }

            parser.End(matched);
            return matched;
        }

        /// <summary>
        /// Parsers for "sips-uri"
        /// </summary>
        private bool TryParseSipsUri(StringParser parser, HostPortValue hostPortValue)
        {
            parser.Begin();

            bool matched;
            if (parser.TryMatch("sips:"))
            {
                TryParseUserInfo(parser);

                // As with "sip:", only the host and port decide whether a "sips:" address matches.
                matched = TryParseHostPort(parser, hostPortValue);
            }
            else
            {
                matched = false;
            }

            parser.End(matched);
            return matched;
        }

        /// <summary>
        /// Parsers for "absolute-uri"
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1822", Justification = "Follow the pattern")]
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Follow the pattern")]
        private bool TryParseAbsoluteUri(StringParser parser)
        {
            return false; // Not yet supported.
        }

        /// <summary>
        /// Parsers for "c-p-q"
        /// </summary>
        private bool TryParseCpq(StringParser parser)
        {
            parser.Begin();

            // A "q=" parameter matches only if a q-value follows it. The value is checked but not
            // stored.
            bool matched = parser.TryMatch("q=") && TryParseQValue(parser);

            parser.End(matched);
            return matched;
        }

        /// <summary>
        /// Parsers for "c-p-expires"
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1822", Justification = "Follow the pattern")]
        private bool TryParseCpqExpires(StringParser parser)
        {
            parser.Begin();

            // An "expires=" parameter needs at least the digits pattern to follow. The number is
            // not stored.
            bool matched = parser.TryMatch("expires=") && parser.TryMatch(Patterns.Digits);

            parser.End(matched);
            return matched;
        }

        /// <summary>
        /// Parses for "contact-extension" 
        /// </summary>
        private static bool TryParseContactExtension(StringParser parser)
        {
            parser.Begin();
            // The rule matches on the token name alone. The result of parsing the value after "="
            // is ignored.
            bool matched = parser.TryMatch(Patterns.Token);
            if (parser.TryMatch("="))
            {
                CommonParsers.TryParseGenValue(parser);
            }
            parser.End(matched);

            return matched;
        }

        /// <summary>
        /// Parsers for "qvalue" 
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1822", Justification = "Follow the pattern")]
        private bool TryParseQValue(StringParser parser)
        {
            parser.Begin();
            bool match = parser.TryMatch(Patterns.QValue);
            parser.End(match);

            return match;
        }

        /// <summary>
        /// Parses "userinfo"
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1822", Justification = "Follow the pattern")]
        private bool TryParseUserInfo(StringParser parser)
        {
            parser.Begin();

            bool matchatched;
            if (parser.TryMatch(Patterns.User))
            {
                if (parser.TryMatch(":"))
                {
                    parser.TryMatch(Patterns.Password);
                }

                // The user part must end with "@". For "sip:host:5060" the user pattern may match,
                // but there is no "@", so this returns false.
                matchatched = parser.TryMatch("@");
            }
            else
            {
                matchatched = false;
            }

            parser.End(matchatched);
            return matchatched;
        }

        /// <summary>
        /// Parses for "hostport"
        /// </summary>
        private static bool TryParseHostPort(StringParser parser, HostPortValue hostPortValue)
        {
            parser.Begin();

            // The port after ":" is optional, and its parse result is ignored, so the match rests
            // on the host alone.
            var matchatched = CommonParsers.TryParseHost(parser, hostPortValue);
            if (parser.TryMatch(":"))
            {
                CommonParsers.TryParsePort(parser, hostPortValue);
            }

            parser.End(matchatched);
            return matchatched;
        }
    }
}
