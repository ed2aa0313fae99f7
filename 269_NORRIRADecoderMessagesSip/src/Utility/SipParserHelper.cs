/*
 * Splits raw SIP message text into a start line, an ordered list of header name/value pairs, and a
 * body. TryParse is the only way to get an instance. It runs one StringReader through the
 * start-line, header and body stages in that order, and each stage consumes lines the next must
 * not see. Header continuation lines are folded into the previous field's value, and the header
 * text as read is kept alongside the pairs. The static split and trim helpers work on single
 * strings and hold no state.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace NORRIRA.Decoder.Messages.Sip.Utility
{
    internal class SipParserHelper
    {
        public const string SupportedSipVersion = "SIP/2.0";

        /// <summary>
        /// Group 1 is the field name, a run without space, tab or colon, and group 2 is the rest
        /// after the colon and any spaces or tabs. For "Content-Length : 42" that gives
        /// "Content-Length" and "42".
        /// </summary>
        private static readonly Regex HeaderLineRegex =
            new Regex(
            @"^\s*([^ \t:]+)\s*:[ \t]*(.*)$");

        private string requestOrResponseText;
        private RequestLine optionalRequest;
        private StatusLine optionalResponse;
        /// <summary>
        /// Pairs keep message order, and a name that is repeated in the message appears once per
        /// occurrence.
        /// </summary>
        private List<Tuple<string, string>> header;
        private string originalHeadersText;
        private string body;

        /// <summary>
        /// The constructor is private so that instances only come from TryParse, and Header starts
        /// empty so the header stage can add to it.
        /// </summary>
        private SipParserHelper()
            : base()
        {
            this.Header = new List<Tuple<string, string>>();
        }

        public string RequestOrResponseText
        {
            get
            {
                return requestOrResponseText;
            }
            private set
            {
                requestOrResponseText = value;
            }
        }

        public RequestLine OptionalRequest
        {
            get
            {
                return optionalRequest;
            }
            private set
            {
                optionalRequest = value;
            }
        }

        public StatusLine OptionalResponse
        {
            get
            {
                return optionalResponse;
            }
            private set
            {
                optionalResponse = value;
            }
        }

        public List<Tuple<string, string>> Header
        {
            get
            {
                return header;
            }
            private set
            {
                header = value;
            }
        }

        public string OriginalHeadersText
        {
            get
            {
                return originalHeadersText;
            }
            private set
            {
                originalHeadersText = value;
            }
        }

        public string Body
        {
            get
            {
                return body;
            }
            private set
            {
                body = value;
            }
        }

        public static bool TryParse(string messageText, out SipParserHelper result)
        {
            var parser = new SipParserHelper();
            bool success;
            using (TextReader reader = new StringReader(messageText))
            {
                // The && chain stops at the first failing stage, which leaves the later properties
                // unset, and result is then null.
                success = parser.TryParseStartLine(reader)
                    && parser.TryParseHeaderSection(reader)
                    && parser.TryParseBody(reader);
            }

            result = success ? parser : null;
            return success;
        }

        [SuppressMessage("Microsoft.Performance", "CA1820", Justification = "We don't want to do duplicate null checks")]
        private bool TryParseStartLine(TextReader reader)
        {
            string startLine = null;
            // Leading empty lines are skipped. If the input ends first, startLine stays null and
            // the parse fails.
            do
            {
                startLine = reader.ReadLine();

                // Ignore any empty lines before the actual start line
                if (startLine == null)
                {
                    break;
                }
            }
            while (startLine == string.Empty);

            bool success = false;
            if (startLine != null)
            {
                // Record the start line text as soon as we find it
                this.RequestOrResponseText = startLine;

                // The line is tried as a request first and only as a status line when that yields
                // null, so on success exactly one of the two is set.
                this.OptionalRequest = RequestLine.Create(startLine);
                success = OptionalRequest != null;
                if (!success)
                {
                    this.OptionalResponse = StatusLine.Create(startLine);
                    success = OptionalResponse != null;
                }
            }
            else
            {
                // Stream ended during start line parse
                this.RequestOrResponseText = string.Empty;
            }

            return success;
        }

        private bool TryParseHeaderSection(TextReader reader)
        {
            bool success = true;
            string currentName = null;
            var currentValue = new StringBuilder();
            var originalHeaderLines = new StringBuilder();
            string line;
            while ((line = reader.ReadLine()) != null)
            {
                // Lines are re-joined with the platform newline, including the closing blank line
                // and any line that fails to parse.
                originalHeaderLines.AppendLine(line);
                // A line counts as a continuation only while a field is open. A whitespace-led
                // line with nothing open goes to the regex, and a whitespace-only one fails it.
                if (!StartsWithSpaceOrTab(line) || currentName == null)
                {
                    if (currentName != null)
                    {
                        // The open field is stored before the new line is handled, so "Subject: a"
                        // followed by " b" is stored once, as "a", a newline, then "b".
                        this.Header.Add(Tuple.Create(currentName, currentValue.ToString()));
                        currentName = null;
                        currentValue.Clear();
                    }

                    if (string.IsNullOrEmpty(line))
                    {
                        break;
                    }
                    else
                    {
                        string fieldName, fieldValueSegment;
                        success = TryParseHeaderLine(line, out fieldName, out fieldValueSegment);
                        if (!success)
                        {
                            break;
                        }

                        currentName = fieldName;
                        currentValue.Append(TrimLeadingSpaceOrTab(fieldValueSegment));
                    }
                }
                else
                {
                    // This line is a continuation line
                    currentValue.AppendLine();
                    // Continuations are joined with a newline, not a space, and their leading
                    // spaces and tabs are dropped.
                    currentValue.Append(TrimLeadingSpaceOrTab(line));
                }
            }

            OriginalHeadersText = originalHeaderLines.ToString();
            return success;
        }

        private bool TryParseBody(TextReader reader)
        {
            // Everything after the header's blank line is kept unchanged, and it is an empty
            // string when nothing follows.
            Body = reader.ReadToEnd();
            return true;
        }

        private static bool TryParseHeaderLine(string line, out string name, out string valueSegment)
        {
            Match match = HeaderLineRegex.Match(line);
            if (match.Success)
            {
                name = match.Groups[1].Value;
                valueSegment = match.Groups[2].Value;
                return true;
            }

            name = null;
            valueSegment = null;
            return false;
        }

        public static string[] SplitStartLine(string s, int count)
        {
            // count caps the number of pieces, and the last piece keeps any further spaces:
            // "SIP/2.0 200 OK Fine" with 3 gives "SIP/2.0", "200", "OK Fine". Adjacent spaces give
            // empty entries.
            return s.Split(new[] { ' ' }, count);
        }

        public static string[] SplitBySpaceOrTab(string s, int count)
        {
            return s.Split(new[] { ' ', '\t' }, count);
        }

        public static bool StartsWithSpaceOrTab(string s)
        {
            // An empty string yields false, so the header stage treats the blank line as the
            // boundary that ends the header.
            return s.Length >= 1 && (s[0] == ' ' || s[0] == '\t');
        }

        public static string TrimLeadingSpaceOrTab(string s)
        {
            return s.TrimStart(new[] { ' ', '\t' });
        }
    }
}
