using System;
using System.Collections.Generic; 

namespace NORRIRA.Decoder.Text.Pctel.Tables
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class DataReportModeValueTable
    {
        public static string Lookup(NORRIRA.Decoder.Messages.Pctel.DataReportModeValue key)
        {
            string returnValue = string.Empty;
            if(!(table.TryGetValue(key, out returnValue)))
            {
                if(Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.Pctel.DataReportModeValue), key))
                {
                    returnValue = Enum.GetName(typeof(NORRIRA.Decoder.Messages.Pctel.DataReportModeValue), key);
                }
                else
                {
                    returnValue = "Undefined value";
                }
            }
            return returnValue;
        }
        static Dictionary<NORRIRA.Decoder.Messages.Pctel.DataReportModeValue, string> table = 
            new Dictionary<NORRIRA.Decoder.Messages.Pctel.DataReportModeValue, string>()
{
{NORRIRA.Decoder.Messages.Pctel.DataReportModeValue.Once, "Once" },
{NORRIRA.Decoder.Messages.Pctel.DataReportModeValue.Auto, "Auto" },
{NORRIRA.Decoder.Messages.Pctel.DataReportModeValue.Stop, "Stop" },
};
    }
}
