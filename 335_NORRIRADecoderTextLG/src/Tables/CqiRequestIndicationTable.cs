using System.Collections.Generic;
using NORRIRA.Decoder.Messages.LG;

namespace NORRIRA.Decoder.Text.LG.Tables
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class CqiRequestIndicationTable
    {
        private static Dictionary<CqiRequestIndication, string> table;

        static CqiRequestIndicationTable()
        {
            table = new Dictionary<CqiRequestIndication, string>()
            {
                { CqiRequestIndication.Off, "Off" },
                { CqiRequestIndication.On, "On" }
            };
        }

        public static string Lookup(CqiRequestIndication key)
        {
            string result = string.Empty;
            if (table.TryGetValue(key, out result))
                return result;
            if (System.Enum.IsDefined(typeof(CqiRequestIndication), key))
                return System.Enum.GetName(typeof(CqiRequestIndication), key);
            else
                return "Unknown";
        }
    }
}
