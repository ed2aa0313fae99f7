namespace NORRIRA.Decoder.Text.Data.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PCM_PPP_CC_OPTIONS_TYPETable
    {
        private static Dictionary<uint, string> table = new Dictionary<uint, string>
        {
            { 0, "0 - Reserved" },
            { 1, "1 - Proprietary Compression Type 1" },
            { 2, "2 - Proprietary Compression Type 2" },
            { 3, "3 - Predictor Type 1" },
            { 16, "16 - Reserved" },
            { 17, "17 - Deflate" },
            { 18, "18 - Reserved for BSD Compress" },
            { 19, "19 - Stac-LZS" },
            { 20, "20 - Microsoft PPC" },
            { 21, "21 - IP Payload Compression" },
            { 23, "23 - Reserved for DCE" },
            { 24, "24 - Reserved for Puddle Jumper" },
            { 25, "25 - Reserved for Hewlett-Packard" },
            { 26, "26 - Reserved for Hitachi" },
            { 27, "27 - Reserved for Analog and Digital, Inc." },
        };

        public static string Lookup(uint key)
        {
            string result = string.Empty;
            if (table.TryGetValue(key, out result) == false)
            {
                result = "UNKNOWN";
            }

            return result;
        }
    }
}
