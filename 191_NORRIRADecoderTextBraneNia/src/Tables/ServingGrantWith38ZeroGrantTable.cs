namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;

    /// <summary>
    /// Static helper class for retrieving textual information for common Cpp enum types for L3 signaling messages
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class ServingGrantWith38ZeroGrantTable
    {
        /// <summary>
        /// Repository for enum string table.
        /// </summary>
        private static Dictionary<uint, string> table = new Dictionary<uint, string>()
        {
            { 38, "e-DCH-16QAM-edpdch-edpcch-2SF2-39" }, { 37, "e-DCH-16QAM-edpdch-edpcch-2SF2-38" }, { 36, "e-DCH-16QAM-edpdch-edpcch-2SF2-37" }, { 35, "e-DCH-16QAM-edpdch-edpcch-2SF2-36" },
            { 34, "e-DCH-16QAM-edpdch-edpcch-2SF2-35" }, { 33, "e-DCH-16QAM-edpdch-edpcch-2SF2-34" }, { 32, "e-DCH-16QAM-edpdch-edpcch-2SF2-33" }, { 31, "e-DCH-16QAM-edpdch-edpcch-2SF2-32" },
            { 30, "e-DCH-16QAM-edpdch-edpcch-2SF2-31" }, { 29, "e-DCH-16QAM-edpdch-edpcch-2SF2-30" }, { 28, "e-DCH-16QAM-edpdch-edpcch-2SF2-29" }, { 27, "e-DCH-16QAM-edpdch-edpcch-2SF2-28" },
            { 26, "e-DCH-16QAM-edpdch-edpcch-2SF2-27" }, { 25, "e-DCH-16QAM-edpdch-edpcch-2SF2-26" }, { 24, "e-DCH-16QAM-edpdch-edpcch-2SF2-25" }, { 23, "e-DCH-16QAM-edpdch-edpcch-2SF2-24" },
            { 22, "e-DCH-16QAM-edpdch-edpcch-2SF2-23" }, { 21, "e-DCH-16QAM-edpdch-edpcch-2SF2-22" }, { 20, "e-DCH-16QAM-edpdch-edpcch-2SF2-21" }, { 19, "e-DCH-16QAM-edpdch-edpcch-2SF2-20" },
            { 18, "e-DCH-16QAM-edpdch-edpcch-2SF2-19" }, { 17, "e-DCH-16QAM-edpdch-edpcch-2SF2-18" }, { 16, "e-DCH-16QAM-edpdch-edpcch-2SF2-17" }, { 15, "e-DCH-16QAM-edpdch-edpcch-2SF2-16" },
            { 14, "e-DCH-16QAM-edpdch-edpcch-2SF2-15" }, { 13, "e-DCH-16QAM-edpdch-edpcch-2SF2-14" }, { 12, "e-DCH-16QAM-edpdch-edpcch-2SF2-13" }, { 11, "e-DCH-16QAM-edpdch-edpcch-2SF2-12" },
            { 10, "e-DCH-16QAM-edpdch-edpcch-2SF2-11" }, { 9, "e-DCH-16QAM-edpdch-edpcch-2SF2-10" }, { 8, "e-DCH-16QAM-edpdch-edpcch-2SF2-9" }, { 7, "e-DCH-16QAM-edpdch-edpcch-2SF2-8" },
            { 6, "e-DCH-16QAM-edpdch-edpcch-2SF2-7" }, { 5, "e-DCH-16QAM-edpdch-edpcch-2SF2-6" }, { 4, "e-DCH-16QAM-edpdch-edpcch-2SF2-5" }, { 3, "e-DCH-16QAM-edpdch-edpcch-2SF2-4" },
            { 2, "e-DCH-16QAM-edpdch-edpcch-2SF2-3" }, { 1, "e-DCH-16QAM-edpdch-edpcch-2SF2-2" }, { 0, "e-DCH-16QAM-edpdch-edpcch-2SF2-1" }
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
