/*
 * Converts a return-cause code into its descriptive text using a static dictionary filled once,
 * before first use, by the static constructor.
 */
namespace NORRIRA.Decoder.Text.Cdma.Tables
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class RETURN_CAUSETable
    {
        private static global::System.Collections.Generic.Dictionary<uint, string> table;

        public static string Lookup(uint key)
        {
            string text = string.Empty;

            // Keys 0 to 5 are stored, so Lookup(3) gives "Abort" while Lookup(6) misses and gives
            // "Reserved"; the empty initial value never reaches the caller.
            if (!table.TryGetValue(key, out text))
            {
                text = "Reserved";
            }

            return text;
        }

        static RETURN_CAUSETable()
        {
            global::System.Collections.Generic.Dictionary<uint, string> dictionary = new global::System.Collections.Generic.Dictionary<uint, string>();
            dictionary.Add(0, "Service Option Rejected");
            dictionary.Add(1, "System Failure");
            dictionary.Add(2, "Invalid Transaction Identifier");
            dictionary.Add(3, "Abort");
            dictionary.Add(4, "Service Option Out Of Order");
            dictionary.Add(5, "Software Conflict");
            table = dictionary;
        }
    }
}
