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
    public static class DL_CapabilityWithSimultaneousHS_DSCHConfigTable
    {
        /// <summary>
        /// Provides a lookup service for digital values to string representation.
        /// </summary>
        /// <param name="key">Key to lookup the string representation for.</param>
        /// <returns>String representation of the value.  If a digital value has no 
        /// defined string representation the enumeration name is returned, or
        /// "Undefined value" if the enumeration value is not defined.</returns>
        public static string Lookup(DL_CapabilityWithSimultaneousHS_DSCHConfig key)
        {
            // Attempt to lookup string representation in table.
            string val = String.Empty;
            if (!table.TryGetValue(key, out val))
            {
                // The value was undefined in the table.  Use the enumeration string
                // value if the enumeration value is valid.  If the digital value is
                // undefined then return "Undefined value".
                if (Enum.IsDefined(typeof(DL_CapabilityWithSimultaneousHS_DSCHConfig), key))
                {
                    val = Enum.GetName(typeof(DL_CapabilityWithSimultaneousHS_DSCHConfig), key);
                }
                else
                {
                    val = "Undefined value";
                }
            }

            return val;
        }

        private static Dictionary<DL_CapabilityWithSimultaneousHS_DSCHConfig, string> table =
            new Dictionary<DL_CapabilityWithSimultaneousHS_DSCHConfig, string>()
        {
            { DL_CapabilityWithSimultaneousHS_DSCHConfig.kbps32, "kbps32" },
            { DL_CapabilityWithSimultaneousHS_DSCHConfig.kbps64, "kbps64" },
            { DL_CapabilityWithSimultaneousHS_DSCHConfig.kbps128, "kbps128" },
            { DL_CapabilityWithSimultaneousHS_DSCHConfig.kbps384, "kbps384" }
        };
    }
}
