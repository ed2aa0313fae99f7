/*
 * Maps cyclic prefix enumeration values to display text through a table filled once in the static
 * constructor.
 */
namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    
    public static class ExtendsEpsCyclicPrefixValue
    {
        static ExtendsEpsCyclicPrefixValue()
        {
            Dictionary<EpsCyclicPrefixValue, string> strings = new Dictionary<EpsCyclicPrefixValue, string>();
            strings.Add(EpsCyclicPrefixValue.Normal, "Normal");
            strings.Add(EpsCyclicPrefixValue.Extended, "Extended");
            EpsCyclicPrefixValueStrings = strings;
        }
        
        public static string StringValue(this EpsCyclicPrefixValue value)
        {
            string stringValue;
            // A value with no entry leaves stringValue null after TryGetValue, so it becomes an
            // empty string; only Normal and Extended have text.
            EpsCyclicPrefixValueStrings.TryGetValue(value, out stringValue);

            if (stringValue == null)
            {
                stringValue = string.Empty;
            }

            return stringValue;
        }
        
        private static readonly Dictionary<EpsCyclicPrefixValue, string> EpsCyclicPrefixValueStrings;
    }
}
