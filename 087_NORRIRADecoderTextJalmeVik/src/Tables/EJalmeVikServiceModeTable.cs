using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.JalmeVik.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class EJalmeVikServiceModeTable
    {
        private static Dictionary<NORRIRA.Decoder.Messages.JalmeVik.EJalmeVikServiceMode, string> table;

        static EJalmeVikServiceModeTable()
        {
            Dictionary<NORRIRA.Decoder.Messages.JalmeVik.EJalmeVikServiceMode, string> newTable = new Dictionary<NORRIRA.Decoder.Messages.JalmeVik.EJalmeVikServiceMode, string>();
            newTable.Add(NORRIRA.Decoder.Messages.JalmeVik.EJalmeVikServiceMode.NoService, "No Service");
            newTable.Add(NORRIRA.Decoder.Messages.JalmeVik.EJalmeVikServiceMode.Service, "Service");
            newTable.Add(NORRIRA.Decoder.Messages.JalmeVik.EJalmeVikServiceMode.LimitedService, "Limited Service");
            table = newTable;
        }

        public static string Lookup(NORRIRA.Decoder.Messages.JalmeVik.EJalmeVikServiceMode key)
        {
            string returnValue = string.Empty;
            if (!table.TryGetValue(key, out returnValue))
            {
                if (Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.JalmeVik.EJalmeVikServiceMode), key))
                {
                    returnValue = Enum.GetName(typeof(NORRIRA.Decoder.Messages.JalmeVik.EJalmeVikServiceMode), key);
                }
                else
                {
                    returnValue = "Unknown";
                }
            }

            return returnValue;
        }
    }
}
