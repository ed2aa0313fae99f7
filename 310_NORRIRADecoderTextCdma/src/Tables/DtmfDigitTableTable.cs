/*
 * Maps a numeric DTMF digit code to the character shown for it, using a static dictionary that is
 * built once when the class is first used.
 */
namespace NORRIRA.Decoder.Text.Cdma.Tables
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class DtmfDigitTableTable
    {
        private static global::System.Collections.Generic.Dictionary<uint, string> table;

        public static string Lookup(uint key)
        {
            string val = string.Empty;

            // TryGetValue overwrites the empty start value on every call, so a miss must be
            // replaced; for example 10 gives "*" and 11 gives "0", while 0 or 13 give "Reserved".
            if (!table.TryGetValue(key, out val))
            {
                val = "Reserved";
            }

            return val;
        }

        static DtmfDigitTableTable()
        {
            global::System.Collections.Generic.Dictionary<uint, string> dictionary = new global::System.Collections.Generic.Dictionary<uint, string>();
            dictionary.Add(1, "1");
            dictionary.Add(2, "2");
            dictionary.Add(3, "3");
            dictionary.Add(4, "4");
            dictionary.Add(5, "5");
            dictionary.Add(6, "6");
            dictionary.Add(7, "7");
            dictionary.Add(8, "8");
            dictionary.Add(9, "9");
            dictionary.Add(10, "*");
            dictionary.Add(11, "0");
            dictionary.Add(12, "#");
            table = dictionary;
        }
    }
}
