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
    public static class PagingIndicatorLengthTable
    {
        public static string Lookup(PagingIndicatorLength key)
        {
            string tmpRes = String.Empty;
            if (!table.TryGetValue(key, out tmpRes))
            {
                if (Enum.IsDefined(typeof(PagingIndicatorLength), key))
                {
                    tmpRes = Enum.GetName(typeof(PagingIndicatorLength), key);
                }
                else
                {
                    tmpRes = "Undefined value";
                }
            }

            return tmpRes;
        }

        private static Dictionary<PagingIndicatorLength, string> table =
            new Dictionary<PagingIndicatorLength, string>()
            {
                { PagingIndicatorLength.pi4, "pi4" },
                { PagingIndicatorLength.pi8, "pi8" },
                { PagingIndicatorLength.pi16, "pi16" },
            };
    }
}
