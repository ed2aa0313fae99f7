namespace NORRIRA.Decoder.Text.Pctel.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Linq;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class MEASUREMENT_BW_TYPETable
    {
        private static Dictionary<uint, string> table = new Dictionary<uint, string>()
        {
            {0, "30kHz"},
            {1, "200kHz"},
            {2, "3.84MHz"},
            {3, "50kHz"},
            {4, "1.25MHz"},
            {5, "12.5kHz"},
            {6, "1.28MHz"},
            {7, "5MHz"},
            {8, "10MHz"},
            {9, "250kHz"},
            {10, "3.75MHz"},
            {11, "3x1.25MHz"},
            {12, "1.25kHz"},
            {13, "5kHz"},
            {14, "10kHz"},
            {15, "20kHz"},
            {16, "40kHz"},
            {17, "80kHz"},
            {18, "180kHz"},
            {19, "1.4MHz"},
            {20, "3MHz"},
            {21, "15MHz"},
            {22, "20MHz"},
            {23, "1.08MHz"},
            {24, "2.7MHz"},
            {25, "4.5MHz"},
            {26, "9MHz"},
            {27, "13.5MHz"},
            {28, "18MHz"},
            {29, "100kHz"},
        };
        public static string Lookup(uint key)
        {
            string rc = string.Empty;
            if (!table.TryGetValue(key, out rc))
            {
                rc = "Reserved";
            }

            return rc;
        }
    }
}
