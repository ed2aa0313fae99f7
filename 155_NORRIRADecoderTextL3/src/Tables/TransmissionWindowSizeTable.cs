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
    public static class TransmissionWindowSizeTable
    {
        /// <summary>
        /// Provides a lookup service for digital values to string representation.
        /// </summary>
        /// <param name="key">Key to lookup the string representation for.</param>
        /// <returns>String representation of the value.  If a digital value has no 
        /// defined string representation the enumeration name is returned, or
        /// "Undefined value" if the enumeration value is not defined.</returns>
        public static string Lookup(TransmissionWindowSize key)
        {
            // Attempt to lookup string representation in table.
            string val = String.Empty;
            if (!table.TryGetValue(key, out val))
            {
                // The value was undefined in the table.  Use the enumeration string
                // value if the enumeration value is valid.  If the digital value is
                // undefined then return "Undefined value".
                if (Enum.IsDefined(typeof(TransmissionWindowSize), key))
                {
                    val = Enum.GetName(typeof(TransmissionWindowSize), key);
                }
                else
                {
                    val = "Undefined value";
                }
            }

            return val;
        }

        private static Dictionary<TransmissionWindowSize, string> table =
            new Dictionary<TransmissionWindowSize, string>()
        {
            { TransmissionWindowSize.tw1, "tw1" },
            { TransmissionWindowSize.tw8, "tw8" },
            { TransmissionWindowSize.tw16, "tw16" },
            { TransmissionWindowSize.tw32, "tw32" },
            { TransmissionWindowSize.tw64, "tw64" },
            { TransmissionWindowSize.tw128, "tw128" },
            { TransmissionWindowSize.tw256, "tw256" },
            { TransmissionWindowSize.tw512, "tw512" },
            { TransmissionWindowSize.tw768, "tw768" },
            { TransmissionWindowSize.tw1024, "tw1024" },
            { TransmissionWindowSize.tw1536, "tw1536" },
            { TransmissionWindowSize.tw2047, "tw2047" },
            { TransmissionWindowSize.tw2560, "tw2560" },
            { TransmissionWindowSize.tw3072, "tw3072" },
            { TransmissionWindowSize.tw3584, "tw3584" },
            { TransmissionWindowSize.tw4095, "tw4095" }
        };
    }
}
