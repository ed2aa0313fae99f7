/*
 * Turns an encryption-supported code into display text through a static dictionary filled by the
 * static constructor, which runs before the first Lookup.
 */
namespace NORRIRA.Decoder.Text.Cdma.Tables
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class ENCRYPTION_SUPPORTEDTable
    {
        private static global::System.Collections.Generic.Dictionary<uint, string> table;

        public static string Lookup(uint key)
        {
            string val = string.Empty;

            // Only keys 0 and 1 are stored; any other key, such as 2, yields "Reserved", so the
            // caller never gets a null result.
            if (!table.TryGetValue(key, out val))
            {
                val = "Reserved";
            }

            return val;
        }

        static ENCRYPTION_SUPPORTEDTable()
        {
            table = new global::System.Collections.Generic.Dictionary<uint, string>
            {
                {
                    0,
                    "Service Option Rejected"
                },
                {
                    1,
                    "System Failure"
                }
            };
        }
    }
}
