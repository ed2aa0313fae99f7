using System;
using System.Collections.Generic;
using System.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommEvDoDRCRateTable
    {
        private static Dictionary<QualcommEvDoDRCRate, string> table = new Dictionary<QualcommEvDoDRCRate, string>
        {
            {QualcommEvDoDRCRate.DRC_Unused, "UNUSED"},
            {QualcommEvDoDRCRate.DRC_38_4, "38.4 kbps"},
            {QualcommEvDoDRCRate.DRC_76_8, "76.8 kbps"},
            {QualcommEvDoDRCRate.DRC_153_6, "153.6 kbps"},
            {QualcommEvDoDRCRate.DRC_307_2, "307.2 kbps"},
            {QualcommEvDoDRCRate.DRC_614_4, "614.4 kbps"},
            {QualcommEvDoDRCRate.DRC_921_6, "921.6 kbps"},
            {QualcommEvDoDRCRate.DRC_1228_8Simulcast, "1228.8 kbps Simulcast"},
            {QualcommEvDoDRCRate.DRC_1843_2, "1843.2 kbps"},
            {QualcommEvDoDRCRate.DRC_2457_6Simulcast, "2457.6 kbps Simulcast"},
            {QualcommEvDoDRCRate.DRC_1536, "1536 kbps"},
            {QualcommEvDoDRCRate.DRC_3072, "3072 kbps"},
            {QualcommEvDoDRCRate.DRC_1228_8, "1228.8 kbps"},
            {QualcommEvDoDRCRate.DRC_2457_6, "2457.6 kbps"},
            {QualcommEvDoDRCRate.DRC_Reserved, "Reserved"},
            {QualcommEvDoDRCRate.DRC_NoPacketsRequested, "No Packets Requested"}
        };

        public static string Lookup(QualcommEvDoDRCRate key)
        {
            string value = string.Empty;

            if (!table.TryGetValue(key, out value))
            {
                if (Enum.IsDefined(typeof(QualcommEvDoDRCRate), key))
                {
                    value = Enum.GetName(typeof(QualcommEvDoDRCRate), key);
                }
                else
                {
                    value = "INVALID";
                }
            }

            return value;
        }
    }
}
