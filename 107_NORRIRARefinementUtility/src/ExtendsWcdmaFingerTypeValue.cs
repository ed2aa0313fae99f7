/*
 * Maps each WcdmaFingerTypeValue to its display text from Resources through an extension method,
 * and returns an empty string for any value the table lacks.
 */
using System.Collections.Generic;

namespace NORRIRA.Refinement.Utility
{
    public static class ExtendsWcdmaFingerTypeValue
    {
        private static Dictionary<WcdmaFingerTypeValue, string> wcdmaFingerValueStrings = new Dictionary<WcdmaFingerTypeValue, string>() 
        {
            { WcdmaFingerTypeValue.Invalid, Resources.InvalidFinger}
            ,{ WcdmaFingerTypeValue.Cpich, Resources.Cpich}
            ,{ WcdmaFingerTypeValue.Sccpch, Resources.Sccpch}
            ,{ WcdmaFingerTypeValue.Dpch, Resources.Dpch}
            ,{ WcdmaFingerTypeValue.Pich, Resources.Pich}
            ,{ WcdmaFingerTypeValue.Aich, Resources.Aich}
            ,{ WcdmaFingerTypeValue.Pccpch, Resources.Pccpch}
            , {WcdmaFingerTypeValue.S4, Resources.S4 }
        };

        /// <summary>
        /// When the value is not in the table, TryGetValue leaves valueStr null. The null check
        /// then turns both an unmapped value and a null resource into string.Empty, so callers
        /// never receive null.
        /// </summary>
        public static string StringValue(this WcdmaFingerTypeValue value)
        {
            string valueStr;
            wcdmaFingerValueStrings.TryGetValue(value, out valueStr);
            if (valueStr == null)
            {
                return string.Empty;
            }
            return valueStr;
        }
    }
}
