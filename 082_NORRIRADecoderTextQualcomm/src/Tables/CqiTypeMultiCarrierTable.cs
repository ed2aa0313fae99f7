namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using NORRIRA.Decoder.Messages.Qualcomm;
    
    
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class CqiTypeMultiCarrierTable
    {
        private static System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.Qualcomm.CqiTypeMultiCarrier, string> table;
        public static string Lookup(NORRIRA.Decoder.Messages.Qualcomm.CqiTypeMultiCarrier key)
        {
            string value = string.Empty;
            if ((table.TryGetValue(key, out value) == false))
            {
                if ((Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.Qualcomm.CqiTypeMultiCarrier), key) == false))
                {
                    value = "N/A";
                }
                else
                {
                    value = Enum.GetName(typeof(NORRIRA.Decoder.Messages.Qualcomm.CqiTypeMultiCarrier), key);
                }
            }
            return value;
        }
        static CqiTypeMultiCarrierTable()
        {
            System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.Qualcomm.CqiTypeMultiCarrier, string> dictionary = new System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.Qualcomm.CqiTypeMultiCarrier, string>();
            dictionary.Add(CqiTypeMultiCarrier._1LowFormatCqiT, "1 Low format CQI Type A");
            dictionary.Add(CqiTypeMultiCarrier._1HighFormatCqiT, "1 High format CQI Type A");
            dictionary.Add(CqiTypeMultiCarrier._3LowFormatCqiT, "3 Low format CQI Type B");
            dictionary.Add(CqiTypeMultiCarrier._3HighFormatCqiT, "3 High format CQI Type B");
            table = dictionary;
        }
    }
}
