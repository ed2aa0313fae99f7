using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    namespace Tables
    {
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public static class DL_UM_RLC_LI_sizeTable
        {
            public static string Lookup(DL_UM_RLC_LI_size key)
            {
                string result = string.Empty;

                if(!table.TryGetValue(key, out result))
                {
                   if (Enum.IsDefined(typeof(DL_UM_RLC_LI_size), key))
                   {
                      result = Enum.GetName(typeof(DL_UM_RLC_LI_size), key);
                   }
                   else
                   {
                      result = "Undefined value";
                   }
                }

                return result;
            }

            private static Dictionary<DL_UM_RLC_LI_size, string> table = new Dictionary<DL_UM_RLC_LI_size, string>
            {
                { DL_UM_RLC_LI_size.size7, "size7"}, 
                { DL_UM_RLC_LI_size.size15, "size15"}, 
            };
        }
    }
}
