using System;
using System.Text;
using System.Collections.Generic;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3.Tables {
    /// <summary>
    /// Translation dictionary for NORRIRA.Decoder.Messages.L3.PagingCause
    /// </summary>
    /// <remarks>
    /// This class has been auto-generated. 
    /// </remarks>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PagingCauseTable {
        /// <summary>
        /// Lookup a presentation text based on dictionary key.
        /// </summary>
        /// <param name="key">A NORRIRA.Decoder.Messages.L3.PagingCause value.</param>
        /// <returns>Presentation text or empty or error message if the lookup failed.</returns>
        public static string Lookup(PagingCause key) {
            string retval = String.Empty;
            if (!table.TryGetValue(key, out retval)) {
                // No entry in the dictionary could be found for the given key value;
                // check if the value is out of bounds.
                if (Enum.IsDefined(typeof(PagingCause), key)) {
                    retval = Enum.GetName(typeof(PagingCause), key);
                } else {
                    retval = "Undefined value";
                }
            }
            return retval;
        }

        #region Dictionary
        private static Dictionary<PagingCause, string> table = new Dictionary<PagingCause, string>() {
            { PagingCause.terminatingConversationalCall, "terminatingConversationalCall" },
            { PagingCause.terminatingStreamingCall, "terminatingStreamingCall" },
            { PagingCause.terminatingInteractiveCall, "terminatingInteractiveCall" },
            { PagingCause.terminatingBackgroundCall, "terminatingBackgroundCall" },
            { PagingCause.terminatingHighPrioritySignalling, "terminatingHighPrioritySignalling" },
            { PagingCause.terminatingLowPrioritySignalling, "terminatingLowPrioritySignalling" },
            { PagingCause.terminatingCauseUnknown, "terminatingCauseUnknown" },
            { PagingCause.spare, "spare" },
        };
        #endregion
    }
}
