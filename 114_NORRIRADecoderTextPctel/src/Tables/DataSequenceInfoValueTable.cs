using System;
using System.Collections.Generic; 

namespace NORRIRA.Decoder.Text.Pctel.Tables
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class DataSequenceInfoValueTable
    {
        public static string Lookup(NORRIRA.Decoder.Messages.Pctel.DataSequenceInfoValue key)
        {
            string returnValue = string.Empty;
            if(!(table.TryGetValue(key, out returnValue)))
            {
                if(Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.Pctel.DataSequenceInfoValue), key))
                {
                    returnValue = Enum.GetName(typeof(NORRIRA.Decoder.Messages.Pctel.DataSequenceInfoValue), key);
                }
                else
                {
                    returnValue = "Undefined value";
                }
            }
            return returnValue;
        }
        static Dictionary<NORRIRA.Decoder.Messages.Pctel.DataSequenceInfoValue, string> table = 
            new Dictionary<NORRIRA.Decoder.Messages.Pctel.DataSequenceInfoValue, string>()
{
{NORRIRA.Decoder.Messages.Pctel.DataSequenceInfoValue.LastImmediate, "Last Immediate" },
};
    }
}
