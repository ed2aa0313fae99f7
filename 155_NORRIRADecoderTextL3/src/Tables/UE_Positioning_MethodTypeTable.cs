namespace NORRIRA.Decoder.Text.L3.Tables
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Reflection;
    using System.Text;
    using NORRIRA.Decoder.Messages.L3;

    /// <summary>
    /// Provides a lookup service for digital values to string representation. 
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class UE_Positioning_MethodTypeTable
    {
        /// <summary>
        /// Provides a lookup service for digital values to string representation.
        /// </summary>
        /// <param name="key">Key to lookup the string representation for.</param>
        /// <returns>String representation of the value.  If a digital value has no 
        /// defined string representation the enumeration name is returned, or
        /// "Undefined value" if the enumeration value is not defined.</returns>
        public static string Lookup(UE_Positioning_MethodType key)
        {
            // Attempt to lookup string representation in table.
            string val = String.Empty;
            if (!table.TryGetValue(key, out val))
            {
                // The value was undefined in the table.  Use the enumeration string
                // value if the enumeration value is valid.  If the digital value is
                // undefined then return "Undefined value".
                if (Enum.IsDefined(typeof(UE_Positioning_MethodType), key))
                {
                    val = Enum.GetName(typeof(UE_Positioning_MethodType), key);
                }
                else
                {
                    val = "Undefined value";
                }
            }

            return val;
        }

        private static Dictionary<UE_Positioning_MethodType, string> table =
            new Dictionary<UE_Positioning_MethodType, string>()
        {
            { UE_Positioning_MethodType.uE_Assisted, "ue-Assisted" },
            { UE_Positioning_MethodType.uE_Based, "ue-Based" },
            { UE_Positioning_MethodType.uE_BasedPreferred, "ue-BasedPreferred" },
            { UE_Positioning_MethodType.uE_AssistedPreferred, "ue-AssistedPreferred" }
        };
    }
}
