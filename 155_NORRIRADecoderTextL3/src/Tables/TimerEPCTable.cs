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
    public static class TimerEPCTable
    {
        /// <summary>
        /// Provides a lookup service for digital values to string representation.
        /// </summary>
        /// <param name="key">Key to lookup the string representation for.</param>
        /// <returns>String representation of the value.  If a digital value has no 
        /// defined string representation the enumeration name is returned, or
        /// "Undefined value" if the enumeration value is not defined.</returns>
        public static string Lookup(TimerEPC key)
        {
            // Attempt to lookup string representation in table.
            string val = String.Empty;
            if (!table.TryGetValue(key, out val))
            {
                // The value was undefined in the table.  Use the enumeration string
                // value if the enumeration value is valid.  If the digital value is
                // undefined then return "Undefined value".
                if (Enum.IsDefined(typeof(TimerEPC), key))
                {
                    val = Enum.GetName(typeof(TimerEPC), key);
                }
                else
                {
                    val = "Undefined value";
                }
            }

            return val;
        }

        private static Dictionary<TimerEPC, string> table =
            new Dictionary<TimerEPC, string>()
        {
            { TimerEPC.te50, "te50" },
            { TimerEPC.te60, "te60" },
            { TimerEPC.te70, "te70" },
            { TimerEPC.te80, "te80" },
            { TimerEPC.te90, "te90" },
            { TimerEPC.te100, "te100" },
            { TimerEPC.te120, "te120" },
            { TimerEPC.te140, "te140" },
            { TimerEPC.te160, "te160" },
            { TimerEPC.te180, "te180" },
            { TimerEPC.te200, "te200" },
            { TimerEPC.te300, "te300" },
            { TimerEPC.te400, "te400" },
            { TimerEPC.te500, "te500" },
            { TimerEPC.te700, "te700" },
            { TimerEPC.te900, "te900" }
        };
    }
}
