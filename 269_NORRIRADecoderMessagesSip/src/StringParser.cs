namespace NORRIRA.Decoder.Messages.Sip
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Text.RegularExpressions;

    /// <summary>
    /// StringParser is used to help parsing of SIP messages.
    /// It keeps track of the current parsing cursor position (offset from the
    /// start of the parsed string), and advances it when data has been
    /// matched against it.
    /// It also keeps track of a limit, which is useful for header field 
    /// parsing to know where the header ends.
    /// It provides an API to try to match text strings against the parsed
    /// string.
    /// It also provides a stack where the cursor position can be saved.
    /// This is useful when try matching messages and rules where partial
    /// match is possible, and a (partial) restore of the cursor position
    /// is possible if a match is not complete.
    /// 
    /// Speed optimizations
    /// To get maximum speed out of a compiled .NET application, the text matching
    /// is done on a single string here.
    /// This allows usage of string.Compare where culture, case sensitivity,
    /// and substring can be given, avoiding substring creations.
    /// </summary>
    public class StringParser
    {
        /// <summary>
        /// String being parsed
        /// </summary>
        private string text;

        /// <summary>
        /// Index to current parsing state (i.e. where we're at)
        /// </summary>
        private int cursor;

        /// <summary>
        /// End of current substring being parsed, for example header field
        /// </summary>
        private int limit;

        /// <summary>
        /// Stack of cursor positions along with current limit
        /// </summary>
        private Stack<Tuple<int, int>> cursorStack;

        /// <summary>
        /// Initializes a new instance of the StringParser class.
        /// </summary>
        /// <param name="text">The string to parse</param>
        public StringParser(string text)
        {
            this.text = text;
            this.cursorStack = new Stack<Tuple<int, int>>();
            this.limit = this.text.Length;
        }

        /// <summary>
        /// Records the current cursor position
        /// </summary>
        public void Begin()
        {
            this.cursorStack.Push(Tuple.Create(cursor, limit));
        }

        /// <summary>
        /// Sets (and optionally moves) the limit to the given position.
        /// This position is searched for from the current cursor and forwards.
        /// </summary>
        /// <param name="s">The substring to look for</param>
        /// <returns>True if the substring was found, false otherwise</returns>
        public bool TrySetLimitAt(string s)
        {
            int pos = this.text.IndexOf(s, this.cursor, this.limit - this.cursor, StringComparison.Ordinal);
            if (pos < 0)
            {
                return false;
            }

            this.limit = pos;
            return true;
        }

        /// <summary>
        /// Sets (and optionally moves) the limit to the given position.
        /// This position is searched for from the current cursor and forwards.
        /// </summary>
        /// <param name="regex">The regex to match</param>
        /// <param name="allowEndBeforeMatch">Set to true if a failing match should still
        /// be considered a success.
        /// This assumes that the end of the search string is the end of the string
        /// section to match.
        /// </param>
        /// <returns>True if the regex was found or true if not and allowEndBeforeMatch
        /// is set to true, false otherwise</returns>
        public bool TrySetLimitAt(Regex regex, bool allowEndBeforeMatch)
        {
            Match match = regex.Match(this.text, this.cursor, this.limit - this.cursor);
            if (match.Success)
            {
                this.limit = match.Index;
                return true;
            }

            return allowEndBeforeMatch;
        }

        /// <summary>
        /// Consumes the remainder of the current section and restores the 
        /// previous limit.
        /// Required to not break rule matching.
        /// Don't use if you don't know what this function does :)
        /// </summary>
        /// <returns>True if operation was successful, false otherwise</returns>
        public bool ConsumeToAndRemoveLimit()
        {
            this.cursor = this.limit;
            this.limit = this.cursorStack.Count > 0 ? this.cursorStack.Peek().Item2 : this.text.Length;
            return true;
        }

        /// <summary>
        /// Tries to match the given regular expression against the 
        /// parsed string
        /// </summary>
        /// <param name="regex">The regex to try to match</param>
        /// <param name="s">If match successful, the matched string</param>
        /// <returns>True if matched, false otherwise</returns>
        public bool TryMatch(Regex regex, out string s)
        {
            Match match;
            if (this.TryMatch(regex, out match))
            {
                s = match.Value;
                return true;
            }

            s = null;
            return false;
        }

        /// <summary>
        /// Tries to match the given regular expression against the 
        /// parsed string
        /// </summary>
        /// <param name="regex">The regex to try to match</param>
        /// <param name="successfulMatch">If match is successful, the actual match</param>
        /// <returns>True if matched, false otherwise</returns>
        public bool TryMatch(Regex regex, out Match successfulMatch)
        {
            if (this.cursor < this.limit)
            {
                Match match = regex.Match(this.text, this.cursor, this.limit - this.cursor);
                if (match.Success)
                {
                    this.cursor += match.Length;
                    successfulMatch = match;
                    return true;
                }
            }

            successfulMatch = null;
            return false;
        }

        /// <summary>
        /// Tries to match the given regular expression against the 
        /// parsed string.
        /// </summary>
        /// <param name="regex">The regular expression to match</param>
        /// <returns>True if matched, false otherwise</returns>
        public bool TryMatch(Regex regex)
        {
            if (this.cursor < this.text.Length)
            {
                Match match = regex.Match(this.text, this.cursor, this.limit - this.cursor);
                if (match.Success)
                {
                    this.cursor += match.Length;
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Tries to match the given literal string against the
        /// parsed string.
        /// </summary>
        /// <param name="s">The string to try to match</param>
        /// <returns>True if matched, false otherwise</returns>
        public bool TryMatch(string s)
        {
            bool match;
            if (this.cursor < this.limit
                && s.Length <= (this.limit - this.cursor)
                && string.Compare(this.text, this.cursor, s, 0, s.Length, StringComparison.Ordinal) == 0)
            {
                match = true;
            }
            else
            {
                match = false;
            }

            if (match)
            {
                this.cursor += s.Length;
            }

            return match;
        }

        /// <summary>
        /// Ends the parsing.
        /// Restores cursor if success is set to false.
        /// </summary>
        /// <param name="success">True if success, restores cursor if false.</param>
        public void End(bool success = true)
        {
            if (success)
            {
                this.cursorStack.Pop();
            }
            else
            {
                Tuple<int, int> cp = this.cursorStack.Pop();
                this.cursor = cp.Item1;
                this.limit = cp.Item2;
            }
        }

        /// <summary>
        /// Gets the currently parsed string since the last call to Begin 
        /// or the start of the string if there was no previous call to Begin.
        /// </summary>
        /// <returns>The substring</returns>
        [SuppressMessage(
          "Microsoft.Design",
          "CA1024",
          Justification = "Does work")]
        public string GetSubstringFromLastBegin()
        {
            int start = (this.cursorStack.Count > 0) ? this.cursorStack.Peek().Item1 : 0;
            return this.text.Substring(start, this.cursor - start);
        }

        /// <summary>
        /// Gets the currently remaining substring, i.e. the substring which
        /// has not been parsed.
        /// Advances cursor position to end of string.
        /// </summary>
        /// <returns>The remaining sub string</returns>
        [SuppressMessage(
          "Microsoft.Design",
          "CA1024",
          Justification = "Does work")]
        public string GetRemainingSubstring()
        {
            string s = this.text.Substring(this.cursor, this.limit - this.cursor);
            this.cursor += s.Length;
            return s;
        }
    }
}
