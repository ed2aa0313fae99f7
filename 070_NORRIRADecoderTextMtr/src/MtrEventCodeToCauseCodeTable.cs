/*
 * Maps numeric event codes to the interface or layer their cause code belongs to, using a
 * dictionary filled once in the static constructor. The constructor runs before the first call to
 * Lookup, so Lookup never sees an unfilled table, and afterwards the table is only read. Codes
 * with no entry come back as None rather than raising an error.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace NORRIRA.Decoder.Text.Mtr
{
    /// <summary>
    /// None is the first member and so the enum's default value 0; it also serves as the answer for
    /// any event code with no entry.
    /// </summary>
    internal enum MtrCauseCodeType
    {
        None,
        Rr,
        Rlm,
        A,
        Abis,
        InternalBsc
    }

    public static class MtrEventCodeToCauseCodeTable
    {
        /// <summary>
        /// Keyed by event code; assigned once at the end of the static constructor and not changed
        /// after that.
        /// </summary>
        private static Dictionary<uint, MtrCauseCodeType> table;
        /// <summary>
        /// Returns the cause code type for an event code, or None when the code has no entry: for
        /// example 22 gives Rr and 12 gives A, while 25, 42 or 78 give None.
        /// </summary>
        internal static MtrCauseCodeType Lookup(uint key)
        {
            MtrCauseCodeType result = MtrCauseCodeType.None;
            // When TryGetValue fails it sets result to the enum default, which is also None, so
            // the explicit return below yields the same value either way.
            if (!table.TryGetValue(key, out result))
            {
                return MtrCauseCodeType.None;
            }
            return result;
        }

        /// <summary>
        /// Dictionary.Add throws on a repeated key, so listing one code twice would make this
        /// constructor fail and every later use of the class throw TypeInitializationException.
        /// </summary>
        static MtrEventCodeToCauseCodeTable()
        {
            // Filled in a local and stored in the field only once complete, so the field never
            // refers to a partly filled table.
            Dictionary<uint, MtrCauseCodeType> dictionary = new Dictionary<uint, MtrCauseCodeType>();
            dictionary.Add(0, MtrCauseCodeType.InternalBsc);
            dictionary.Add(1, MtrCauseCodeType.InternalBsc);
            dictionary.Add(2, MtrCauseCodeType.InternalBsc);
            dictionary.Add(3, MtrCauseCodeType.InternalBsc);
            dictionary.Add(4, MtrCauseCodeType.InternalBsc);
            dictionary.Add(5, MtrCauseCodeType.InternalBsc);
            dictionary.Add(6, MtrCauseCodeType.InternalBsc);
            dictionary.Add(7, MtrCauseCodeType.InternalBsc);
            dictionary.Add(8, MtrCauseCodeType.InternalBsc);
            dictionary.Add(9, MtrCauseCodeType.InternalBsc);
            dictionary.Add(10, MtrCauseCodeType.InternalBsc);
            dictionary.Add(11, MtrCauseCodeType.InternalBsc);
            dictionary.Add(12, MtrCauseCodeType.A);
            dictionary.Add(13, MtrCauseCodeType.A);
            dictionary.Add(14, MtrCauseCodeType.InternalBsc);
            dictionary.Add(15, MtrCauseCodeType.InternalBsc);
            dictionary.Add(16, MtrCauseCodeType.Rlm);
            dictionary.Add(17, MtrCauseCodeType.Abis);
            dictionary.Add(18, MtrCauseCodeType.InternalBsc);
            dictionary.Add(19, MtrCauseCodeType.InternalBsc);
            dictionary.Add(20, MtrCauseCodeType.InternalBsc);
            dictionary.Add(21, MtrCauseCodeType.A);
            dictionary.Add(22, MtrCauseCodeType.Rr);
            dictionary.Add(23, MtrCauseCodeType.InternalBsc);
            dictionary.Add(24, MtrCauseCodeType.InternalBsc);
            // Codes 25 and 26 have no entry and resolve to None through Lookup.
            dictionary.Add(27, MtrCauseCodeType.A);
            dictionary.Add(28, MtrCauseCodeType.InternalBsc);
            dictionary.Add(29, MtrCauseCodeType.InternalBsc);
            dictionary.Add(30, MtrCauseCodeType.InternalBsc);
            dictionary.Add(31, MtrCauseCodeType.InternalBsc);
            dictionary.Add(32, MtrCauseCodeType.InternalBsc);
            dictionary.Add(33, MtrCauseCodeType.InternalBsc);
            dictionary.Add(34, MtrCauseCodeType.A);
            dictionary.Add(35, MtrCauseCodeType.Rlm);
            dictionary.Add(36, MtrCauseCodeType.InternalBsc);
            dictionary.Add(37, MtrCauseCodeType.InternalBsc);
            dictionary.Add(38, MtrCauseCodeType.InternalBsc);
            dictionary.Add(39, MtrCauseCodeType.InternalBsc);
            dictionary.Add(40, MtrCauseCodeType.InternalBsc);
            dictionary.Add(41, MtrCauseCodeType.InternalBsc);
            // Code 42 has no entry, so Lookup returns None for it.
            dictionary.Add(43, MtrCauseCodeType.InternalBsc);
            dictionary.Add(44, MtrCauseCodeType.InternalBsc);
            dictionary.Add(45, MtrCauseCodeType.InternalBsc);
            dictionary.Add(46, MtrCauseCodeType.InternalBsc);
            dictionary.Add(47, MtrCauseCodeType.InternalBsc);
            dictionary.Add(48, MtrCauseCodeType.InternalBsc);
            dictionary.Add(49, MtrCauseCodeType.InternalBsc);
            dictionary.Add(50, MtrCauseCodeType.InternalBsc);
            dictionary.Add(51, MtrCauseCodeType.InternalBsc);
            dictionary.Add(52, MtrCauseCodeType.Rr);
            dictionary.Add(53, MtrCauseCodeType.InternalBsc);
            dictionary.Add(54, MtrCauseCodeType.InternalBsc);
            dictionary.Add(55, MtrCauseCodeType.InternalBsc);
            dictionary.Add(56, MtrCauseCodeType.InternalBsc);
            dictionary.Add(57, MtrCauseCodeType.InternalBsc);
            dictionary.Add(58, MtrCauseCodeType.Rr);
            dictionary.Add(59, MtrCauseCodeType.InternalBsc);
            dictionary.Add(60, MtrCauseCodeType.InternalBsc);
            dictionary.Add(61, MtrCauseCodeType.Rr);
            dictionary.Add(62, MtrCauseCodeType.InternalBsc);
            dictionary.Add(63, MtrCauseCodeType.InternalBsc);
            dictionary.Add(64, MtrCauseCodeType.Rr);
            dictionary.Add(65, MtrCauseCodeType.Rlm);
            dictionary.Add(66, MtrCauseCodeType.Abis);
            dictionary.Add(67, MtrCauseCodeType.InternalBsc);
            dictionary.Add(68, MtrCauseCodeType.InternalBsc);
            dictionary.Add(69, MtrCauseCodeType.InternalBsc);
            dictionary.Add(70, MtrCauseCodeType.InternalBsc);
            dictionary.Add(71, MtrCauseCodeType.InternalBsc);
            dictionary.Add(72, MtrCauseCodeType.InternalBsc);
            dictionary.Add(73, MtrCauseCodeType.InternalBsc);
            dictionary.Add(74, MtrCauseCodeType.InternalBsc);
            dictionary.Add(75, MtrCauseCodeType.InternalBsc);
            dictionary.Add(76, MtrCauseCodeType.InternalBsc);
            // 77 is the highest key; any larger event code resolves to None.
            dictionary.Add(77, MtrCauseCodeType.InternalBsc);
            table = dictionary;
        }
    }
}
