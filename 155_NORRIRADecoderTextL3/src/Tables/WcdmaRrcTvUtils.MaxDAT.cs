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
    public static class MaxDATTable
    {
        public static string Lookup(MaxDAT key)
        {
            string tmpRes = String.Empty;
            if (!table.TryGetValue(key, out tmpRes))
            {
                if (Enum.IsDefined(typeof(MaxDAT), key))
                {
                    tmpRes = Enum.GetName(typeof(MaxDAT), key);
                }
                else
                {
                    tmpRes = "Undefined value";
                }
            }

            return tmpRes;
        }

        private static Dictionary<MaxDAT, string> table =
            new Dictionary<MaxDAT, string>()
            {
                { MaxDAT.dat1, "dat1" },
                { MaxDAT.dat2, "dat2" },
                { MaxDAT.dat3, "dat3" },
                { MaxDAT.dat4, "dat4" },
                { MaxDAT.dat5, "dat5" },
                { MaxDAT.dat6, "dat6" },
                { MaxDAT.dat7, "dat7" },
                { MaxDAT.dat8, "dat8" },
                { MaxDAT.dat9, "dat9" },
                { MaxDAT.dat10, "dat10" },
                { MaxDAT.dat15, "dat15" },
                { MaxDAT.dat20, "dat20" },
                { MaxDAT.dat25, "dat25" },
                { MaxDAT.dat30, "dat30" },
                { MaxDAT.dat35, "dat35" },
                { MaxDAT.dat40, "dat40" },
            };
    }
}
