/*
 * Gives each PrivacyLevel value a name and a short description, stored as a tuple in one
 * dictionary that the static constructor fills once. Name reads the first tuple item and
 * ShortDescription the second, and both return an empty string for values with no entry. The
 * descriptions are read from resources when the type loads, so later culture changes do not update
 * them.
 */
namespace NORRIRA.Equipment.SocialNetwork.Weibo.Enums
{
    using System;
    using System.Collections.Generic;
    using NORRIRA.Equipment.SocialNetwork.Weibo.Properties;

    public static class ExtendsPrivacyLevel
    {
        private static Dictionary<PrivacyLevel, Tuple<string, string>> stringValues;

        public static string Name(this PrivacyLevel value)
        {
            Tuple<string, string> tuple;
            if (!stringValues.TryGetValue(value, out tuple) || (tuple.Item1 == null))
            {
                return string.Empty;
            }
            return tuple.Item1;
        }

        public static string ShortDescription(this PrivacyLevel value)
        {
            Tuple<string, string> tuple;
            // Item2 holds the resource text, and a null resource entry is returned as empty rather
            // than null, so callers need no null check.
            if (stringValues.TryGetValue(value, out tuple) && (tuple.Item2 != null))
            {
                return tuple.Item2;
            }
            return string.Empty;
        }

        static ExtendsPrivacyLevel()
        {
            Dictionary<PrivacyLevel, Tuple<string, string>> dictionary1 = new Dictionary<PrivacyLevel, Tuple<string, string>>();
            dictionary1.Add(PrivacyLevel.Everyone, Tuple.Create<string, string>("", Resources.StringPrivacyLevelEveryone));
            Dictionary<PrivacyLevel, Tuple<string, string>> dictionary = dictionary1;
            dictionary.Add(PrivacyLevel.TrustedUsers, Tuple.Create<string, string>("", Resources.StringPrivacyLevelTrustedUsers));
            dictionary.Add(PrivacyLevel.Friends, Tuple.Create<string, string>("", Resources.StringPrivacyLevelFriends));
            stringValues = dictionary;
        }
    }
}
