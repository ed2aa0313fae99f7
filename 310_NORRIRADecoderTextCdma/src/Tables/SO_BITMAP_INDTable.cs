/*
 * Looks up display text for a service-option bitmap indicator code in a static dictionary built
 * once by the static constructor.
 */
namespace NORRIRA.Decoder.Text.Cdma.Tables
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class SO_BITMAP_INDTable
    {
        private static global::System.Collections.Generic.Dictionary<uint, string> table;

        public static string Lookup(uint key)
        {
            string val = string.Empty;

            // Keys 0, 1 and 2 are stored; a miss, such as key 3, returns "Reserved", so callers
            // always receive non-null text.
            if (!table.TryGetValue(key, out val))
            {
                val = "Reserved";
            }

            return val;
        }

        static SO_BITMAP_INDTable()
        {
            global::System.Collections.Generic.Dictionary<uint, string> dictionary = new global::System.Collections.Generic.Dictionary<uint, string>();
            dictionary.Add(0, "base Radio Configuration");
            dictionary.Add(1, "addtional Radio Configuration");
            dictionary.Add(2, "additional Service Options");
            table = dictionary;
        }
    }
}
