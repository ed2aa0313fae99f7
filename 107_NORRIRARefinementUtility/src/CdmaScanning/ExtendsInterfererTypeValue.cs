/*
 * Turns InterfererTypeValue members into display labels using a lookup table that the static
 * constructor builds once.
 */
using System;
using System.Collections.Generic;

namespace NORRIRA.Refinement.Utility.CdmaScanning
{
    public static class ExtendsInterfererTypeValue
    {
        private static readonly Dictionary<InterfererTypeValue, String> InterfererTypeValueStrings;
        public static string StringValue(this InterfererTypeValue value)
        {
            string CdmaBandClassString;
            // On a miss, TryGetValue leaves the out variable null, and the next line turns that
            // into an empty string.
            InterfererTypeValueStrings.TryGetValue(value, out CdmaBandClassString);

            return CdmaBandClassString ?? string.Empty;
        }

        static ExtendsInterfererTypeValue()
        {
            var interfererTypeValueStrings = new Dictionary<InterfererTypeValue, String>();
    
            interfererTypeValueStrings.Add(InterfererTypeValue.NotInterfering, "Non-Interferer");
            interfererTypeValueStrings.Add(InterfererTypeValue.Interferer, "Interferer");
          
            InterfererTypeValueStrings = interfererTypeValueStrings;
        }       
    }
}
