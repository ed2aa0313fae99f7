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
    public static class MaxNumberOfTFC_ULTable
    {
        /// <summary>
        /// Provides a lookup service for digital values to string representation.
        /// </summary>
        /// <param name="key">Key to lookup the string representation for.</param>
        /// <returns>String representation of the value.  If a digital value has no 
        /// defined string representation the enumeration name is returned, or
        /// "Undefined value" if the enumeration value is not defined.</returns>
        public static string Lookup(MaxNumberOfTFC_UL key)
        {
            // Attempt to lookup string representation in table.
            string val = String.Empty;
            if (!table.TryGetValue(key, out val))
            {
                // The value was undefined in the table.  Use the enumeration string
                // value if the enumeration value is valid.  If the digital value is
                // undefined then return "Undefined value".
                if (Enum.IsDefined(typeof(MaxNumberOfTFC_UL), key))
                {
                    val = Enum.GetName(typeof(MaxNumberOfTFC_UL), key);
                }
                else
                {
                    val = "Undefined value";
                }
            }

            return val;
        }

        private static Dictionary<MaxNumberOfTFC_UL, string> table =
            new Dictionary<MaxNumberOfTFC_UL, string>()
        {
            { MaxNumberOfTFC_UL.dummy1, "dummy1" },
            { MaxNumberOfTFC_UL.dummy2, "dummy2" },
            { MaxNumberOfTFC_UL.tfc16, "tfc16" },
            { MaxNumberOfTFC_UL.tfc32, "tfc32" },
            { MaxNumberOfTFC_UL.tfc48, "tfc48" },
            { MaxNumberOfTFC_UL.tfc64, "tfc64" },
            { MaxNumberOfTFC_UL.tfc96, "tfc96" },
            { MaxNumberOfTFC_UL.tfc128, "tfc128" },
            { MaxNumberOfTFC_UL.tfc256, "tfc256" },
            { MaxNumberOfTFC_UL.tfc512, "tfc512" },
            { MaxNumberOfTFC_UL.tfc1024, "tfc1024" }
        };
    }
}
