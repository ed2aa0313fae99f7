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
    public static class UDREValidityTimeTable
    {
        public static string Lookup(UDREValidityTime key)
        {
            string tmpRes = String.Empty;
            if (!table.TryGetValue(key, out tmpRes))
            {
                if (Enum.IsDefined(typeof(UDREValidityTime), key))
                {
                    tmpRes = Enum.GetName(typeof(UDREValidityTime), key);
                }
                else
                {
                    tmpRes = "Undefined value";
                }
            }

            return tmpRes;
        }

        private static Dictionary<UDREValidityTime, string> table =
            new Dictionary<UDREValidityTime, string>()
            {
                { UDREValidityTime.val_20sec, "val-20sec" },
                { UDREValidityTime.val_40sec, "val-40sec" },
                { UDREValidityTime.val_80sec, "val-80sec" },
                { UDREValidityTime.val_160sec, "val-160sec" },
                { UDREValidityTime.val_320sec, "val-320sec" },
                { UDREValidityTime.val_640sec, "val-640sec" },
                { UDREValidityTime.val_1280sec, "val-1280sec" },
                { UDREValidityTime.val_2560sec, "val-2560sec" },
            };
    }
}
