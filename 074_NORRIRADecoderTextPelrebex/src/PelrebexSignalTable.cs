/*
 * Maps a pair of 16-bit process and signal ids to a text string, returning an empty string when
 * the pair has no entry.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.Pelrebex;

namespace NORRIRA.Decoder.Text.Pelrebex
{
    public static partial class PelrebexSignalTable
    {
        #region Data Members

        /// <summary>
        /// Keyed by the combined process and signal ids; Lookup only reads from it.
        /// </summary>
        private static Dictionary<ProcessSignalPair, String> s_table;

        #endregion

        public static String Lookup(UInt16 processId, UInt16 signalId)
        {
            String ret;
            if (s_table.TryGetValue(new ProcessSignalPair(processId, signalId), out ret))
            {
                return ret;
            }

            // Unknown pairs yield an empty string rather than null, so callers need no null check.
            return String.Empty;
        }
    }
}
