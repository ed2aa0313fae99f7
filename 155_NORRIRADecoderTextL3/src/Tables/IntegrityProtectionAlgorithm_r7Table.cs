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
    public static class IntegrityProtectionAlgorithm_r7Table
    {
        /// <summary>
        /// Provides a lookup service for digital values to string representation.
        /// </summary>
        /// <param name="key">Key to lookup the string representation for.</param>
        /// <returns>String representation of the value.  If a digital value has no 
        /// defined string representation the enumeration name is returned, or
        /// "Undefined value" if the enumeration value is not defined.</returns>
        public static string Lookup(IntegrityProtectionAlgorithm_r7 key)
        {
            // Attempt to lookup string representation in table.
            string val = String.Empty;
            if (!table.TryGetValue(key, out val))
            {
                // The value was undefined in the table.  Use the enumeration string
                // value if the enumeration value is valid.  If the digital value is
                // undefined then return "Undefined value".
                if (Enum.IsDefined(typeof(IntegrityProtectionAlgorithm_r7), key))
                {
                    val = Enum.GetName(typeof(IntegrityProtectionAlgorithm_r7), key);
                }
                else
                {
                    val = "Undefined value";
                }
            }

            return val;
        }

        private static Dictionary<IntegrityProtectionAlgorithm_r7, string> table =
            new Dictionary<IntegrityProtectionAlgorithm_r7, string>()
        {
            { IntegrityProtectionAlgorithm_r7.uia1, "uia1" },
            { IntegrityProtectionAlgorithm_r7.uia2, "uia2" }
        };
    }
}
