/*
 * Maps each VoipEndCause value to a display label through a dictionary filled once in the static
 * constructor. StringValue looks the value up there and returns an empty string for any value
 * without an entry.
 */
namespace NORRIRA.Refinement.Utility
{
    using System.Collections.Generic;

    public static class ExtendsVoipEndCause
    {
        #region Static Fields

        private static Dictionary<VoipEndCause, string> s_nameLookup;

        #endregion

        #region Constructors

        static ExtendsVoipEndCause()
        {
            // Only these five members have labels, so a value cast from an integer outside them
            // gets the empty string.
            s_nameLookup = new Dictionary<VoipEndCause, string>
            {
                { VoipEndCause.Unknown, "Unknown" }, 
                { VoipEndCause.APartyAPartyRelease, "A Party - A Party" },
                { VoipEndCause.APartyBPartyRelease, "A Party - B Party" },
                { VoipEndCause.BPartyAPartyRelease, "B Party - A Party" },
                { VoipEndCause.BPartyBPartyRelease, "B Party - B Party" }
            };
        }

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// Static method for obtaining string representation of an VoipEndCause.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>String representation of the value.</returns>
        public static string StringValue(this VoipEndCause value)
        {
            string lookup;
            // TryGetValue leaves lookup null on a miss, and the null check below relies on that
            // instead of the returned bool.
            s_nameLookup.TryGetValue(value, out lookup);

            if (lookup != null)
            {
                return lookup;
            }

            return string.Empty;
        }

        #endregion
    }
}
