using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    namespace Tables
    {
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public static class TDD768_PICH_CCodeTable
        {
            public static string Lookup(TDD768_PICH_CCode key)
            {
                string result = string.Empty;

                if(!table.TryGetValue(key, out result))
                {
                   if (Enum.IsDefined(typeof(TDD768_PICH_CCode), key))
                   {
                      result = Enum.GetName(typeof(TDD768_PICH_CCode), key);
                   }
                   else
                   {
                      result = "Undefined value";
                   }
                }

                return result;
            }

            private static Dictionary<TDD768_PICH_CCode, string> table = new Dictionary<TDD768_PICH_CCode, string>
            {
                { TDD768_PICH_CCode.cc32_1, "cc32-1"}, 
                { TDD768_PICH_CCode.cc32_2, "cc32-2"}, 
                { TDD768_PICH_CCode.cc32_3, "cc32-3"}, 
                { TDD768_PICH_CCode.cc32_4, "cc32-4"}, 
                { TDD768_PICH_CCode.cc32_5, "cc32-5"}, 
                { TDD768_PICH_CCode.cc32_6, "cc32-6"}, 
                { TDD768_PICH_CCode.cc32_7, "cc32-7"}, 
                { TDD768_PICH_CCode.cc32_8, "cc32-8"}, 
                { TDD768_PICH_CCode.cc32_9, "cc32-9"}, 
                { TDD768_PICH_CCode.cc32_10, "cc32-10"}, 
                { TDD768_PICH_CCode.cc32_11, "cc32-11"}, 
                { TDD768_PICH_CCode.cc32_12, "cc32-12"}, 
                { TDD768_PICH_CCode.cc32_13, "cc32-13"}, 
                { TDD768_PICH_CCode.cc32_14, "cc32-14"}, 
                { TDD768_PICH_CCode.cc32_15, "cc32-15"}, 
                { TDD768_PICH_CCode.cc32_16, "cc32-16"}, 
                { TDD768_PICH_CCode.cc32_17, "cc32-17"}, 
                { TDD768_PICH_CCode.cc32_18, "cc32-18"}, 
                { TDD768_PICH_CCode.cc32_19, "cc32-19"}, 
                { TDD768_PICH_CCode.cc32_20, "cc32-20"}, 
                { TDD768_PICH_CCode.cc32_21, "cc32-21"}, 
                { TDD768_PICH_CCode.cc32_22, "cc32-22"}, 
                { TDD768_PICH_CCode.cc32_23, "cc32-23"}, 
                { TDD768_PICH_CCode.cc32_24, "cc32-24"}, 
                { TDD768_PICH_CCode.cc32_25, "cc32-25"}, 
                { TDD768_PICH_CCode.cc32_26, "cc32-26"}, 
                { TDD768_PICH_CCode.cc32_27, "cc32-27"}, 
                { TDD768_PICH_CCode.cc32_28, "cc32-28"}, 
                { TDD768_PICH_CCode.cc32_29, "cc32-29"}, 
                { TDD768_PICH_CCode.cc32_30, "cc32-30"}, 
                { TDD768_PICH_CCode.cc32_31, "cc32-31"}, 
                { TDD768_PICH_CCode.cc32_32, "cc32-32"}, 
            };
        }
    }
}
