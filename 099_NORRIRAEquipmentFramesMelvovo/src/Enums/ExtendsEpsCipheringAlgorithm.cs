/*
 * Converts EpsCipheringAlgorithm values to short display names through StringValue. A static
 * constructor fills the dictionary once. Three members get a "128 " prefix and the rest a bare EEA
 * label, and unlisted values give "".
 */
using System;
using System.Collections.Generic;

namespace NORRIRA.Equipment.Frames.Melvovo.Enums
{
    [System.CLSCompliant(false)]
    public static class ExtendsEpsCipheringAlgorithm
    {
        static Dictionary<EpsCipheringAlgorithm, String> epsCipheringAlgorithmStrings;

        static ExtendsEpsCipheringAlgorithm()
        {
            Dictionary<EpsCipheringAlgorithm, String> dictionary = new Dictionary<EpsCipheringAlgorithm, String>();
            // The first three entries carry a "128 " prefix, and the later ones do not. A
            // duplicate key anywhere in this list would make Add throw and break type
            // initialization.
            dictionary.Add(EpsCipheringAlgorithm.EpsCipheringAlgorithm128Eea0, "128 EEA0");
            dictionary.Add(EpsCipheringAlgorithm.EpsCipheringAlgorithm128Eea1, "128 EEA1");
            dictionary.Add(EpsCipheringAlgorithm.EpsCipheringAlgorithm128Eea2, "128 EEA2");
            dictionary.Add(EpsCipheringAlgorithm.EpsCipheringAlgorithmEea3, "EEA3");
            dictionary.Add(EpsCipheringAlgorithm.EpsCipheringAlgorithmEea4, "EEA4");
            dictionary.Add(EpsCipheringAlgorithm.EpsCipheringAlgorithmEea5, "EEA5");
            dictionary.Add(EpsCipheringAlgorithm.EpsCipheringAlgorithmEea6, "EEA6");
            dictionary.Add(EpsCipheringAlgorithm.EpsCipheringAlgorithmEea7, "EEA7");
            epsCipheringAlgorithmStrings = dictionary;
        }

        public static String StringValue(this EpsCipheringAlgorithm value)
        {
            String result;
            // EpsCipheringAlgorithm128Eea1 gives "128 EEA1", and EpsCipheringAlgorithmEea6 gives
            // "EEA6". An unlisted value leaves result null.
            epsCipheringAlgorithmStrings.TryGetValue(value, out result);
            return result == null ? "" : result;
        }
    }
}
