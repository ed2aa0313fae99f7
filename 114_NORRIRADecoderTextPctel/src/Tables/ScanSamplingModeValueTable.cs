using System;
using System.Collections.Generic; 

namespace NORRIRA.Decoder.Text.Pctel.Tables
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class ScanSamplingModeValueTable
    {
        public static string Lookup(NORRIRA.Decoder.Messages.Pctel.ScanSamplingModeValue key)
        {
            string returnValue = string.Empty;
            if(!(table.TryGetValue(key, out returnValue)))
            {
                if(Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.Pctel.ScanSamplingModeValue), key))
                {
                    returnValue = Enum.GetName(typeof(NORRIRA.Decoder.Messages.Pctel.ScanSamplingModeValue), key);
                }
                else
                {
                    returnValue = "Undefined value";
                }
            }
            return returnValue;
        }
        static Dictionary<NORRIRA.Decoder.Messages.Pctel.ScanSamplingModeValue, string> table = 
            new Dictionary<NORRIRA.Decoder.Messages.Pctel.ScanSamplingModeValue, string>()
{
{NORRIRA.Decoder.Messages.Pctel.ScanSamplingModeValue.MinimalReporting, "Minimal Reporting" },
{NORRIRA.Decoder.Messages.Pctel.ScanSamplingModeValue.Average, "Average" },
{NORRIRA.Decoder.Messages.Pctel.ScanSamplingModeValue.Minimum, "Minimum" },
{NORRIRA.Decoder.Messages.Pctel.ScanSamplingModeValue.Maximum, "Maximum" },
{NORRIRA.Decoder.Messages.Pctel.ScanSamplingModeValue.StdDeviation, "Std Deviation" },
{NORRIRA.Decoder.Messages.Pctel.ScanSamplingModeValue.Median, "Median" },
};
    }
}
