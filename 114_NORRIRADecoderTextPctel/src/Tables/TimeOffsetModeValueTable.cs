using System;
using System.Collections.Generic; 

namespace NORRIRA.Decoder.Text.Pctel.Tables
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class TimeOffsetModeValueTable
    {
        public static string Lookup(NORRIRA.Decoder.Messages.Pctel.TimeOffsetModeValue key)
        {
            string returnValue = string.Empty;
            if(!(table.TryGetValue(key, out returnValue)))
            {
                if(Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.Pctel.TimeOffsetModeValue), key))
                {
                    returnValue = Enum.GetName(typeof(NORRIRA.Decoder.Messages.Pctel.TimeOffsetModeValue), key);
                }
                else
                {
                    returnValue = "Undefined value";
                }
            }
            return returnValue;
        }
        static Dictionary<NORRIRA.Decoder.Messages.Pctel.TimeOffsetModeValue, string> table = 
            new Dictionary<NORRIRA.Decoder.Messages.Pctel.TimeOffsetModeValue, string>()
{
{NORRIRA.Decoder.Messages.Pctel.TimeOffsetModeValue.InternalTimeRef, "Internal Time Ref" },
{NORRIRA.Decoder.Messages.Pctel.TimeOffsetModeValue.FrameTiming, "Frame Timing" },
};
    }
}
