/*
 * Gives each FrequencyBands member a resource string through the StringValue extension; the static
 * constructor builds the eleven-entry lookup before any StringValue call, so callers need no
 * setup.
 */
namespace NORRIRA.Equipment.Frames.Garterio.Enums
{
    using System.Collections.Generic;
    using NORRIRA.Equipment.Frames.Garterio.Properties;

    public static class ExtendsFrequencyBands
    {
        private static Dictionary<FrequencyBands, string> frequencyBandStrings;

        /// <summary>
        /// A band missing from the table, or a cast integer that names no member, returns
        /// string.Empty, and callers cannot tell that apart from a resource whose text is empty.
        /// </summary>
        public static string StringValue(this FrequencyBands value)
        {
            string stringValue;
            frequencyBandStrings.TryGetValue(value, out stringValue);
            return stringValue ?? string.Empty;
        }

        static ExtendsFrequencyBands()
        {
            // Each new band member needs its own line here, or StringValue returns an empty string
            // for it without any error.
            frequencyBandStrings = new Dictionary<FrequencyBands, string>
            {
                { FrequencyBands.B800MHz, Resources.EnumFrequencyBandB800MHz },
                { FrequencyBands.B850MHz, Resources.EnumFrequencyBandB850MHz },
                { FrequencyBands.B900MHz, Resources.EnumFrequencyBandB900MHz },
                { FrequencyBands.B1800MHz, Resources.EnumFrequencyBandB1800MHz },
                { FrequencyBands.B1900MHz, Resources.EnumFrequencyBandB1900MHz },
                { FrequencyBands.B2010MHz, Resources.EnumFrequencyBandB2010MHz },
                { FrequencyBands.B2100MHz, Resources.EnumFrequencyBandB2100MHz },
                { FrequencyBands.B2300MHz, Resources.EnumFrequencyBandB2300MHz },
                { FrequencyBands.B2545MHz, Resources.EnumFrequencyBandB2545MHz },
                { FrequencyBands.B2570MHz, Resources.EnumFrequencyBandB2570MHz },
                { FrequencyBands.B2620MHz, Resources.EnumFrequencyBandB2620MHz },
            };
        }
    }
}
