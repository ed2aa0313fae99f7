/*
 * Turns PttEndCause values into short labels through an extension method over a lookup that the
 * static constructor builds. Any value not in the lookup yields String.Empty.
 */
using System;
using System.Collections.Generic;

namespace NORRIRA.Refinement.Utility
{
    public static class ExtendsPttEndCause
    {
        private static readonly Dictionary<PttEndCause, string> NameLookup;

        public static string StringValue(this PttEndCause value)
        {
            string result;
            NameLookup.TryGetValue(value, out result);

            return result ?? String.Empty;
        }

        static ExtendsPttEndCause()
        {
            Dictionary<PttEndCause, string> nameLookup = new Dictionary<PttEndCause, string>();

            nameLookup.Add(PttEndCause.Unknown, "Unknown");
            nameLookup.Add(PttEndCause.OriginatorTerminated, "Originator");
            nameLookup.Add(PttEndCause.ServerTerminated, "Server");

            // The readonly field is assigned only after all entries are added, so it never refers
            // to a partly filled dictionary.
            NameLookup = nameLookup;
        }
    }
}
