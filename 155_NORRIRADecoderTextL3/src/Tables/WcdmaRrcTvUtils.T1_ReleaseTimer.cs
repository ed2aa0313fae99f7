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
    public static class T1_ReleaseTimerTable
    {
        public static string Lookup(T1_ReleaseTimer key)
        {
            string tmpRes = String.Empty;
            if (!table.TryGetValue(key, out tmpRes))
            {
                if (Enum.IsDefined(typeof(T1_ReleaseTimer), key))
                {
                    tmpRes = Enum.GetName(typeof(T1_ReleaseTimer), key);
                }
                else
                {
                    tmpRes = "Undefined value";
                }
            }

            return tmpRes;
        }

        private static Dictionary<T1_ReleaseTimer, string> table =
            new Dictionary<T1_ReleaseTimer, string>()
            {
                { T1_ReleaseTimer.rt10, "rt10" },
                { T1_ReleaseTimer.rt20, "rt20" },
                { T1_ReleaseTimer.rt30, "rt30" },
                { T1_ReleaseTimer.rt40, "rt40" },
                { T1_ReleaseTimer.rt50, "rt50" },
                { T1_ReleaseTimer.rt60, "rt60" },
                { T1_ReleaseTimer.rt70, "rt70" },
                { T1_ReleaseTimer.rt80, "rt80" },
                { T1_ReleaseTimer.rt90, "rt90" },
                { T1_ReleaseTimer.rt100, "rt100" },
                { T1_ReleaseTimer.rt120, "rt120" },
                { T1_ReleaseTimer.rt140, "rt140" },
                { T1_ReleaseTimer.rt160, "rt160" },
                { T1_ReleaseTimer.rt200, "rt200" },
                { T1_ReleaseTimer.rt300, "rt300" },
                { T1_ReleaseTimer.rt400, "rt400" },
            };
    }
}
