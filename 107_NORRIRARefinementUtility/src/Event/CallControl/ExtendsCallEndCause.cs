/*
 * Maps each CallEndCause value to a display string through an extension method backed by a
 * dictionary that the static constructor fills once. A value missing from the dictionary gives an
 * empty string, not null.
 */
using System;
using System.Collections.Generic;

namespace NORRIRA.Refinement.Utility.Event.CallControl
{
    public static class ExtendsCallEndCause
    {
        private static readonly Dictionary<CallEndCause, string> CallEndCauseStrings;

        public static string StringValue(this CallEndCause value)
        {
            string result;
            // TryGetValue leaves result null for a value not in the dictionary, and the coalesce
            // below turns that into String.Empty.
            CallEndCauseStrings.TryGetValue(value, out result);

            return result ?? String.Empty;
        }

        static ExtendsCallEndCause()
        {
            CallEndCauseStrings = new Dictionary<CallEndCause, string>
                                  {
                                      { CallEndCause.Unknown, "Unknown" },
                                      { CallEndCause.MsInitiatedRelease, "MS Initiated" },
                                      { CallEndCause.NwInitiatedRelease, "NW Initiated" },
                                      { CallEndCause.UserBusy, "Busy Signal" }
                                  };
        }
    }
}
