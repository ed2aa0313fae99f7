namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using NORRIRA.Decoder.Messages.Qualcomm;
    
    
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class CmOperationalModeTable
    {
        private static System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.Qualcomm.CmOperationalMode, string> table;
        public static string Lookup(NORRIRA.Decoder.Messages.Qualcomm.CmOperationalMode key)
        {
            string value = string.Empty;
            if ((table.TryGetValue(key, out value) == false))
            {
                if ((Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.Qualcomm.CmOperationalMode), key) == false))
                {
                    value = "N/A";
                }
                else
                {
                    value = Enum.GetName(typeof(NORRIRA.Decoder.Messages.Qualcomm.CmOperationalMode), key);
                }
            }
            return value;
        }
        static CmOperationalModeTable()
        {
            System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.Qualcomm.CmOperationalMode, string> dictionary = new System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.Qualcomm.CmOperationalMode, string>();
            dictionary.Add(CmOperationalMode.Undefined, "Undefined");
            dictionary.Add(CmOperationalMode.Wcdma, "WCDMA");
            dictionary.Add(CmOperationalMode.Gsm, "GSM");
            dictionary.Add(CmOperationalMode.Gprs, "GPRS");
            dictionary.Add(CmOperationalMode.Hspa, "HSPA");
            dictionary.Add(CmOperationalMode.MultiModeInterRat, "MultiModeInterRat");
            dictionary.Add(CmOperationalMode.Edge, "EDGE");
            dictionary.Add(CmOperationalMode.HspaPlus, "HSPA+");             dictionary.Add(CmOperationalMode.Monitor, "Monitor");
            dictionary.Add(CmOperationalMode.Lte, "LTE");
            table = dictionary;
        }
    }
}
