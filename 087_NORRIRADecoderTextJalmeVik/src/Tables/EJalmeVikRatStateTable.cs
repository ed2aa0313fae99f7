using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.JalmeVik.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class EJalmeVikRatStateTable
    {
        private static Dictionary<NORRIRA.Decoder.Messages.JalmeVik.EJalmeVikRatState, string> table;

        static EJalmeVikRatStateTable()
        {
            Dictionary<NORRIRA.Decoder.Messages.JalmeVik.EJalmeVikRatState, string> newTable = new Dictionary<NORRIRA.Decoder.Messages.JalmeVik.EJalmeVikRatState, string>();
            newTable.Add(NORRIRA.Decoder.Messages.JalmeVik.EJalmeVikRatState.NoService, "No Service");
            newTable.Add(NORRIRA.Decoder.Messages.JalmeVik.EJalmeVikRatState.Cdma, "CDMA");
            newTable.Add(NORRIRA.Decoder.Messages.JalmeVik.EJalmeVikRatState.Evdo, "EVDO");
            newTable.Add(NORRIRA.Decoder.Messages.JalmeVik.EJalmeVikRatState.Gsm, "GSM");
            newTable.Add(NORRIRA.Decoder.Messages.JalmeVik.EJalmeVikRatState.Wcdma, "WCDMA");
            newTable.Add(NORRIRA.Decoder.Messages.JalmeVik.EJalmeVikRatState.Lte, "LTE");
            table = newTable;
        }

        public static string Lookup(NORRIRA.Decoder.Messages.JalmeVik.EJalmeVikRatState key)
        {
            string returnValue = string.Empty;
            if (!table.TryGetValue(key, out returnValue))
            {
                if (Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.JalmeVik.EJalmeVikRatState), key))
                {
                    returnValue = Enum.GetName(typeof(NORRIRA.Decoder.Messages.JalmeVik.EJalmeVikRatState), key);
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
