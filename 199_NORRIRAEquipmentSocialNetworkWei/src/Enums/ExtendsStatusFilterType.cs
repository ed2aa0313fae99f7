/*
 * Attaches a name and a localised short description to each of the five StatusFilterType values,
 * kept as tuples in one dictionary that the static constructor fills. Name returns the first tuple
 * item and ShortDescription the second, and each falls back to an empty string when the value has
 * no entry or the item is null. There is no reverse lookup from text to the enum.
 */
namespace NORRIRA.Equipment.SocialNetwork.Weibo.Enums
{
    using System;
    using System.Collections.Generic;
    using NORRIRA.Equipment.SocialNetwork.Weibo.Properties;

    public static class ExtendsStatusFilterType
    {
        private static Dictionary<StatusFilterType, Tuple<string, string>> stringValues;

        public static string Name(this StatusFilterType value)
        {
            Tuple<string, string> tuple;
            // A value outside the five mapped members, for instance (StatusFilterType)99, takes
            // this branch.
            if (!stringValues.TryGetValue(value, out tuple) || (tuple.Item1 == null))
            {
                return string.Empty;
            }
            return tuple.Item1;
        }

        public static string ShortDescription(this StatusFilterType value)
        {
            Tuple<string, string> tuple;
            if (stringValues.TryGetValue(value, out tuple) && (tuple.Item2 != null))
            {
                return tuple.Item2;
            }
            return string.Empty;
        }

        static ExtendsStatusFilterType()
        {
            Dictionary<StatusFilterType, Tuple<string, string>> dictionary1 = new Dictionary<StatusFilterType, Tuple<string, string>>();
            // Resource strings are read here only once, so their language is fixed by the culture
            // that is current when the type is first used.
            dictionary1.Add(StatusFilterType.NoFilter, Tuple.Create<string, string>("", Resources.StringStatusFilterTypeNoFilter));
            Dictionary<StatusFilterType, Tuple<string, string>> dictionary = dictionary1;
            dictionary.Add(StatusFilterType.Original, Tuple.Create<string, string>("", Resources.StringStatusFilterTypeOriginal));
            dictionary.Add(StatusFilterType.Image, Tuple.Create<string, string>("", Resources.StringStatusFilterTypeImage));
            dictionary.Add(StatusFilterType.Video, Tuple.Create<string, string>("", Resources.StringStatusFilterTypeVideo));
            dictionary.Add(StatusFilterType.Music, Tuple.Create<string, string>("", Resources.StringStatusFilterTypeMusic));
            stringValues = dictionary;
        }
    }
}
