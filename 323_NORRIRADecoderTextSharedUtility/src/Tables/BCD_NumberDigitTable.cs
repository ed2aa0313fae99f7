using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.SharedUtility.Tables
{
    // BCD number digits, 3GPP TS 24.008 10.5.4.7: 0 to 9, then '*', '#', 'a', 'b', 'c'.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class BCD_NumberDigitTable
    {
        static Dictionary<byte, string> table;

        public static string Lookup(byte key)
        {
            string val;
            return table.TryGetValue(key, out val) ? val : "";
        }

        static BCD_NumberDigitTable()
        {
            Dictionary<byte, string> aTable = new Dictionary<byte, string>();
            for (byte digit = 0; digit < 10; digit++)
            {
                aTable.Add(digit, digit.ToString());
            }
            aTable.Add(0x0A, "*");
            aTable.Add(0x0B, "#");
            aTable.Add(0x0C, "a");
            aTable.Add(0x0D, "b");
            aTable.Add(0x0E, "c");
            table = aTable;
        }
    }
}
