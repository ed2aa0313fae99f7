using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    namespace Tables
    {
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public static class SpreadingFactorTable
        {
            public static string Lookup(SpreadingFactor key)
            {
                string result = string.Empty;

                if(!table.TryGetValue(key, out result))
                {
                   if (Enum.IsDefined(typeof(SpreadingFactor), key))
                   {
                      result = Enum.GetName(typeof(SpreadingFactor), key);
                   }
                   else
                   {
                      result = "Undefined value";
                   }
                }

                return result;
            }

            private static Dictionary<SpreadingFactor, string> table = new Dictionary<SpreadingFactor, string>
            {
                { SpreadingFactor.sf4, "sf4"}, 
                { SpreadingFactor.sf8, "sf8"}, 
                { SpreadingFactor.sf16, "sf16"}, 
                { SpreadingFactor.sf32, "sf32"}, 
                { SpreadingFactor.sf64, "sf64"}, 
                { SpreadingFactor.sf128, "sf128"}, 
                { SpreadingFactor.sf256, "sf256"}, 
            };
        }
    }
}
