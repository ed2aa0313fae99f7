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
    public static class CauseLocationTable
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
				returnValue = "Reserved";
            }
            return returnValue;
        }
		
        private static Dictionary<UInt32, string> table = new Dictionary<UInt32, string>()
        {
			{0U, "user"},
			{1U, "private network serving the local user"},
			{2U, "public network serving the local user"},
			{3U, "transit network"},
			{4U, "public network serving the remote user"},
			{5U, "private network serving the remote user"},
			{7U, "international network"},
			{10U, "network beyond interworking point"}
		};

    }
}
