using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    namespace Tables
    {
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public static class TemporaryOffset2Table
        {
            public static string Lookup(TemporaryOffset2 key)
            {
                string result = string.Empty;

                if(!table.TryGetValue(key, out result))
                {
                   if (Enum.IsDefined(typeof(TemporaryOffset2), key))
                   {
                      result = Enum.GetName(typeof(TemporaryOffset2), key);
                   }
                   else
                   {
                      result = "Undefined value";
                   }
                }

                return result;
            }

            private static Dictionary<TemporaryOffset2, string> table = new Dictionary<TemporaryOffset2, string>
            {
                { TemporaryOffset2.to2, "to2"}, 
                { TemporaryOffset2.to3, "to3"}, 
                { TemporaryOffset2.to4, "to4"}, 
                { TemporaryOffset2.to6, "to6"}, 
                { TemporaryOffset2.to8, "to8"}, 
                { TemporaryOffset2.to10, "to10"}, 
                { TemporaryOffset2.to12, "to12"}, 
                { TemporaryOffset2.infinite, "infinite"}, 
            };
        }
    }
}
