namespace NORRIRA.Decoder.Text.Data.Tables
{
    using System.Collections.Generic;
    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PCM_RTCP_TYPETable
    {
        private static Dictionary<uint, string> table;

        public static string Lookup(uint key)
        {
            string @string = string.Empty;
            if (!PCM_RTCP_TYPETable.table.TryGetValue(key, out @string))
            {
                @string = "None";
            }
            return @string;
        }

        static PCM_RTCP_TYPETable()
        {
            Dictionary<uint, string> dictionary = new Dictionary<uint, string>();
            dictionary.Add(192u, "SR");
            dictionary.Add(193u, "RR");
            dictionary.Add(200u, "SR");
            dictionary.Add(201u, "RR");
            dictionary.Add(202u, "SDES");
            dictionary.Add(203u, "BYE");
            dictionary.Add(204u, "APP");
            dictionary.Add(205u, "TSFB");
            dictionary.Add(206u, "PSFB");
            dictionary.Add(207u, "XR");
            PCM_RTCP_TYPETable.table = dictionary;
        }
    }
}
