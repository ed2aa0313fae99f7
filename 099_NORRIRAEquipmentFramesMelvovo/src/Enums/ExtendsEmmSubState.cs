/*
 * Gives EmmSubState values display text through the StringValue extension method. The dictionary
 * is filled once in the static constructor. Each listed member has its own label, and any other
 * value gets "".
 */
using System;
using System.Collections.Generic;

namespace NORRIRA.Equipment.Frames.Melvovo.Enums
{
    [System.CLSCompliant(false)]
    public static class ExtendsEmmSubState
    {
        static Dictionary<EmmSubState, String> emmSubStateStrings;

        static ExtendsEmmSubState()
        {
            Dictionary<EmmSubState, String> dictionary = new Dictionary<EmmSubState, String>();
            dictionary.Add(EmmSubState.EmmAttachNeeded, "Attach Needed");
            dictionary.Add(EmmSubState.EmmAttemptingToAttach, "Attempting To Attach");
            dictionary.Add(EmmSubState.EmmAttemptingToUpdate, "Attempting To Update");
            dictionary.Add(EmmSubState.EmmLimitedService, "Limited Service");
            dictionary.Add(EmmSubState.EmmNoCellAvailable, "No Cell Available");
            dictionary.Add(EmmSubState.EmmNoImsi, "No IMSI");
            dictionary.Add(EmmSubState.EmmNormalService, "Nornal Service");
            dictionary.Add(EmmSubState.EmmPlmnSearch, "PLMN Search");
            dictionary.Add(EmmSubState.EmmUpdateNeeded, "Update Needed");
            // The named Invalid member has its own label, "Invalid", which is different from the
            // "" returned for values with no entry.
            dictionary.Add(EmmSubState.Invalid, "Invalid");
            emmSubStateStrings = dictionary;
        }

        public static String StringValue(this EmmSubState value)
        {
            String result;
            emmSubStateStrings.TryGetValue(value, out result);
            // EmmPlmnSearch yields "PLMN Search". An out-of-range value cast to EmmSubState finds
            // no key and ends up as "".
            return result == null ? "" : result;
        }
    }
}
