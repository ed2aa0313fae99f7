/*
 * Joins the items of a sequence that pass a predicate into one string, putting the separator only
 * between accepted items. The three-argument overload passes a null converter, in which case each
 * item's ToString is used.
 */
using System;
using System.Collections.Generic;


namespace NORRIRA.Equipment.Pelrebex.AT
{
    public static class IEnumerableStringGeneratorExtension
    {
        public static string GenerateString<T>(this IEnumerable<T> enumerable, string separator, Predicate<T> validator)
        {
            return IEnumerableStringGeneratorExtension.GenerateString(enumerable, separator, validator, null);
        }

        public static string GenerateString<T>(this IEnumerable<T> enumerable, string separator, Predicate<T> validator,
                                               Converter<T, string> converter)
        {
            string str = string.Empty;
            bool appended = false;
            using (IEnumerator<T> enumerator = enumerable.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    T current = enumerator.Current;
                    if (validator(current))
                    {
                        // appended records whether anything has been written yet, so [a, b, c]
                        // with b rejected and separator "," yields "a,c"; if no item is accepted
                        // the result is an empty string.
                        if (appended)
                            str += separator;
                        str += converter != null ? converter(current) : current.ToString();
                        appended = true;
                    }
                }
            }
            return str;
        }
    }
}
