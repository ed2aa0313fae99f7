/*
 * Reports whether two lists differ, treating them as unchanged when both are null, are the same
 * reference, or have equal counts with each item found in the other.
 */
using System.Collections;

namespace NORRIRA.Configuration
{
    public static class IListExtensions
    {
        public static bool CollectionHasChanged(this IList currentCollection, IList oldCollection)
        {
            if (currentCollection == oldCollection)
                // Either both objects are null or they refer to the same reference
                return false;

            if (currentCollection != null && oldCollection != null)
            {
                if (currentCollection.Count != oldCollection.Count)
                    return true;

                // Membership is checked with Contains in both directions, so duplicate counts are
                // not compared: [a, a, b] and [a, b, b] both hold three items and each item
                // appears in the other, so the result is false.
                foreach (object item in currentCollection)
                {
                    if (!oldCollection.Contains(item))
                        return true;
                }

                foreach (object item in oldCollection)
                {
                    if (!currentCollection.Contains(item))
                        return true;
                }

                return false;
            }

            return true;
        }
    }
}
