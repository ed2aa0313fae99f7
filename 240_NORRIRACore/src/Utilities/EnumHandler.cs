using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace NORRIRA.Core.Utilities
{
    /// <summary>
    /// How GetValues treats members that carry one of the given attributes.
    /// </summary>
    public enum ConditionalSearch
    {
        /// <summary>Only members that carry one of the attributes.</summary>
        Include,

        /// <summary>Only members that carry none of the attributes.</summary>
        Exclude
    }

    public static class EnumHandler
    {
        /// <summary>
        /// The values of the enum T, in declaration order, keeping or dropping the members that carry
        /// one of the attribute types.
        /// </summary>
        public static IEnumerable<T> GetValues<T>(ConditionalSearch search, Type[] attributeTypes)
        {
            foreach (FieldInfo field in typeof(T).GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                bool carries = attributeTypes.Any(attributeType => field.IsDefined(attributeType, false));
                if (carries == (search == ConditionalSearch.Include))
                {
                    yield return (T)field.GetValue(null);
                }
            }
        }
    }
}
