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
    public static class MaxSimultaneousTransChsULTable
    {
        public static string Lookup(MaxSimultaneousTransChsUL key)
        {
            string tmpRes = String.Empty;
            if (!table.TryGetValue(key, out tmpRes))
            {
                if (Enum.IsDefined(typeof(MaxSimultaneousTransChsUL), key))
                {
                    tmpRes = Enum.GetName(typeof(MaxSimultaneousTransChsUL), key);
                }
                else
                {
                    tmpRes = "Undefined value";
                }
            }

            return tmpRes;
        }

        private static Dictionary<MaxSimultaneousTransChsUL, string> table =
            new Dictionary<MaxSimultaneousTransChsUL, string>()
            {
                { MaxSimultaneousTransChsUL.dummy, "dummy" },
                { MaxSimultaneousTransChsUL.e4, "e4" },
                { MaxSimultaneousTransChsUL.e8, "e8" },
                { MaxSimultaneousTransChsUL.e16, "e16" },
                { MaxSimultaneousTransChsUL.e32, "e32" },
            };
    }
}
