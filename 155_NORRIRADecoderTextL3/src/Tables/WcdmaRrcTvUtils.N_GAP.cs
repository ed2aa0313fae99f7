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
    public static class N_GAPTable
    {
        public static string Lookup(N_GAP key)
        {
            string tmpRes = String.Empty;
            if (!table.TryGetValue(key, out tmpRes))
            {
                if (Enum.IsDefined(typeof(N_GAP), key))
                {
                    tmpRes = Enum.GetName(typeof(N_GAP), key);
                }
                else
                {
                    tmpRes = "Undefined value";
                }
            }

            return tmpRes;
        }

        private static Dictionary<N_GAP, string> table =
            new Dictionary<N_GAP, string>()
            {
                { N_GAP.f2, "f2" },
                { N_GAP.f4, "f4" },
                { N_GAP.f8, "f8" },
            };
    }
}
