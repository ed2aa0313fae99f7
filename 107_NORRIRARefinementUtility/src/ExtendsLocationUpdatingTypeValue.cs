using System.Collections.Generic;

namespace NORRIRA.Refinement.Utility
{
    /// <summary>
    /// Provides the way in which LocationUpdatingType parameter of LocationUpdatingType can be 
    /// accessed for string conversion
    /// </summary>
    public static class ExtendsLocationUpdatingTypeValue
    {
        /// <summary>
        /// Backing store for LocationUpdatingTypeValueStrings.
        /// </summary>
        private static Dictionary<LocationUpdatingTypeValue, string> LocationUpdatingTypeValueStrings;

        /// <summary>
        /// Initializes static members of the ExtendsLocationUpdatingTypeValue class.
        /// </summary>
        static ExtendsLocationUpdatingTypeValue()
        {
            // Define the location updating type strings.
            Dictionary<LocationUpdatingTypeValue, string> locationUpdatingTypeValueStrings = new Dictionary<LocationUpdatingTypeValue, string>();

            locationUpdatingTypeValueStrings.Add(LocationUpdatingTypeValue.NormalLocationUpdating, "Normal Location Updating");
            locationUpdatingTypeValueStrings.Add(LocationUpdatingTypeValue.PeriodicUpdating, "Periodic Updating");
            locationUpdatingTypeValueStrings.Add(LocationUpdatingTypeValue.ImsiAttach, "IMSI Attach");

            LocationUpdatingTypeValueStrings = locationUpdatingTypeValueStrings;
        }

        /// <summary>
        /// Provides a way to extend LocationUpdatingType parameter value with which will generate a string
        /// representation of the value based on the defined dictionary.
        /// </summary>
        /// <param name="value">The LocationUpdatingType parameter value.</param>
        /// <returns>Returns a string.</returns>
        public static string StringValue(this LocationUpdatingTypeValue value)
        {
            string description;
            ExtendsLocationUpdatingTypeValue.LocationUpdatingTypeValueStrings.TryGetValue(value, out description);

            if (description != null)
            {
                return description;
            }
            return string.Empty;            
        }
    }
}
