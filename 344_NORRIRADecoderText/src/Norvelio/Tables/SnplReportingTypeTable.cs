#region using

using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.Norvelio;
using NORRIRA.Decoder.Messages.Datang;

#endregion

namespace NORRIRA.Decoder.Text.Norvelio.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class SnplReportingTypeTable
    {
        private static Dictionary<SnplReportingType, string> table;

        static SnplReportingTypeTable()
        {
            table = new Dictionary<SnplReportingType, string>
            {
                 { SnplReportingType.All, "All" }
                ,{ SnplReportingType.Accept, "Accept" }
            };
        }

        public static string Lookup(SnplReportingType key)
        {
            string value = string.Empty;
            if (!table.TryGetValue(key, out value))
            {
                if (System.Enum.IsDefined(typeof(SnplReportingType), key))
                {
                    value = System.Enum.GetName(typeof(SnplReportingType), key);
                }
                else
                {
                    value = "n/a";
                }
            }

            return value;
        }
    }
}
