using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;


namespace NORRIRA.Decoder.Text.Tup.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TupSupportedSystemListTable
    {
        private static Dictionary<uint, string> table;

        public static String Lookup(uint key)
        {
            String str = String.Empty;
            if (!(table.TryGetValue(key, out str)))
            {
                str = "Undocumented value";
            }
            return str;

        }
        static TupSupportedSystemListTable()
        {
            Dictionary<uint, string> dict = new Dictionary<uint, string>();
            dict.Add(0,"WCDMA System–IMT–2000 in the 2000 MHz Band");
            dict.Add(1,"GSM System in the 900 MHz Band");
            dict.Add(2,"GSM System in the 900 MHz Extension Band");
            dict.Add(3,"GSM System in the DCS1800 MHz Band");
            dict.Add(16,"WCDMA System–IMT–2000 in the 850 MHz Band");
            dict.Add(17,"WCDMA System–IMT–2000 in the 900 MHz Band");
            dict.Add(18,"WCDMA System–IMT–2000 in the 1.7 GHz Band");
            dict.Add(19,"WCDMA System–IMT–2000 in the 1.8 GHz Band");
            dict.Add(20,"CDMA System in the 850 MHz Band");
            dict.Add(21,"CDMA System in the 1.9 GHz Band");
            dict.Add(22,"CDMA System in the 450 MHz Band");
            dict.Add(32,"CDMA System in the 1.8 GHz Band");
            dict.Add(33,"CDMA System in the 900 MHz Band");
            dict.Add(48,"LTE System");
            dict.Add(64,"TD-SCDMA System");
            dict.Add(255,"Band N/A");
            table = dict;
        }
    }
}
