/*
 * Adds a StringValue extension to MeasurementType that looks the value up in a fixed table of four
 * names. It returns String.Empty for any value that is not in the table.
 */
using System;
using System.Collections.Generic;

namespace NORRIRA.Equipment.Frames.RohdeSchwarz.Gsm
{
    public static class ExtendsMeasurementType
    {

        private static Dictionary<MeasurementType, String> measurementTypeStrings = new Dictionary<MeasurementType, String>(){
        { MeasurementType.InvalidPower, "MeasurementType.InvalidPower"},
        { MeasurementType.SynchChannelPower, "MeasurementType.SynchChannelPower"},
        { MeasurementType.TotalInbandPower, "MeasurementType.TotalInbandPower"},
        { MeasurementType.CarrierToInterference, "MeasurementType.CarrierToInterference"}};

        public static string StringValue(this MeasurementType value)
        {
            String result;
            // TryGetValue leaves result null for a missing key, for example a MeasurementType cast
            // from an unlisted integer. The next line turns that null into an empty string.
            measurementTypeStrings.TryGetValue(value, out result);
            return result == null ? String.Empty : result;
        }
    }
}
