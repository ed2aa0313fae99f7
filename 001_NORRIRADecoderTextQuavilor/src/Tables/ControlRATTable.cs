using NORRIRA.Decoder.Messages.Quavilor;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Quavilor.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class ControlRATTable
    {
        private static Dictionary<ControlRAT, string> table;

        static ControlRATTable()
        {
            Dictionary<ControlRAT, string> newTable = new Dictionary<ControlRAT, string>();

            newTable.Add(ControlRAT.Auto, "Non-Use Specified CDMA");
            newTable.Add(ControlRAT.GSM, "GSM");
            newTable.Add(ControlRAT.WCDMA, "WCDMA");
            newTable.Add(ControlRAT.CDMA1x, "CDMA1x");
            newTable.Add(ControlRAT.HDR, "HDR");
            newTable.Add(ControlRAT.LTE, "LTE");

            table = newTable;
        }

        public static string Lookup(ControlRAT key)
        {
            string value = string.Empty;

            if (!table.TryGetValue(key, out value))
            {
                if (Enum.IsDefined(typeof(ControlRAT), key))
                {
                    value = Enum.GetName(typeof(ControlRAT), key);
                }
                else
                {
                    value = "UNKNOWN";
                }
            }

            return value;
        }
    }
}
