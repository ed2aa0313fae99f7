using System;
using System.Collections.Generic; 

namespace NORRIRA.Decoder.Text.Pctel.Tables
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class OperatingModeValueTable
    {
        public static string Lookup(NORRIRA.Decoder.Messages.Pctel.OperatingModeValue key)
        {
            string returnValue = string.Empty;
            if(!(table.TryGetValue(key, out returnValue)))
            {
                if(Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.Pctel.OperatingModeValue), key))
                {
                    returnValue = Enum.GetName(typeof(NORRIRA.Decoder.Messages.Pctel.OperatingModeValue), key);
                }
                else
                {
                    returnValue = "Undefined value";
                }
            }
            return returnValue;
        }
        static Dictionary<NORRIRA.Decoder.Messages.Pctel.OperatingModeValue, string> table = 
            new Dictionary<NORRIRA.Decoder.Messages.Pctel.OperatingModeValue, string>()
{
{NORRIRA.Decoder.Messages.Pctel.OperatingModeValue.Normal, "Normal" },
{NORRIRA.Decoder.Messages.Pctel.OperatingModeValue.IgnitionSense, "Ignition Sense" },
};
    }
}
