using System;
using System.Collections.Generic; 

namespace NORRIRA.Decoder.Text.Pctel.Tables
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class ResponseModeValueTable
    {
        public static string Lookup(NORRIRA.Decoder.Messages.Pctel.ResponseModeValue key)
        {
            string returnValue = string.Empty;
            if(!(table.TryGetValue(key, out returnValue)))
            {
                if(Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.Pctel.ResponseModeValue), key))
                {
                    returnValue = Enum.GetName(typeof(NORRIRA.Decoder.Messages.Pctel.ResponseModeValue), key);
                }
                else
                {
                    returnValue = "Undefined value";
                }
            }
            return returnValue;
        }
        static Dictionary<NORRIRA.Decoder.Messages.Pctel.ResponseModeValue, string> table = 
            new Dictionary<NORRIRA.Decoder.Messages.Pctel.ResponseModeValue, string>()
{
{NORRIRA.Decoder.Messages.Pctel.ResponseModeValue.ReturnChannels, "Return Channels" },
{NORRIRA.Decoder.Messages.Pctel.ResponseModeValue.ReturnFrequencies, "Return Frequencies" },
};
    }
}
