namespace NORRIRA.Decoder.Text.Nokia.Tables
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using NORRIRA.Decoder.Messages.Nokia;


    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class NokiaAmrMode8BitTable
    {
        private readonly static Dictionary<NokiaAmrMode8Bit, string> table;

        public static string Lookup(NokiaAmrMode8Bit key)
        {
            string value;
            if (!table.TryGetValue(key, out value))
            {
                if(Enum.IsDefined(typeof(NokiaAmrMode8Bit),key))
                {
                    value = Enum.GetName(typeof(NokiaAmrMode8Bit),key);
                }
                else
                {
                    value = "Undefined";
                }
            }
            return value;
        }

        static NokiaAmrMode8BitTable()
        {
            table = new Dictionary<NokiaAmrMode8Bit, string>
            {
                {NokiaAmrMode8Bit.AMR_Mode_475, "AMR mode 1"},
                {NokiaAmrMode8Bit.AMR_Mode_515, "AMR mode 2"},
                {NokiaAmrMode8Bit.AMR_Mode_590, "AMR mode 3"},
                {NokiaAmrMode8Bit.AMR_Mode_670, "AMR mode 4"},
                {NokiaAmrMode8Bit.AMR_Mode_740, "AMR mode 5"},
                {NokiaAmrMode8Bit.AMR_Mode_795, "AMR mode 6"},
                {NokiaAmrMode8Bit.AMR_Mode_1220, "AMR mode 8"},
                {NokiaAmrMode8Bit.AMR_Mode_1060, "AMR mode 7"},
                {NokiaAmrMode8Bit.AMR_Mode_1020, "AMR mode 9"},
                {NokiaAmrMode8Bit.AMR_Mode_590_octet_aligned, "AMR mode 10"},
                {NokiaAmrMode8Bit.AMR_Mode_SID, "AMR mode 11"},
                {NokiaAmrMode8Bit.Undefined, "Undefined"},
            };
        }
    }
}
