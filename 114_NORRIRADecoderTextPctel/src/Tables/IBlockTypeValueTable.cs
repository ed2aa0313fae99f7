using System;
using System.Collections.Generic; 

namespace NORRIRA.Decoder.Text.Pctel.Tables
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IBlockTypeValueTable
    {
        public static string Lookup(NORRIRA.Decoder.Messages.Pctel.IBlockTypeValue key)
        {
            string returnValue = string.Empty;
            if(!(table.TryGetValue(key, out returnValue)))
            {
                if(Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.Pctel.IBlockTypeValue), key))
                {
                    returnValue = Enum.GetName(typeof(NORRIRA.Decoder.Messages.Pctel.IBlockTypeValue), key);
                }
                else
                {
                    returnValue = "Undefined value";
                }
            }
            return returnValue;
        }
        static Dictionary<NORRIRA.Decoder.Messages.Pctel.IBlockTypeValue, string> table = 
            new Dictionary<NORRIRA.Decoder.Messages.Pctel.IBlockTypeValue, string>()
{
{NORRIRA.Decoder.Messages.Pctel.IBlockTypeValue.Mib, "MIB" },
{NORRIRA.Decoder.Messages.Pctel.IBlockTypeValue.SystemInformation, "System Information" },
{NORRIRA.Decoder.Messages.Pctel.IBlockTypeValue.Sib1, "SIB1" },
{NORRIRA.Decoder.Messages.Pctel.IBlockTypeValue.Sib2, "SIB2" },
{NORRIRA.Decoder.Messages.Pctel.IBlockTypeValue.Sib3, "SIB3" },
{NORRIRA.Decoder.Messages.Pctel.IBlockTypeValue.Sib4, "SIB4" },
{NORRIRA.Decoder.Messages.Pctel.IBlockTypeValue.Sib5, "SIB5" },
{NORRIRA.Decoder.Messages.Pctel.IBlockTypeValue.Sib6, "SIB6" },
{NORRIRA.Decoder.Messages.Pctel.IBlockTypeValue.Sib7, "SIB7" },
{NORRIRA.Decoder.Messages.Pctel.IBlockTypeValue.Sib8, "SIB8" },
{NORRIRA.Decoder.Messages.Pctel.IBlockTypeValue.Sib9, "SIB9" },
{NORRIRA.Decoder.Messages.Pctel.IBlockTypeValue.Sib10, "SIB10" },
{NORRIRA.Decoder.Messages.Pctel.IBlockTypeValue.Sib11, "SIB11" },
{NORRIRA.Decoder.Messages.Pctel.IBlockTypeValue.Sib12, "SIB12" },
{NORRIRA.Decoder.Messages.Pctel.IBlockTypeValue.Sib13, "SIB13" },
};
    }
}
