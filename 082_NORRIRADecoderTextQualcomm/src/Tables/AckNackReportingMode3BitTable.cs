using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Linq;
using System.Text;

using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class AckNackReportingMode3BitTable
    {

        private static Dictionary<AckNackReportingMode3Bit, string> table = new Dictionary<AckNackReportingMode3Bit, string>()
        {
            { (AckNackReportingMode3Bit)4, "" },
            { (AckNackReportingMode3Bit)5, "" },
            { (AckNackReportingMode3Bit)0, "" },
            { (AckNackReportingMode3Bit)1, "" },
            { (AckNackReportingMode3Bit)2, "" },
            { (AckNackReportingMode3Bit)3, "" }
        };

        public static string Lookup(AckNackReportingMode3Bit key)
        {
            string value = string.Empty;
            if (!table.TryGetValue(key, out value))
            {
                if (Enum.IsDefined(typeof(AckNackReportingMode3Bit), key))
                {
                    value = Enum.GetName(typeof(AckNackReportingMode3Bit), key);
                }
                else
                {
                    value = "";
                }
            }
            return value;
        }
    }
}
