/*
 * Gives SibLookupKey value equality over its three fields, so keys built separately match in
 * hashed collections.
 */
using System.Collections.Generic;

namespace NORRIRA.Transformation.Shared.Sib
{
    internal class SibLookupKeyEqualityComparer : IEqualityComparer<SibLookupKey>
    {
        public bool Equals(SibLookupKey s1, SibLookupKey s2)
        {
            return (s1.Uarfcn == s2.Uarfcn &&
                s1.ScramblingCode == s2.ScramblingCode &&
                s1.SibType == s2.SibType);
        }

        public int GetHashCode(SibLookupKey s)
        {
            // XOR lets distinct keys collide, e.g. UARFCN 1 with code 2 and UARFCN 2 with code 1
            // for the same type; Equals then separates them.
            int result = (int)(s.Uarfcn ^ s.ScramblingCode ^ (uint)s.SibType);
            return result.GetHashCode();
        }
    }
}
