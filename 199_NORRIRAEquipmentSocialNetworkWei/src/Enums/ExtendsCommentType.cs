/*
 * Gives each CommentType a fixed name and a localized short description through extension methods.
 * Both read from one table that the static constructor builds once, before any lookup runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Equipment.SocialNetwork.Weibo.Properties;
namespace NORRIRA.Equipment.SocialNetwork.Weibo.Enums
{
      public static class ExtendsCommentType
      {
            private static Dictionary<CommentType, Tuple<string, string>> stringValues;

            public static string Name(this CommentType value)
            {
                  Tuple<string, string> pair;

                  // An enum value missing from the table, such as a cast number, or a null entry
                  // gives an empty string rather than an exception.
                  if (!stringValues.TryGetValue(value, out pair) || pair.Item1 == null)
                  {
                        return string.Empty;
                  }

                  return pair.Item1;
            }

            public static string ShortDescription(this CommentType value)
            {
                  Tuple<string, string> pair;

                  if (!stringValues.TryGetValue(value, out pair) || pair.Item2 == null)
                  {
                        return string.Empty;
                  }

                  return pair.Item2;
            }

            /// <summary>
            /// The collection initializer calls Add for each entry, so a repeated key would throw
            /// during type initialization; descriptions are read from Resources at that moment.
            /// </summary>
            static ExtendsCommentType()
            {
                  stringValues = new Dictionary<CommentType, Tuple<string,string>>()
                        {
                              { CommentType.None, new Tuple<string, string>("None", Resources.StringCommentTypeNone) },
                              { CommentType.CurrentStatus, new Tuple<string, string>("CurrentStatus", Resources.StringCommentTypeCurrentStatus) },
                              { CommentType.OriginalStatus, new Tuple<string, string>("OriginalStatus", Resources.StringCommentTypeOriginalStatus) },
                              { CommentType.All, new Tuple<string, string>("All", Resources.StringCommentTypeAll) },
                        };
            }
      }
}
