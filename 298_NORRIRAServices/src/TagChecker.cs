/*
 * Recognises single markup tags with regular expressions and extracts the URI that each tag
 * references. Every public instance check method runs one shared static pattern over the given tag
 * text through Check. Check sets FoundReference to the captured path, or to null when nothing
 * matches. The two static inline-script methods only report whether a script block opens or
 * closes, and leave FoundReference untouched. All patterns are built once in the static
 * constructor as compiled, case-insensitive expressions.
 */
using System.Text.RegularExpressions;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using Uri = System.Uri;

namespace NORRIRA.Services
{
    using System;
    using System.Linq;
    using NORRIRA.Domain;
    using NORRIRA.ServiceModel;

    /// <summary>
    /// Tag checker for html tags.
    /// </summary>
    [Serializable]
    public class TagChecker
    {

        #region Private fields and constants

        /// <summary>
        /// Shared read-only patterns, one per tag kind. All except the two inline-script patterns
        /// and the closing-anchor pattern capture the reference in a named group "path".
        /// </summary>
        private static readonly Regex m_imageRegex;
        private static readonly Regex m_iFrameRegex;
        private static readonly Regex m_frameRegex;
        private static readonly Regex m_linkRegex;
        private static readonly Regex m_scriptRegex;
        private static readonly Regex m_inlinedScriptStartRegex;
        private static readonly Regex m_inlinedScriptEndRegex;
        private static readonly Regex m_tableRegex;
        private static readonly Regex m_tableDataRegex;
        private static readonly Regex m_oneventDataRegex;
        private static readonly Regex m_goRegex;
        private static readonly Regex m_aRegex;
        private static readonly Regex m_endARegex;

        /// <summary>
        /// Per-instance state that every Check call overwrites, so it only describes the most
        /// recent check made on this object.
        /// </summary>
        private Uri m_foundReference;

        /// <summary>
        /// The space token is exactly one newline, carriage return, tab or vertical tab character.
        /// The equality token allows any run of those characters around an equals sign.
        /// </summary>
        private const string space = "[\n\r\t\v]";
        private const string equality = "[\n\r\t\v]*=[\n\r\t\v]*";
        /// <summary>
        /// A double- or single-quoted value. Both alternatives name their group "path", which .NET
        /// allows, so Check reads the path whichever quote was used. The path may contain neither
        /// "&lt;" nor its own closing quote.
        /// </summary>
        private const string attributeValue = @"(""(?<path>[^<""]*)""|'(?<path>[^<']*)')";
        /// <summary>
        /// Like attributeValue, but the path must start with a character other than "#", so a go
        /// href such as "#card", or an empty one, never matches.
        /// </summary>
        private const string goHrefValue = @"(""(?<path>[^#][^<""]*)""|'(?<path>[^#][^<']*)')";

        #endregion

        #region Static Constructor

        public TagChecker() { }

        /// <summary>
        /// String.Format with the invariant culture splices the tokens into the {0} and {1} slots
        /// of each pattern.
        /// </summary>
        static TagChecker()
        {
            m_imageRegex = new Regex(String.Format(System.Globalization.CultureInfo.InvariantCulture, @"<[\n\r\t\v]*img{0}src{1}[\n\r\t\v]*/?[\n\r\t\v]*>", space, attributeValue), RegexOptions.Compiled | RegexOptions.IgnoreCase);
            m_iFrameRegex = new Regex(String.Format(System.Globalization.CultureInfo.InvariantCulture, @"<[\n\r\t\v]*iframe{0}src{1}[\n\r\t\v]*>", space, attributeValue), RegexOptions.Compiled | RegexOptions.IgnoreCase);
            m_frameRegex = new Regex(String.Format(System.Globalization.CultureInfo.InvariantCulture, @"<[\n\r\t\v]*frame{0}src{1}[\n\r\t\v]*/?[\n\r\t\v]*>", space, attributeValue), RegexOptions.Compiled | RegexOptions.IgnoreCase);
            m_linkRegex = new Regex(String.Format(System.Globalization.CultureInfo.InvariantCulture, @"<[\n\r\t\v]*link{0}href{1}[^<]*>", space, attributeValue), RegexOptions.Compiled | RegexOptions.IgnoreCase);
            m_scriptRegex = new Regex(String.Format(System.Globalization.CultureInfo.InvariantCulture, @"<[\n\r\t\v]*script{0}src{1}[^<]*>", space, attributeValue), RegexOptions.Compiled | RegexOptions.IgnoreCase);
            m_inlinedScriptStartRegex = new Regex(@"<[\n\r\t\v]*script", RegexOptions.Compiled | RegexOptions.IgnoreCase);
            m_inlinedScriptEndRegex = new Regex(@"<[\n\r\t\v]*/[\n\r\t\v]*script[\n\r\t\v]*>", RegexOptions.Compiled | RegexOptions.IgnoreCase);
            m_tableRegex = new Regex(String.Format(System.Globalization.CultureInfo.InvariantCulture, @"<[\n\r\t\v]*table{0}background{1}[^<]*>", space, attributeValue), RegexOptions.Compiled | RegexOptions.IgnoreCase);
            m_tableDataRegex = new Regex(String.Format(System.Globalization.CultureInfo.InvariantCulture, @"<[\n\r\t\v]*td{0}background{1}[^<]*>", space, attributeValue), RegexOptions.Compiled | RegexOptions.IgnoreCase);
            // Matches a tag name followed by zero or more attributes whose names do not begin with
            // href. Doubled braces are literal quantifier braces for String.Format. Because the
            // attribute group repeats, the "path" group keeps only its last capture.
            m_oneventDataRegex = new Regex(String.Format(System.Globalization.CultureInfo.InvariantCulture, @"<[a-zA-Z0-9]{{1,}}(\s{{1,}}(?!href)\S{{1,}}" + equality + @"((""[^""]{{0,}}" + attributeValue + @"""|'[^']{{0,}}" + attributeValue + @"'))){{0,}}>", space), RegexOptions.Compiled | RegexOptions.IgnoreCase);
            m_goRegex = new Regex(String.Format(System.Globalization.CultureInfo.InvariantCulture, @"<[\n\r\t\v]*go{0}href{1}[^<]*/?[\n\r\t\v]*>", space, goHrefValue), RegexOptions.Compiled | RegexOptions.IgnoreCase);
            m_aRegex = new Regex(String.Format(System.Globalization.CultureInfo.InvariantCulture, @"<[\n\r\t\v]*a{0}href{1}[^>]*>", space, attributeValue), RegexOptions.Compiled | RegexOptions.IgnoreCase);
            m_endARegex = new Regex(@"<[\n\r\t\v]*/[\n\r\t\v]*a[\n\r\t\v]*>", RegexOptions.Compiled | RegexOptions.IgnoreCase);
        }
        #endregion


        #region Check Methods

        public bool CheckFrameTag(string tag)
        {
            return Check(tag, m_frameRegex);
        }

        public bool CheckIframeTag(string tag)
        {
            return Check(tag, m_iFrameRegex);
        }

        public bool CheckImageTag(string tag)
        {
            return Check(tag, m_imageRegex);
        }

        public bool CheckLinkTag(string tag)
        {
            return Check(tag, m_linkRegex);
        }

        public bool CheckScriptTag(string tag)
        {
            return Check(tag, m_scriptRegex);
        }

        public bool CheckTableTag(string tag)
        {
            return Check(tag, m_tableRegex);
        }

        public bool CheckTableDataTag(string tag)
        {
            return Check(tag, m_tableDataRegex);
        }

        public bool CheckOnEventTag(string tag)
        {
            return Check(tag, m_oneventDataRegex);
        }

        public bool CheckGoTag(string tag)
        {
            return Check(tag, m_goRegex);
        }

        public bool CheckATag(string tag)
        {
            return Check(tag, m_aRegex);
        }
        public bool CheckEndATag(string tag)
        {
            return Check(tag, m_endARegex);
        }

        /// <summary>
        /// True only for a script opening without the src form. For example, "&lt;script&gt;"
        /// passes the first pattern and fails m_scriptRegex, so it counts as inline.
        /// </summary>
        public static bool CheckInlinedScriptStart(string tag)
        {
            if (!m_inlinedScriptStartRegex.Match(tag).Success)
            {
                return false;
            }
            return !m_scriptRegex.Match(tag).Success;
        }

        public static bool CheckInlinedScriptEnd(string tag)
        {
            return m_inlinedScriptEndRegex.Match(tag).Success;
        }
        #endregion

        #region Public and Private Properties
        public Uri FoundReference
        {
            get { return m_foundReference; }
            private set { m_foundReference = value; }
        }

        private bool Check(string htmlTag, Regex regex)
        {
            Match match = regex.Match(htmlTag);
            bool fould = false;
            // Cleared first, so a failed check never leaves the previous reference behind.
            FoundReference = null;
            if (match.Success)
            {
                string reference = match.Groups["path"].Value;
                // A fragment-only path such as "#top" gets a fixed absolute base prepended, so the
                // Uri built below is absolute rather than a bare fragment.
                if (reference.StartsWith("#", StringComparison.Ordinal))
                {
                    reference = string.Concat("http://signalpage", match.Groups["path"].Value);
                }
                // RelativeOrAbsolute keeps a path like "pic.gif" relative. Text that is not a
                // valid URI makes this constructor throw UriFormatException.
                FoundReference = new Uri(reference, UriKind.RelativeOrAbsolute);
                fould = true;
            }
            return fould;
        }
        #endregion
    }
}
