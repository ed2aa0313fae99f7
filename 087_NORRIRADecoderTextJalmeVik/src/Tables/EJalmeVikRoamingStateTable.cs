using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.JalmeVik.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class EJalmeVikRoamingStateTable
    {
        private static Dictionary<NORRIRA.Decoder.Messages.JalmeVik.EJalmeVikRoamingState, string> table;

        static EJalmeVikRoamingStateTable()
        {
            Dictionary<NORRIRA.Decoder.Messages.JalmeVik.EJalmeVikRoamingState, string> newTable = new Dictionary<NORRIRA.Decoder.Messages.JalmeVik.EJalmeVikRoamingState, string>();
            newTable.Add(NORRIRA.Decoder.Messages.JalmeVik.EJalmeVikRoamingState.Roaming, "In Roaming");
            newTable.Add(NORRIRA.Decoder.Messages.JalmeVik.EJalmeVikRoamingState.NotRoaming, "Not In Roaming");
            table = newTable;
        }

        public static string Lookup(NORRIRA.Decoder.Messages.JalmeVik.EJalmeVikRoamingState key)
        {
            string returnValue = string.Empty;
            if (!table.TryGetValue(key, out returnValue))
            {
                if (Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.JalmeVik.EJalmeVikRoamingState), key))
                {
                    returnValue = Enum.GetName(typeof(NORRIRA.Decoder.Messages.JalmeVik.EJalmeVikRoamingState), key);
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
