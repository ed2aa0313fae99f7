/*
 * Maps each MeasurementCategory to a pair of localized SR strings, a name and a short description.
 * The pairs sit in one table built once during static initialization. Name and ShortDescription
 * look up that pair and fall back to an empty string.
 */
namespace NORRIRA.DataModel
{
    using System.Collections.Generic;

    /// <summary>
    /// Provides extension methods for the <see cref="MeasurementCategory"/> enum.
    /// </summary>
    public static class MeasurementCategoryExtensions
    {
        /// <summary>
        /// Item1 holds the name and Item2 the short description; after creation the table is only
        /// read.
        /// </summary>
        private static readonly Dictionary<MeasurementCategory, System.Tuple<string, string>> MeasurementCategoryStrings = CreateMeasurementCategoryStrings();

        public static string Name(this MeasurementCategory value)
        {
            System.Tuple<string, string> formattedStrings;

            // Returns empty when the value has no entry, for example an integer cast to the enum
            // with no defined member, or when the resource string is null.
            return !MeasurementCategoryStrings.TryGetValue(value, out formattedStrings) || formattedStrings.Item1 == null ? string.Empty : formattedStrings.Item1;
        }

        public static string ShortDescription(this MeasurementCategory value)
        {
            System.Tuple<string, string> formattedStrings;

            // Same fallback as Name, but reads Item2, the description.
            return !MeasurementCategoryStrings.TryGetValue(value, out formattedStrings) || formattedStrings.Item2 == null ? string.Empty : formattedStrings.Item2;
        }

        /// <summary>
        /// Dictionary.Add throws on a duplicate key, so each category may be listed once; an enum
        /// member left out here gets empty strings from both lookups.
        /// </summary>
        private static Dictionary<MeasurementCategory, System.Tuple<string, string>> CreateMeasurementCategoryStrings()
        {
            var strings = new Dictionary<MeasurementCategory, System.Tuple<string, string>>();
            strings.Add(MeasurementCategory.None, System.Tuple.Create(SR.MeasurementCategory_None, SR.MeasurementCategoryAttribute_None));
            strings.Add(MeasurementCategory.AirInterface, System.Tuple.Create(SR.MeasurementCategory_AirInterface, SR.MeasurementCategoryAttribute_AirInterface));
            strings.Add(MeasurementCategory.Data, System.Tuple.Create(SR.MeasurementCategory_Data, SR.MeasurementCategoryAttribute_Data));
            strings.Add(MeasurementCategory.Position, System.Tuple.Create(SR.MeasurementCategory_Position, SR.MeasurementCategoryAttribute_Position));
            strings.Add(MeasurementCategory.Scan, System.Tuple.Create(SR.MeasurementCategory_Scan, SR.MeasurementCategoryAttribute_Scan));
            strings.Add(MeasurementCategory.UnitTest, System.Tuple.Create(SR.MeasurementCategory_UnitTest, SR.MeasurementCategoryAttribute_UnitTest));
            strings.Add(MeasurementCategory.MediaQuality, System.Tuple.Create(SR.MeasurementCategory_MediaQuality, SR.MeasurementCategoryAttribute_MediaQuality));
            strings.Add(MeasurementCategory.ComputerInformation, System.Tuple.Create(SR.MeasurementCategory_ComputerInformation, SR.MeasurementCategoryAttribute_ComputerInformation));
            return strings;
        }
    }
}
