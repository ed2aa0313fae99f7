using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    namespace Tables
    {
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public static class SFN_Offset_ValidityTable
        {
            public static string Lookup(SFN_Offset_Validity key)
            {
                string result = string.Empty;

                if(!table.TryGetValue(key, out result))
                {
                   if (Enum.IsDefined(typeof(SFN_Offset_Validity), key))
                   {
                      result = Enum.GetName(typeof(SFN_Offset_Validity), key);
                   }
                   else
                   {
                      result = "Undefined value";
                   }
                }

                return result;
            }

            private static Dictionary<SFN_Offset_Validity, string> table = new Dictionary<SFN_Offset_Validity, string>
            {
                { SFN_Offset_Validity.false_, "false"}, 
            };
        }
    }
}
