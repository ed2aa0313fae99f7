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
    public static class S_FieldTable
    {
        /// <summary>
        /// Provides a lookup service for digital values to string representation.
        /// </summary>
        /// <param name="key">Key to lookup the string representation for.</param>
        /// <returns>String representation of the value.  If a digital value has no 
        /// defined string representation the enumeration name is returned, or
        /// "Undefined value" if the enumeration value is not defined.</returns>
        public static string Lookup(S_Field key)
        {
            // Attempt to lookup string representation in table.
            string val = String.Empty;
            if (!table.TryGetValue(key, out val))
            {
                // The value was undefined in the table.  Use the enumeration string
                // value if the enumeration value is valid.  If the digital value is
                // undefined then return "Undefined value".
                if (Enum.IsDefined(typeof(S_Field), key))
                {
                    val = Enum.GetName(typeof(S_Field), key);
                }
                else
                {
                    val = "Undefined value";
                }
            }

            return val;
        }

        private static Dictionary<S_Field, string> table =
            new Dictionary<S_Field, string>()
        {
            { S_Field.e1bit, "e1bit" },
            { S_Field.e2bits, "e2bits" }
        };
    }
}
