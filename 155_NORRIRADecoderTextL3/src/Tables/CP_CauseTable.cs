namespace NORRIRA.Decoder.Text.L3.Tables
{
    using System.Collections.Generic;
    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class CP_CauseTable
    {
        public static string Lookup(uint key)
        {
            string result = string.Empty;

            if (!table.TryGetValue(key, out result))
            {
                result = "(Treated as) Protocol error, unspecified";
            }

            return result;
        }

        static private Dictionary<uint, string> table = new Dictionary<uint, string>()
        {
            {17, "Network failure"},
            {22, "Congestion"},
            {81, "Invalid Transaction Identifier value"},
            {95, "Semantically incorrect message"},
            {96, "Invalid mandatory information"},
            {97, "Message type non-existent or not implemented"},
            {98, "Message not compatible with short message protocol state"},
            {99, "Information element non-existent or not implemented"},
            {111, "Protocol error, unspecified"}
        };

    }
}
