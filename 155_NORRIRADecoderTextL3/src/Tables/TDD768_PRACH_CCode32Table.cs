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
    public static class TDD768_PRACH_CCode32Table
    {
        /// <summary>
        /// Provides a lookup service for digital values to string representation.
        /// </summary>
        /// <param name="key">Key to lookup the string representation for.</param>
        /// <returns>String representation of the value.  If a digital value has no 
        /// defined string representation the enumeration name is returned, or
        /// "Undefined value" if the enumeration value is not defined.</returns>
        public static string Lookup(TDD768_PRACH_CCode32 key)
        {
            // Attempt to lookup string representation in table.
            string val = String.Empty;
            if (!table.TryGetValue(key, out val))
            {
                // The value was undefined in the table.  Use the enumeration string
                // value if the enumeration value is valid.  If the digital value is
                // undefined then return "Undefined value".
                if (Enum.IsDefined(typeof(TDD768_PRACH_CCode32), key))
                {
                    val = Enum.GetName(typeof(TDD768_PRACH_CCode32), key);
                }
                else
                {
                    val = "Undefined value";
                }
            }

            return val;
        }

        private static Dictionary<TDD768_PRACH_CCode32, string> table =
            new Dictionary<TDD768_PRACH_CCode32, string>()
        {
            { TDD768_PRACH_CCode32.cc32_1, "cc32-1" },
            { TDD768_PRACH_CCode32.cc32_2, "cc32-2" },
            { TDD768_PRACH_CCode32.cc32_3, "cc32-3" },
            { TDD768_PRACH_CCode32.cc32_4, "cc32-4" },
            { TDD768_PRACH_CCode32.cc32_5, "cc32-5" },
            { TDD768_PRACH_CCode32.cc32_6, "cc32-6" },
            { TDD768_PRACH_CCode32.cc32_7, "cc32-7" },
            { TDD768_PRACH_CCode32.cc32_8, "cc32-8" },
            { TDD768_PRACH_CCode32.cc32_9, "cc32-9" },
            { TDD768_PRACH_CCode32.cc32_10, "cc32-10" },
            { TDD768_PRACH_CCode32.cc32_11, "cc32-11" },
            { TDD768_PRACH_CCode32.cc32_12, "cc32-12" },
            { TDD768_PRACH_CCode32.cc32_13, "cc32-13" },
            { TDD768_PRACH_CCode32.cc32_14, "cc32-14" },
            { TDD768_PRACH_CCode32.cc32_15, "cc32-15" },
            { TDD768_PRACH_CCode32.cc32_16, "cc32-16" }
        };
    }
}
