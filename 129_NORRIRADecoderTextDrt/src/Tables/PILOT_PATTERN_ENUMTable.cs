/*
 * Maps pilot pattern codes to their text names and falls back to Reserved for any unknown code.
 */
namespace NORRIRA.Decoder.Text.Drt.Tables
{
    using System.Collections.Generic;
    using NORRIRA.Decoder.Text.Drt;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class PILOT_PATTERN_ENUMTable
    {
        private static Dictionary<uint, string> table = new Dictionary<uint, string>()
        {
            { 0u, "ZERO_PILOT" },
            { 1u, "PATTERN_A" },
            { 2u, "PATTERN_B" },
            { 3u, "PATTERN_C" }
        };

        public static string Lookup(uint key)
        {
            string textValue = string.Empty;
            // Only keys 0 to 3 are in the table, so a lookup of 4 returns "Reserved" rather than
            // an empty string.
            if (!table.TryGetValue(key, out textValue))
            {
                textValue = "Reserved";
            }
            return textValue;
        }
    }
}
