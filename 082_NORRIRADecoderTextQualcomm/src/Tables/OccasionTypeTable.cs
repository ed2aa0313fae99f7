using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Linq;
using System.Text;

using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class OccasionTypeTable
    {

        private static Dictionary<uint, string> table = new Dictionary<uint, string>()
        {
            { 00u, "SRI/Cell_PCH/UTRA_PCH" },
            { 01u, "Race + SRI" },
            { 16u, "RSEPS_Flag" },
            { 17u, "RSEPS_Flag" }
        };

        public static string Lookup(uint key)
        {
            string value = string.Empty;
            if (!table.TryGetValue(key, out value))
            {
                value = "";
            }
            return value;
        }
    }
}
