using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3EpsLpp.Tables
{
    ///<summary>
    /// Lookup table for the Location Information Type type
    ///</summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class LocationInformationTypeTable
    {
        private static Dictionary<NORRIRA.Decoder.Messages.L3EpsLpp.LocationInformationType, string> table =
        new Dictionary<NORRIRA.Decoder.Messages.L3EpsLpp.LocationInformationType, string>()
        {
            { NORRIRA.Decoder.Messages.L3EpsLpp.LocationInformationType.LocationMeasurementsNotPossible, "locationMeasurementsNotPossible" }, 
            { NORRIRA.Decoder.Messages.L3EpsLpp.LocationInformationType.LocationMeasurementsPossible, "locationMeasurementsPossible" }, 
            { NORRIRA.Decoder.Messages.L3EpsLpp.LocationInformationType.LocationMeasurementsPreferred, "locationMeasurementsPreferred" }, 
            { NORRIRA.Decoder.Messages.L3EpsLpp.LocationInformationType.LocationMeasurementsPreferredOnly, "locationMeasurementsPreferredOnly" }
        };

        /// <summary>
        /// Lookup the value of an enumeration.
        /// </summary>
        /// <param name="key">The key to lookup</param>
        /// <returns>The value of enumerated item</returns>
        public static string Lookup(NORRIRA.Decoder.Messages.L3EpsLpp.LocationInformationType key)
        {
            string value = string.Empty;

            if(!table.TryGetValue(key, out value))
            // key not found
            {
                if(Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.L3EpsLpp.LocationInformationType), key))
                // is the enum defined in the PDL
                {
                    value = Enum.GetName(typeof(NORRIRA.Decoder.Messages.L3EpsLpp.LocationInformationType), key);
                }
                else
                // enumeration is undefined
                {
                    value = "UNDEFINED";
                }
            }

            return value;
        }
    }
}
