using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Linq;
using System.Text;

using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TxChannelTypeTable
    {

        private static Dictionary<uint, string> table = new Dictionary<uint, string>()
        {
            { 00u, "TXD_ACCESS_DPCCH" },
            { 01u, "TXD_ACCESS_EDPCCH_EDPDCCH" }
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
