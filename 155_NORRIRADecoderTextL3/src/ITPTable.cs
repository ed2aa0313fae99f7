using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    namespace Tables
    {
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public static class ITPTable
        {
            public static string Lookup(ITP key)
            {
                string result = string.Empty;

                if(!table.TryGetValue(key, out result))
                {
                   if (Enum.IsDefined(typeof(ITP), key))
                   {
                      result = Enum.GetName(typeof(ITP), key);
                   }
                   else
                   {
                      result = "Undefined value";
                   }
                }

                return result;
            }

            private static Dictionary<ITP, string> table = new Dictionary<ITP, string>
            {
                { ITP.mode0, "mode0"}, 
                { ITP.mode1, "mode1"}, 
            };
        }
    }
}
