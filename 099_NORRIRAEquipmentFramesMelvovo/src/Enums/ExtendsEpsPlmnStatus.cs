/*
 * Maps EpsPlmnStatus values to one-word labels through StringValue. The dictionary is built once
 * in the static constructor and then only read.
 */
using System;
using System.Collections.Generic;

namespace NORRIRA.Equipment.Frames.Melvovo.Enums
{
    [System.CLSCompliant(false)]
    public static class ExtendsEpsPlmnStatus
    {
        static Dictionary<EpsPlmnStatus, String> epsPlmnStatusStrings;

        static ExtendsEpsPlmnStatus()
        {
            Dictionary<EpsPlmnStatus, String> dictionary = new Dictionary<EpsPlmnStatus, String>();
            dictionary.Add(EpsPlmnStatus.MmStatusAvailable, "Available");
            dictionary.Add(EpsPlmnStatus.MmStatusCurrent, "Current");
            dictionary.Add(EpsPlmnStatus.MmStatusForbidden, "Forbidden");
            dictionary.Add(EpsPlmnStatus.MmStatusUnknown, "Unknown");
            epsPlmnStatusStrings = dictionary;
        }

        public static String StringValue(this EpsPlmnStatus value)
        {
            String result;
            // MmStatusForbidden yields "Forbidden". An unlisted value leaves result null, which
            // the next line turns into "".
            epsPlmnStatusStrings.TryGetValue(value, out result);
            return result == null ? "" : result;
        }
    }
}
