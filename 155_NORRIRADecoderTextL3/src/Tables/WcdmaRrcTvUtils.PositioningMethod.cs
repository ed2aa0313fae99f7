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
    public static class PositioningMethodTable
    {
        public static string Lookup(PositioningMethod key)
        {
            string tmpRes = String.Empty;
            if (!table.TryGetValue(key, out tmpRes))
            {
                if (Enum.IsDefined(typeof(PositioningMethod), key))
                {
                    tmpRes = Enum.GetName(typeof(PositioningMethod), key);
                }
                else
                {
                    tmpRes = "Undefined value";
                }
            }

            return tmpRes;
        }

        private static Dictionary<PositioningMethod, string> table =
            new Dictionary<PositioningMethod, string>()
            {
                { PositioningMethod.otdoa, "otdoa" },
                { PositioningMethod.gps, "gps" },
                { PositioningMethod.otdoaOrGPS, "otdoaOrGPS" },
                { PositioningMethod.cellID, "cellID" },
            };
    }
}
