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
    public static class SSDT_CellIdentityTable
    {
        public static string Lookup(SSDT_CellIdentity key)
        {
            string tmpRes = String.Empty;
            if (!table.TryGetValue(key, out tmpRes))
            {
                if (Enum.IsDefined(typeof(SSDT_CellIdentity), key))
                {
                    tmpRes = Enum.GetName(typeof(SSDT_CellIdentity), key);
                }
                else
                {
                    tmpRes = "Undefined value";
                }
            }

            return tmpRes;
        }

        private static Dictionary<SSDT_CellIdentity, string> table =
            new Dictionary<SSDT_CellIdentity, string>()
            {
                { SSDT_CellIdentity.ssdt_id_a, "ssdt-id-a" },
                { SSDT_CellIdentity.ssdt_id_b, "ssdt-id-b" },
                { SSDT_CellIdentity.ssdt_id_c, "ssdt-id-c" },
                { SSDT_CellIdentity.ssdt_id_d, "ssdt-id-d" },
                { SSDT_CellIdentity.ssdt_id_e, "ssdt-id-e" },
                { SSDT_CellIdentity.ssdt_id_f, "ssdt-id-f" },
                { SSDT_CellIdentity.ssdt_id_g, "ssdt-id-g" },
                { SSDT_CellIdentity.ssdt_id_h, "ssdt-id-h" },
            };
    }
}
