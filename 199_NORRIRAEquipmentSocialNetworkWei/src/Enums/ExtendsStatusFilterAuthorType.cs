/*
 * Maps each StatusFilterAuthorType to a fixed name and a localized short description, with both
 * extension methods reading the same table that the static constructor fills once.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Equipment.SocialNetwork.Weibo.Properties;
namespace NORRIRA.Equipment.SocialNetwork.Weibo.Enums
{
      public static class ExtendsStatusFilterAuthorType
      {
            private static Dictionary<StatusFilterAuthorType, Tuple<string, string>> stringValues;

            public static string Name(this StatusFilterAuthorType value)
            {
                  Tuple<string, string> pair;

                  // Falls back to an empty string for values outside the table or for null
                  // entries, so callers never get null here.
                  if (!stringValues.TryGetValue(value, out pair) || pair.Item1 == null)
                  {
                        return string.Empty;
                  }

                  return pair.Item1;
            }

            public static string ShortDescription(this StatusFilterAuthorType value)
            {
                  Tuple<string, string> pair;

                  if (!stringValues.TryGetValue(value, out pair) || pair.Item2 == null)
                  {
                        return string.Empty;
                  }

                  return pair.Item2;
            }

            static ExtendsStatusFilterAuthorType()
            {
                  // The table is filled in a local and assigned only after every Add succeeds, so
                  // the field never holds a partly built table; a duplicate key would make Add
                  // throw.
                  Dictionary<StatusFilterAuthorType, Tuple<string, string>> values = new Dictionary<StatusFilterAuthorType, Tuple<string, string>>();

                  values.Add(StatusFilterAuthorType.NoFilter, new Tuple<string, string>("NoFilter", Resources.StringStatusFilterAuthorTypeNoFilter));
                  values.Add(StatusFilterAuthorType.Follower, new Tuple<string, string>("Follower", Resources.StringStatusFilterAuthorTypeFollower));
                  values.Add(StatusFilterAuthorType.Anonymous, new Tuple<string, string>("Anonymous", Resources.StringStatusFilterAuthorTypeAnonymous));
                  stringValues = values;
            }
      }
}
