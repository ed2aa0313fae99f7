using System;
using System.Collections.Generic; 

namespace NORRIRA.Decoder.Text.Pctel.Tables
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class CollectionModeValueTable
    {
        public static string Lookup(NORRIRA.Decoder.Messages.Pctel.CollectionModeValue key)
        {
            string returnValue = string.Empty;
            if(!(table.TryGetValue(key, out returnValue)))
            {
                if(Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.Pctel.CollectionModeValue), key))
                {
                    returnValue = Enum.GetName(typeof(NORRIRA.Decoder.Messages.Pctel.CollectionModeValue), key);
                }
                else
                {
                    returnValue = "Undefined value";
                }
            }
            return returnValue;
        }
        static Dictionary<NORRIRA.Decoder.Messages.Pctel.CollectionModeValue, string> table = 
            new Dictionary<NORRIRA.Decoder.Messages.Pctel.CollectionModeValue, string>()
{
{NORRIRA.Decoder.Messages.Pctel.CollectionModeValue.NormalMode, "Normal Mode" },
{NORRIRA.Decoder.Messages.Pctel.CollectionModeValue.ExtendedMode, "Extended Mode" },
};
    }
}
