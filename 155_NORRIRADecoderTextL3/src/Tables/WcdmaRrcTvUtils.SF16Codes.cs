using System;
using System.Text;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class SF16CodesTable
    {
        public static string Lookup(SF16Codes key)
        {
            string tmpRes = String.Empty;
            if (!table.TryGetValue(key, out tmpRes))
            {
                if (Enum.IsDefined(typeof(SF16Codes), key))
                {
                    tmpRes = Enum.GetName(typeof(SF16Codes), key);
                }
                else
                {
                    tmpRes = "Undefined value";
                }
            }

            return tmpRes;
        }

        private static Dictionary<SF16Codes, string> table =
            new Dictionary<SF16Codes, string>()
            {
                { SF16Codes.cc16_1, "cc16-1" },
                { SF16Codes.cc16_2, "cc16-2" },
                { SF16Codes.cc16_3, "cc16-3" },
                { SF16Codes.cc16_4, "cc16-4" },
                { SF16Codes.cc16_5, "cc16-5" },
                { SF16Codes.cc16_6, "cc16-6" },
                { SF16Codes.cc16_7, "cc16-7" },
                { SF16Codes.cc16_8, "cc16-8" },
            };
    }
}
