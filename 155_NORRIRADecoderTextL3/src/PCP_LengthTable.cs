using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    namespace Tables
    {
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public static class PCP_LengthTable
        {
            public static string Lookup(PCP_Length key)
            {
                string result = string.Empty;

                if(!table.TryGetValue(key, out result))
                {
                   if (Enum.IsDefined(typeof(PCP_Length), key))
                   {
                      result = Enum.GetName(typeof(PCP_Length), key);
                   }
                   else
                   {
                      result = "Undefined value";
                   }
                }

                return result;
            }

            private static Dictionary<PCP_Length, string> table = new Dictionary<PCP_Length, string>
            {
                { PCP_Length.as0, "as0"}, 
                { PCP_Length.as8, "as8"}, 
            };
        }
    }
}
