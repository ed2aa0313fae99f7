/*
 * Provides a name and a localised short description for the four StatusVisibleType values, each
 * stored as a tuple in a dictionary that the static constructor builds before first use. Both
 * accessors use the same guard, where a missing key or a null item yields an empty string, so
 * neither ever returns null.
 */
namespace NORRIRA.Equipment.SocialNetwork.Weibo.Enums
{
    using System;
    using System.Collections.Generic;
    using NORRIRA.Equipment.SocialNetwork.Weibo.Properties;

    public static class ExtendsStatusVisibleType
    {
        private static Dictionary<StatusVisibleType, Tuple<string, string>> stringValues;

        public static string Name(this StatusVisibleType value)
        {
            Tuple<string, string> tuple;
            if (!stringValues.TryGetValue(value, out tuple) || (tuple.Item1 == null))
            {
                return string.Empty;
            }
            return tuple.Item1;
        }

        public static string ShortDescription(this StatusVisibleType value)
        {
            Tuple<string, string> tuple;
            // Item2 is the resource text, and a resource that resolved to null is reported as
            // empty.
            if (!stringValues.TryGetValue(value, out tuple) || (tuple.Item2 == null))
            {
                return string.Empty;
            }
            return tuple.Item2;
        }

        static ExtendsStatusVisibleType()
        {
            // Dictionary.Add throws on a duplicate key, so listing a member twice would make the
            // static constructor fail with a TypeInitializationException.
            Dictionary<StatusVisibleType, Tuple<string, string>> dictionary1 = new Dictionary<StatusVisibleType, Tuple<string, string>>();
            dictionary1.Add(StatusVisibleType.Public, Tuple.Create<string, string>("", Resources.StringStatusVisibleTypePublic));
            Dictionary<StatusVisibleType, Tuple<string, string>> dictionary = dictionary1;
            dictionary.Add(StatusVisibleType.Private, Tuple.Create<string, string>("", Resources.StringStatusVisibleTypePrivate));
            dictionary.Add(StatusVisibleType.CloseFriend, Tuple.Create<string, string>("", Resources.StringStatusVisibleTypeCloseFriend));
            dictionary.Add(StatusVisibleType.Group, Tuple.Create<string, string>("", Resources.StringStatusVisibleTypeGroup));
            stringValues = dictionary;
        }
    }
}
