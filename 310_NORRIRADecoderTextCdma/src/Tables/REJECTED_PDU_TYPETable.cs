/*
 * Translates a rejected-PDU-type code into display text held in a static dictionary that the
 * static constructor sets up once.
 */
namespace NORRIRA.Decoder.Text.Cdma.Tables
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class REJECTED_PDU_TYPETable
    {
        private static global::System.Collections.Generic.Dictionary<uint, string> table;

        public static string Lookup(uint key)
        {
            string val = string.Empty;

            if (!table.TryGetValue(key, out val))
            {
                val = "Reserved";
            }

            return val;
        }

        static REJECTED_PDU_TYPETable()
        {
            global::System.Collections.Generic.Dictionary<uint, string> dictionary = new global::System.Collections.Generic.Dictionary<uint, string>();
            // Key 0 is stored, so Lookup returns its stored text instead of the "Reserved"
            // fallback, which only keys 2 and above receive.
            dictionary.Add(0, "");
            dictionary.Add(1, "Message Rejected");
            table = dictionary;
        }
    }
}
