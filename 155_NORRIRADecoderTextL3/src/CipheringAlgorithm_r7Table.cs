using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    namespace Tables
    {
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public static class CipheringAlgorithm_r7Table
        {
            public static string Lookup(CipheringAlgorithm_r7 key)
            {
                string result = string.Empty;

                if(!table.TryGetValue(key, out result))
                {
                   if (Enum.IsDefined(typeof(CipheringAlgorithm_r7), key))
                   {
                      result = Enum.GetName(typeof(CipheringAlgorithm_r7), key);
                   }
                   else
                   {
                      result = "Undefined value";
                   }
                }

                return result;
            }

            private static Dictionary<CipheringAlgorithm_r7, string> table = new Dictionary<CipheringAlgorithm_r7, string>
            {
                { CipheringAlgorithm_r7.uea0, "uea0"}, 
                { CipheringAlgorithm_r7.uea1, "uea1"}, 
                { CipheringAlgorithm_r7.uea2, "uea2"}, 
            };
        }
    }
}
