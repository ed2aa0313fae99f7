using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TDDConfigurationTable
    {
        private static Dictionary<TDDConfiguration, string> table;

        public static string Lookup(TDDConfiguration key)
        {
            string value = string.Empty;

            if (!table.TryGetValue(key, out value))
            {
                if (Enum.IsDefined(typeof(TDDConfiguration), key))
                {
                    value = Enum.GetName(typeof(TDDConfiguration), key);
                }
                else
                {
                    value = "<Reserved value>";
                }
            }
            return value;
        }

        static TDDConfigurationTable()
        {
            table = new Dictionary<TDDConfiguration, string>();
            table.Add(TDDConfiguration.DownLink10_Up, "Down 10 : Up 0");
            table.Add(TDDConfiguration.DownLink9__Up, "Down 9_ : Up 0");
            table.Add(TDDConfiguration.DownLink8__Up, "Down 8_ : Up 0");
            table.Add(TDDConfiguration.DownLink7__Up, "Down 7_ : Up 0");
            table.Add(TDDConfiguration.DownLink6__Up, "Down 6_ : Up 0");
            table.Add(TDDConfiguration.DownLink5__Up, "Down 5_ : Up 0");
            table.Add(TDDConfiguration.DownLink3__Up, "Down 3_ : Up 0");
            table.Add(TDDConfiguration.DownLink0__Up, "Down 0_ : Up 0");
        }
    }
}
