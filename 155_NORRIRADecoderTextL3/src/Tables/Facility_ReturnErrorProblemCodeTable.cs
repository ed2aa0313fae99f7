namespace NORRIRA.Decoder.Text.L3.Tables
{
	using System;
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using System.Diagnostics.CodeAnalysis;
	using System.Linq;
	using System.Runtime.CompilerServices;
	using System.Text;

	using NORRIRA.Decoder;
	using NORRIRA.Decoder.Text;
	using NORRIRA.DataModel;

    /// <summary>
    /// Table for decoding enumerated values.
    /// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class Facility_ReturnErrorProblemCodeTable
    {
        /// <summary>
        /// Look-up an entry in the named enumeration table.
        /// </summary>
        /// <param name="key">The key for the required table value.</param>
        /// <returns>A string describing the decoded value.</returns>
        public static string Lookup(UInt32 key)
        {
			string returnValue = string.Empty;
            if (!table.TryGetValue(key, out returnValue))
            {
				returnValue = "Undefined value";
            }
            return returnValue;
        }
		
        private static Dictionary<UInt32, string> table = new Dictionary<UInt32, string>()
        {
			{0U, "Unrecognized invoke id"},
			{1U, "Return error unexpected"},
			{2U, "Unrecognized error"},
			{3U, "Unexpected error"},
			{4U, "Mistyped parameter"}
		};

    }
}
