/*
 * Extends the Enterprise Library text formatter with two template tokens held in a static table:
 * precisiontimestamp prints the time of day to seven fractional digits, as stored or in local
 * time, and allononeline renders a whole entry as one colon-separated line. The one-line form
 * gathers the timestamp, severity, first category and extended properties set by tracers, pads or
 * trims each field to a fixed width through MakeCertainLength, escapes control and non-ASCII
 * characters in the message, and caps the total length. GetTemplate picks the template from
 * configuration attributes and falls back to a default from resources.
 */
namespace NORRIRA.Core.Trace
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Diagnostics;
    using System.Globalization;
    using System.Text;
    using Microsoft.Practices.EnterpriseLibrary.Common;
    using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
    using Microsoft.Practices.EnterpriseLibrary.Logging;
    using Microsoft.Practices.EnterpriseLibrary.Logging.Configuration;
    using Microsoft.Practices.EnterpriseLibrary.Logging.Formatters;
    using NORRIRA.Core.Properties;

    /// <summary>
    /// Lets logging configuration name this type as a custom formatter through CustomFormatterData.
    /// </summary>
    [ConfigurationElementType(typeof(CustomFormatterData))]
    public class TextFormatter : Microsoft.Practices.EnterpriseLibrary.Logging.Formatters.TextFormatter
    {
        private const string PrecisionTimeStampToken = "precisiontimestamp";
        private const string PrecisionLocalTimeStampToken = "local";
        private const string AllOnOneLineToken = "allononeline";

        /// <summary>
        /// Indexed by the code of a character below space; EscapeControlCharacters looks up
        /// replacements here.
        /// </summary>
        private static readonly string[] EscapeStrings;
            
        private static readonly Dictionary<string, TokenHandler<LogEntry>> TokenHandlers;

        /// <summary>
        /// Builds the tables once per process; the 32 escape entries cover exactly the codes
        /// EscapeControlCharacters looks up.
        /// </summary>
        static TextFormatter()
        {
            var escapestrings = new string[32];
            escapestrings[31] = "\\u001f";
            escapestrings[30] = "\\u001e";
            escapestrings[29] = "\\u001d";
            escapestrings[28] = "\\u001c";
            escapestrings[27] = "\\u001b";
            escapestrings[26] = "\\u001a";
            escapestrings[25] = "\\u0019";
            escapestrings[24] = "\\u0018";
            escapestrings[23] = "\\u0017";
            escapestrings[22] = "\\u0016";
            escapestrings[21] = "\\u0015";
            escapestrings[20] = "\\u0014";
            escapestrings[19] = "\\u0013";
            escapestrings[18] = "\\u0012";
            escapestrings[17] = "\\u0011";
            escapestrings[16] = "\\u0010";
            escapestrings[15] = "\\u000f";
            escapestrings[14] = "\r";
            escapestrings[13] = "\n";
            escapestrings[12] = "\\f";
            escapestrings[11] = "\\u000b";
            escapestrings[10] = "\t";
            escapestrings[9] = "\\b";
            escapestrings[8] = "\\u0007";
            escapestrings[7] = "\\u0006";
            escapestrings[6] = "\\u0005";
            escapestrings[5] = "\\u0004";
            escapestrings[4] = "\\u0003";
            escapestrings[3] = "\\u0002";
            escapestrings[2] = "\\u0001";
            escapestrings[1] = "\\u0000";
            escapestrings[0] = "\\u0000";
            EscapeStrings = escapestrings;

            TokenHandlers = new Dictionary<string, TokenHandler<LogEntry>>();

            // Each parameterized handler passes the text given with its token in the template to
            // the factory, which returns the formatter for that entry.
            TokenHandlers["precisiontimestamp"] = GenericTextFormatter<LogEntry>.CreateParameterizedTokenHandler(PrecisionTimestampFormatterFactory);
            TokenHandlers["allononeline"] = GenericTextFormatter<LogEntry>.CreateParameterizedTokenHandler(AllOnOneLineFormatterFactory);
        }

        private static string GetTemplate(NameValueCollection attributes)
        {
            // Null attributes or a missing template attribute both yield the default template.
            return attributes == null
            ? Resources.StringTraceDefaultTextFormat
            : (attributes[Resources.StringTraceTemplateAttribute] ?? Resources.StringTraceDefaultTextFormat);
        }

        /// <summary>
        /// When a value is too long, Normal cuts it to width, Clear empties it, and AddDots cuts it
        /// and marks the cut with "..".
        /// </summary>
        private enum TrimBehavior
        {
            Normal, Clear, AddDots
        };

        private static Formatter<LogEntry> PrecisionTimestampFormatterFactory(string parameter)
        {
            // Any parameter other than "local", compared case-insensitively, leaves the timestamp
            // as stored on the entry.
            bool useLocalTime = parameter.Equals("local", StringComparison.OrdinalIgnoreCase);
            return useLocalTime ? new Formatter<LogEntry>(logLogEntry => {
                DateTime timeStamp = logLogEntry.TimeStamp;
                DateTime localTimeStamp = timeStamp.ToLocalTime();
                // Seven fractional digits give output like 14:05:09.1234567.
                return localTimeStamp.ToString("HH:mm:ss.fffffff", CultureInfo.CurrentCulture);
            })
            : new Formatter<LogEntry>(le => le.TimeStamp.ToString(@"HH:mm:ss.fffffff", CultureInfo.CurrentCulture));
        }

        private static Formatter<LogEntry> AllOnOneLineFormatterFactory(string parameter)
        {
            // The token parameter is ignored; the one-line layout is fixed.
            return new Formatter<LogEntry>(logEntry => FormatLogEntryOnOneLine(logEntry));
        }

        private static string FormatLogEntryOnOneLine(LogEntry le)
        {
            DateTime localTimestamp = le.TimeStamp.ToLocalTime();
            // Invariant culture keeps the layout fixed across machines; the pattern puts a slash
            // after the day, before the space.
            string tsstring = localTimestamp.ToString(@"yyyy/MM/dd/ HH:mm:ss.fffffff", CultureInfo.InvariantCulture);

            string message = le.Message;

            string severity = Enum.GetName(typeof(TraceEventType), le.Severity);
            // Only the first category is shown, and an entry with none gets an empty field.
            var cat = (le.CategoriesStrings.Length > 0) ? le.CategoriesStrings[0] : string.Empty;

            object serviceprovider;
            // A missing extended property becomes an empty field instead of failing the format.
            if (!le.ExtendedProperties.TryGetValue(Resources.StringTracerServiceProviderLabel, out serviceprovider))
            {
                serviceprovider = string.Empty;
            }

            object source;
            if (!le.ExtendedProperties.TryGetValue(Resources.StringTracerClassName, out source))
            {
                source = string.Empty;
            }

            object method;
            if (!le.ExtendedProperties.TryGetValue(Resources.StringTracerMethodName, out method))
            {
                method = string.Empty;
            }

            object serviceSession;
            if (!le.ExtendedProperties.TryGetValue(Resources.StringTracerServiceSessionIdentity, out serviceSession))
            {
                // Zero stands for no session and is printed as blank below; a stored session value
                // must be a boxed int for that cast to succeed.
                serviceSession = 0;
            }

            // With both source and method missing this yields ".", which is cleared to empty.
            string sourceMethod = string.Format(CultureInfo.InvariantCulture, "{0}.{1}", source, method);
            if (sourceMethod == ".")
            {
                sourceMethod = string.Empty;
            }

            message = EscapeControlCharacters(message);
            message = message.Replace(@"\", @"\\");
            // Any carriage return still present is turned into a line feed.
            message = message.Replace("\r", "\n");

            // Field widths are severity 1, category 15 cut on the right, class and method 45
            // right-aligned and cut on the left, service provider 6 right-aligned, and session 4,
            // cleared when longer; putting the message last keeps colons inside it from shifting
            // earlier fields.
            string result = string.Format(
                CultureInfo.InvariantCulture,
                @"{0}:{1}:{2}:{3}:{4}:{5}:{6}", // note that message is the last field
                tsstring,
                MakeCertainLength(severity, 1, TextFormatter.TrimBehavior.Normal),
                MakeCertainLength(cat, 15, TextFormatter.TrimBehavior.AddDots),
                MakeCertainLength(sourceMethod, 45, TextFormatter.TrimBehavior.AddDots, false),
                MakeCertainLength(serviceprovider.ToString(), 6, TextFormatter.TrimBehavior.Normal, false),
                MakeCertainLength((int)serviceSession == 0 ? string.Empty : serviceSession.ToString(), 4, TextFormatter.TrimBehavior.Clear, true),
                message);
            // The cap applies to the whole line, so a long message loses its tail first.
            if (result.Length > 23552)
            {
                result = result.Substring(0, 23552); // Trim long logs
            }

            return result;
        }

        private static string EscapeControlCharacters(string text)
        {
            StringBuilder sb = null;
            for (int i = 0; i < text.Length; ++i)
            {
                char c = text[i];
                if (c < ' ' || c > '~')
                {
                    if (sb == null)
                    {
                        sb = new StringBuilder(text.Substring(0, i));
                    }

                    if (c < ' ')
                    {
                        sb.Append(EscapeStrings[c]);
                    }
                    else if (c == '\x7f')
                    {
                        // The delete character gets an explicit escape instead of the general hex
                        // form below.
                        sb.Append("\\u007f");
                    }
                    else
                    {
                        sb.AppendFormat("\\u{0:x4}", (int)c);
                    }
                }
                else if (sb != null)
                {
                    sb.Append(c);
                }
            }

            return sb == null ? text : sb.ToString();
        }

        /// <summary>
        /// Trims first and then pads to exactly length, e.g. "Information" with width 1 and Normal
        /// gives "I", "Microsoft.Practices" with width 15 and AddDots gives "Microsoft.Pra..", and
        /// "12345" with width 4 and Clear gives four spaces.
        /// </summary>
        private static string MakeCertainLength(string str, int length, TrimBehavior trimBehavior, bool alignLeft = true)
        {
            if (str == null)
            {
                str = string.Empty;
            }

            if (str.Length > length)
            {
                switch (trimBehavior)
                {
                    case TrimBehavior.Normal:
                        str = alignLeft ? str.Substring(0, length) : str.Substring(str.Length - length);
                        break;
                    case TrimBehavior.Clear:
                        str = string.Empty;
                        break;
                    case TrimBehavior.AddDots:
                        if (alignLeft)
                        {
                            str = str.Substring(0, length - 2) + "..";
                        }
                        else
                        {
                            str = ".." + str.Substring(str.Length - length + 2);
                        }

                        break;
                }
            }

            // Builds a composite format such as "{0,-15}" for left alignment or "{0,15}" for
            // right, so the padding lands on the right or the left respectively.
            string formatstringspecifier = alignLeft ? "{{0,-{0}}}" : "{{0,{0}}}";
            string tempstr = string.Format(formatstringspecifier, length);
            str = string.Format(CultureInfo.InvariantCulture, tempstr, str);
            return str;
        }
    }
}
