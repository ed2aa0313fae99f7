using System;
using System.Collections.Generic; 

namespace NORRIRA.Decoder.Text.Pctel.Tables
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class ThresholdCodeValueTable
    {
        public static string Lookup(NORRIRA.Decoder.Messages.Pctel.ThresholdCodeValue key)
        {
            string returnValue = string.Empty;
            if(!(table.TryGetValue(key, out returnValue)))
            {
                if(Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.Pctel.ThresholdCodeValue), key))
                {
                    returnValue = Enum.GetName(typeof(NORRIRA.Decoder.Messages.Pctel.ThresholdCodeValue), key);
                }
                else
                {
                    returnValue = "Undefined value";
                }
            }
            return returnValue;
        }
        static Dictionary<NORRIRA.Decoder.Messages.Pctel.ThresholdCodeValue, string> table = 
            new Dictionary<NORRIRA.Decoder.Messages.Pctel.ThresholdCodeValue, string>()
{
{NORRIRA.Decoder.Messages.Pctel.ThresholdCodeValue.Rssi, "RSSI" },
{NORRIRA.Decoder.Messages.Pctel.ThresholdCodeValue.Pn, "PN" },
{NORRIRA.Decoder.Messages.Pctel.ThresholdCodeValue.Measurement, "Measurement" },
{NORRIRA.Decoder.Messages.Pctel.ThresholdCodeValue.StartFreq, "Start Frequency" },
{NORRIRA.Decoder.Messages.Pctel.ThresholdCodeValue.StopFreq, "Stop Frequency" },
};
    }
}
