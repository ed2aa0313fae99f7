/*
 * Adds Name and ShortDescription extension methods for GroupCategory, using the same lookup
 * pattern as the ContextType extensions. The static constructor fills a table of nine categories,
 * each with a literal name. Short descriptions come from localized resources for Hsdpa,
 * GprsMobilityManagement, Hsupa and Gan, and every other category repeats its name. A category
 * missing from the table, or a null entry, yields string.Empty.
 */
using NORRIRA.Domain.Properties;
using System;
using System.Collections.Generic;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Domain.Refinement
{
    /// <summary>
    ///     定义关于枚举GroupCategory的扩展方法
    /// </summary>
    public static class ExtendsGroupCategory
    {
        /// <summary>
        ///     命令类型字符列表
        /// </summary>
        private static readonly Dictionary<GroupCategory, Tuple<string, string>> GroupCategoryStrings;

        /// <summary>
        ///     Group类型枚举对应的名称
        /// </summary>
        /// <param name="value"> Group类型 </param>
        /// <returns> Group类型枚举对应的名称 </returns>
        public static string Name(this GroupCategory value)
        {
            // The nested checks handle both misses the same way: an unknown category and a found
            // entry with a null name each return an empty string.
            Tuple<string, string> groupCategoryTuble;
            if (GroupCategoryStrings.TryGetValue(value, out groupCategoryTuble))
            {
                if (groupCategoryTuble.Item1 != null)
                {
                    return groupCategoryTuble.Item1;
                }
                return string.Empty;
            }

            return string.Empty;
        }

        /// <summary>
        ///     组的简短描述
        /// </summary>
        /// <param name="value"> 组的枚举 </param>
        /// <returns> 组的简短描述 </returns>
        public static string ShortDescription(this GroupCategory value)
        {
            Tuple<string, string> groupCategoryTuble;
            // A found entry with a null description falls through to the shared empty-string
            // return below.
            if (GroupCategoryStrings.TryGetValue(value, out groupCategoryTuble))
            {
                if (groupCategoryTuble.Item2 != null)
                {
                    return (groupCategoryTuble.Item2);
                }
            }

            return string.Empty;
        }

        /// <summary>
        ///     定义枚举属性
        /// </summary>
        static ExtendsGroupCategory()
        {
            // The table is filled in a local and then assigned to the readonly field. Add throws
            // on a duplicate key, which would fail the type initializer, and every later call to
            // either method would then throw TypeInitializationException.
            var groupCategoryStrings = new Dictionary<GroupCategory, Tuple<string, string>>();
            groupCategoryStrings.Add(GroupCategory.None, Tuple.Create<string, string>("None", "None"));
            groupCategoryStrings.Add(GroupCategory.RadioResources,
                                     Tuple.Create<string, string>("RadioResources", "RadioResources"));
            // Hsdpa is the first entry whose description comes from resources instead of repeating
            // its name.
            groupCategoryStrings.Add(GroupCategory.Hsdpa,
                                     Tuple.Create<string, string>("Hsdpa", Resources.GroupCategory_Hsdpa_ShortDescri_));
            groupCategoryStrings.Add(GroupCategory.GprsMobilityManagement,
                                     Tuple.Create<string, string>("GprsMobilityManagement",
                                                                  Resources.GroupCategory_GprsMobilityManagement_ShortDescription_));
            groupCategoryStrings.Add(GroupCategory.MobilityManagement,
                                     Tuple.Create<string, string>("MobilityManagement", "MobilityManagement"));
            groupCategoryStrings.Add(GroupCategory.CallControl,
                                     Tuple.Create<string, string>("CallControl", "CallControl"));
            groupCategoryStrings.Add(GroupCategory.Hsupa,
                                     Tuple.Create<string, string>("Hsupa", Resources.GroupCategory_Hsupa_ShortDescri_));
            groupCategoryStrings.Add(GroupCategory.Gan, Tuple.Create<string, string>("Gan",
                                                                                     Resources.GroupCategory_Gan_ShortDescri_));
            groupCategoryStrings.Add(GroupCategory.SessionManagement,
                                     Tuple.Create<string, string>("SessionManagement", "SessionManagement"));

            // The field is assigned only after all nine entries have been added.
            GroupCategoryStrings = groupCategoryStrings;
        }
    }
}
