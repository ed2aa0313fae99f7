/*
 * Gives each traffic channel table value a display string from resources through a static
 * dictionary and the StringValue extension method; unmatched values come back as an empty string.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace NORRIRA.Refinement.Utility
{
    public static class ExtendsTrafficChannel
    {
        /// <summary>
        /// The suppressions cover the brace placement of the initializer and the field's
        /// capitalized name, which StyleCop would otherwise flag.
        /// </summary>
        [SuppressMessage("StyleCop.CSharp.SpacingRules", "SA1012:OpeningCurlyBracketsMustBeSpacedCorrectly", Justification = "Reviewed. Suppression is OK here.")]
        [SuppressMessage("StyleCop.CSharp.NamingRules", "SA1306:FieldNamesMustBeginWithLowerCaseLetter", Justification = "Reviewed. Suppression is OK here.")]
        private static Dictionary<TrafficChannelTable, string> TrafficChannelStrings =
            new Dictionary<TrafficChannelTable, string> {
            { TrafficChannelTable.DoesNotUseForwardTrafficChannel, @Resources.DoesNotUseForwardTrafficChannel },
            { TrafficChannelTable.UsesPrimaryTrafficOnTheForwardTrafficChannel, @Resources.UsesPrimaryTrafficOnTheForwardTrafficChannel },
            { TrafficChannelTable.UsesSecondaryTrafficOnTheForwardTrafficChannel, @Resources.UsesSecondaryTrafficOnTheForwardTrafficChannel },
        };

        public static string StringValue(this TrafficChannelTable value)
        {
            string result;
            // A missing key leaves result null, which the return line replaces with an empty
            // string.
            TrafficChannelStrings.TryGetValue(value, out result);

            return result ?? string.Empty;
        }
    }
}
