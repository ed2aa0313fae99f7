namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;

    /// <summary>
    /// Static helper class for retrieving textual information for common Cpp enum types for L3 signaling messages
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class AbsoluteGrantTable
    {
        /// <summary>
        /// Repository for enum string table.
        /// </summary>
        private static Dictionary<uint, string> table = new Dictionary<uint, string>()
        {
            { 31, "RG63" }, { 30, "RG61" }, { 29, "RG59" }, { 28, "RG57" },
            { 27, "RG55" }, { 26, "RG53" }, { 25, "RG51" }, { 24, "RG47" },
            { 23, "RG45" }, { 22, "RG43" }, { 21, "RG41" }, { 20, "RG39" },
            { 19, "RG37" }, { 18, "RG35" }, { 17, "RG33" }, { 16, "RG31" },
            { 15, "RG29" }, { 14, "RG27" }, { 13, "RG25" }, { 12, "RG23" },
            { 11, "RG21" }, { 10, "RG19" }, { 9, "RG17" }, { 8, "RG15" },
            { 7, "RG13" }, { 6, "RG11" }, { 5, "RG9" }, { 4, "RG7" },
            { 3, "RG5" }, { 2, "RG3" }, { 1, "RG1" }, { 0, "Inactive" }
        };

        /// <summary>
        /// This method looks up the given enum value and returns its textual string.
        /// </summary>
        /// <param name="key">Enum value</param>
        /// <returns>It returns the corresponding enum string</returns>
        public static string Lookup(uint key)
        {
            string enumString = string.Empty;
            // Get, look up the enum string from the dictionary
            if (!table.TryGetValue(key, out enumString)) // Not already existing
            {
                enumString = "Unknown";
            }
            return enumString;
        }
    }
}
