/*
 * Adds a StringValue extension to PowerControlMeasurementChannelType that looks up display text in
 * a table filled once by the static constructor. None maps to an empty string, and any value
 * missing from the table also yields an empty string.
 */
using System.Collections.Generic;

namespace NORRIRA.Refinement.Utility
{
    public static class ExtendsPowerControlMeasurementChannel
    {
        private static Dictionary<PowerControlMeasurementChannelType, string> powerControlMeasurementChannelTypeValueStrings;

        public static string StringValue(this PowerControlMeasurementChannelType value)
        {
            var returnValue = string.Empty;
            // On a miss, TryGetValue sets returnValue to null, overwriting the initial empty
            // string; the check below turns that null back into an empty string.
            powerControlMeasurementChannelTypeValueStrings.TryGetValue(value, out returnValue);

            if (null == returnValue)
            {
                return string.Empty;
            }
            else
            {
                return returnValue;
            }
        }

        static ExtendsPowerControlMeasurementChannel()
        {
            // The table is built in a local variable and assigned to the field only after all
            // entries are added.
            var values = new Dictionary<PowerControlMeasurementChannelType, string>();
            values.Add(PowerControlMeasurementChannelType.None, string.Empty);
            values.Add(PowerControlMeasurementChannelType.MeasuredOnBcch, "Measured on BCCH");
            values.Add(PowerControlMeasurementChannelType.MeasuredOnPdch, "Measured on PDCH");

            powerControlMeasurementChannelTypeValueStrings = values;
        }
    }
}
