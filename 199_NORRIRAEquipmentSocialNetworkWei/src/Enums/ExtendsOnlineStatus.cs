/*
 * Supplies a name and a localised short description for each mapped OnlineStatus value, held
 * together as a pair in one dictionary that the static constructor fills. The descriptions are
 * read from the resource strings once, in that constructor, so their text depends on the culture
 * in effect when the class first loads.
 */
namespace NORRIRA.Equipment.SocialNetwork.Weibo.Enums
{
    using System;
    using System.Collections.Generic;
    using NORRIRA.Equipment.SocialNetwork.Weibo.Properties;

    public static class ExtendsOnlineStatus
    {
        private static Dictionary<OnlineStatus, Tuple<string, string>> stringValues;

        public static string Name(this OnlineStatus value)
        {
            Tuple<string, string> tuple;
            // Item1 holds the name, and a value with no entry or a null name gives an empty
            // string.
            if (stringValues.TryGetValue(value, out tuple) && (tuple.Item1 != null))
            {
                return tuple.Item1;
            }
            return string.Empty;
        }

        public static string ShortDescription(this OnlineStatus value)
        {
            Tuple<string, string> tuple;
            if (!stringValues.TryGetValue(value, out tuple) || (tuple.Item2 == null))
            {
                return string.Empty;
            }
            return tuple.Item2;
        }

        static ExtendsOnlineStatus()
        {
            Dictionary<OnlineStatus, Tuple<string, string>> dictionary1 = new Dictionary<OnlineStatus, Tuple<string, string>>();
            dictionary1.Add(OnlineStatus.Offline, Tuple.Create<string, string>("", Resources.StringOnlineStatusOffline));
            dictionary1.Add(OnlineStatus.Online, Tuple.Create<string, string>("ɢɃɁɄɃɈ", Resources.StringOnlineStatusOnline));
            stringValues = dictionary1;
        }
    }
}
