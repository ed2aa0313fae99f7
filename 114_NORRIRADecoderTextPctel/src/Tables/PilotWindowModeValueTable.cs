using System;
using System.Collections.Generic; 

namespace NORRIRA.Decoder.Text.Pctel.Tables
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class PilotWindowModeValueTable
    {
        public static string Lookup(NORRIRA.Decoder.Messages.Pctel.PilotWindowModeValue key)
        {
            string returnValue = string.Empty;
            if(!(table.TryGetValue(key, out returnValue)))
            {
                if(Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.Pctel.PilotWindowModeValue), key))
                {
                    returnValue = Enum.GetName(typeof(NORRIRA.Decoder.Messages.Pctel.PilotWindowModeValue), key);
                }
                else
                {
                    returnValue = "Undefined value";
                }
            }
            return returnValue;
        }
        static Dictionary<NORRIRA.Decoder.Messages.Pctel.PilotWindowModeValue, string> table = 
            new Dictionary<NORRIRA.Decoder.Messages.Pctel.PilotWindowModeValue, string>()
{
{NORRIRA.Decoder.Messages.Pctel.PilotWindowModeValue.Offset, "Offset" },
{NORRIRA.Decoder.Messages.Pctel.PilotWindowModeValue.Edge, "Edge" },
{NORRIRA.Decoder.Messages.Pctel.PilotWindowModeValue.Center, "Center" },
};
    }
}
