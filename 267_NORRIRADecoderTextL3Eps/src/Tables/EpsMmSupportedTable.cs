namespace NORRIRA.Decoder.Text.L3Eps.Tables
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using NORRIRA.Decoder.Messages.L3Eps;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class EpsMmSupportedTable
    {
        static private Dictionary<EpsMmSupported, string> table;

        static EpsMmSupportedTable()
        {
            table  = new Dictionary<EpsMmSupported, string>();

            table.Add(EpsMmSupported.EPS_MM_IE_SUPPORTED, "EPS MM-IE supported"); //  = 1;
            table.Add(EpsMmSupported.EPS_MM_IE_NOT_SUPPORTED, "EPS MM-IE not supported"); //  = 0;
        }

        static public string Lookup(EpsMmSupported key)
        {
            string retVal = String.Empty;

            if (table.TryGetValue(key, out retVal))
            {
            }
            else if (Enum.IsDefined(typeof(EpsMmSupported), key))
            {
                retVal = Enum.GetName(typeof(EpsMmSupported), key);
            }
            else
            {
                retVal = "Unknown";
            }

            return retVal;
        }
    }
}
