/*
 * Maps the two RACH type enum values to display strings through a dictionary built once in the
 * static constructor. Any other value gives an empty string.
 */
using System.Collections.Generic;

namespace NORRIRA.InformationElement
{
    public static class ExtendsEpsRachTypeValue
    {
        private static readonly Dictionary<EpsRachTypeValue, string> EpsRachTypeValueStrings;
        public static string StringValue(this EpsRachTypeValue value)
        {
            string result;
            // A failed lookup leaves result null, and the next line turns that into an empty
            // string.
            EpsRachTypeValueStrings.TryGetValue(value, out result);
            return result ?? string.Empty;
        }

        static ExtendsEpsRachTypeValue()
        {
            Dictionary<EpsRachTypeValue, string> s = new Dictionary<EpsRachTypeValue, string>();
            s.Add(EpsRachTypeValue.ContentionFree, "非竞争");
            s.Add(EpsRachTypeValue.ContentionBased, "竞争");
            EpsRachTypeValueStrings = s;
        }
    }
}
