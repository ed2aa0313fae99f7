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
    public static class CID_InclusionInfo_r4Table
    {
        public static string Lookup(CID_InclusionInfo_r4 key)
        {
            string tmpRes = String.Empty;
            if (!table.TryGetValue(key, out tmpRes))
            {
                if (Enum.IsDefined(typeof(CID_InclusionInfo_r4), key))
                {
                    tmpRes = Enum.GetName(typeof(CID_InclusionInfo_r4), key);
                }
                else
                {
                    tmpRes = "Undefined value";
                }
            }

            return tmpRes;
        }

        private static Dictionary<CID_InclusionInfo_r4, string> table =
            new Dictionary<CID_InclusionInfo_r4, string>()
            {
                { CID_InclusionInfo_r4.pdcp_Header, "pdcp-Header" },
                { CID_InclusionInfo_r4.rfc3095_PacketFormat, "rfc3095-PacketFormat" },
            };
    }
}
