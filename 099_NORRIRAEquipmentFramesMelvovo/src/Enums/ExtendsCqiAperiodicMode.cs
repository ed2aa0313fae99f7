/*
 * Gives each listed CqiAperiodicMode a display label through the StringValue extension method. The
 * static constructor fills a lookup dictionary once before first use, and StringValue only reads
 * from it.
 */
using System;
using System.Collections.Generic;

namespace NORRIRA.Equipment.Frames.Melvovo.Enums
{
    [System.CLSCompliant(false)]
    public static class ExtendsCqiAperiodicMode
    {
        static Dictionary<CqiAperiodicMode, String> cqiAperiodicModeStrings;

        static ExtendsCqiAperiodicMode()
        {
            // Dictionary.Add throws on a repeated key, so a duplicate entry here would make the
            // type initializer fail and every later StringValue call throw.
            Dictionary<CqiAperiodicMode, String> dictionary = new Dictionary<CqiAperiodicMode, String>();
            dictionary.Add(CqiAperiodicMode.SqnCqiMode12, "Melvovo_Cqi_Aperiodic_Mode 12");
            dictionary.Add(CqiAperiodicMode.SqnCqiMode20, "Melvovo_Cqi_Aperiodic_Mode 20");
            dictionary.Add(CqiAperiodicMode.SqnCqiMode22, "Melvovo_Cqi_Aperiodic_Mode 22");
            dictionary.Add(CqiAperiodicMode.SqnCqiMode30, "Melvovo_Cqi_Aperiodic_Mode 30");
            dictionary.Add(CqiAperiodicMode.SqnCqiMode31, "Melvovo_Cqi_Aperiodic_Mode 31");
            cqiAperiodicModeStrings = dictionary;
        }

        public static String StringValue(this CqiAperiodicMode value)
        {
            String result;
            // For example, SqnCqiMode20 yields "Melvovo_Cqi_Aperiodic_Mode 20". A value with no
            // entry, such as one cast from an unlisted integer, leaves result null.
            cqiAperiodicModeStrings.TryGetValue(value, out result);
            // A missing label becomes an empty string, so callers never receive null.
            return result == null ? "" : result;
        }
    }
}
