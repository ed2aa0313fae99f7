using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3EpsLpp.Tables
{
    ///<summary>
    /// Lookup table for the Environment type
    ///</summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class EnvironmentTable
    {
        private static Dictionary<NORRIRA.Decoder.Messages.L3EpsLpp.Environment, string> table =
        new Dictionary<NORRIRA.Decoder.Messages.L3EpsLpp.Environment, string>()
        {
            { NORRIRA.Decoder.Messages.L3EpsLpp.Environment.BadUrbanTuHigh, "b_urban_tu_high" }, 
            { NORRIRA.Decoder.Messages.L3EpsLpp.Environment.BadUrbanTuIndoorHigh, "b_urban_tu_indoor_high" }, 
            { NORRIRA.Decoder.Messages.L3EpsLpp.Environment.SpareOne, "SpareOne" }
        };

        /// <summary>
        /// Lookup the value of an enumeration.
        /// </summary>
        /// <param name="key">The key to lookup</param>
        /// <returns>The value of enumerated item</returns>
        public static string Lookup(NORRIRA.Decoder.Messages.L3EpsLpp.Environment key)
        {
            string value = string.Empty;

            if(!table.TryGetValue(key, out value))
            // key not found
            {
                if(Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.L3EpsLpp.Environment), key))
                // is the enum defined in the PDL
                {
                    value = Enum.GetName(typeof(NORRIRA.Decoder.Messages.L3EpsLpp.Environment), key);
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
