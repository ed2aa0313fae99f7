/*
 * Provides text for EmmUpdateStatus values through StringValue. The lookup table is filled once by
 * the static constructor, and unlisted values yield "".
 */
using System;
using System.Collections.Generic;

namespace NORRIRA.Equipment.Frames.Melvovo.Enums
{
    [System.CLSCompliant(false)]
    public static class ExtendsEmmUpdateStatus
    {
        static Dictionary<EmmUpdateStatus, String> emmUpdateStatusStrings;

        static ExtendsEmmUpdateStatus()
        {
            Dictionary<EmmUpdateStatus, String> dictionary = new Dictionary<EmmUpdateStatus, String>();
            // Invalid is a real member with the label "Invalid"; only values outside the table
            // fall back to "".
            dictionary.Add(EmmUpdateStatus.Invalid, "Invalid");
            dictionary.Add(EmmUpdateStatus.NotUpdated, "NotUpdated");
            dictionary.Add(EmmUpdateStatus.RoamingNotAllowed, "RoamingNotAllowed");
            dictionary.Add(EmmUpdateStatus.Updated, "Updated");
            emmUpdateStatusStrings = dictionary;
        }

        public static String StringValue(this EmmUpdateStatus value)
        {
            String result;
            // RoamingNotAllowed returns "RoamingNotAllowed". A missing key leaves result null.
            emmUpdateStatusStrings.TryGetValue(value, out result);
            return result == null ? "" : result;
        }
    }
}
