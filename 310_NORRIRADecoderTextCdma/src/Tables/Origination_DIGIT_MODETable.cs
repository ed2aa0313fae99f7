/*
 * Gives the display text for an origination digit-mode code from a two-entry static dictionary.
 */
namespace NORRIRA.Decoder.Text.Cdma.Tables
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class Origination_DIGIT_MODETable
    {
        private static global::System.Collections.Generic.Dictionary<uint, string> table;

        public static string Lookup(uint key)
        {
            string val = string.Empty;

            // Key 0 gives "4-bit DTMFs" and key 1 gives "8-bit DTMF"; on any other key TryGetValue
            // leaves the out value null, so it falls back to "Reserved".
            if (!table.TryGetValue(key, out val))
            {
                val = "Reserved";
            }

            return val;
        }

        static Origination_DIGIT_MODETable()
        {
            table = new global::System.Collections.Generic.Dictionary<uint, string>
            {
                {
                    0,
                    "4-bit DTMFs"
                },
                {
                    1,
                    "8-bit DTMF"
                }
            };
        }
    }
}
