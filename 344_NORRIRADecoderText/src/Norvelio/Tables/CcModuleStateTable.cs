#region using

using System.CodeDom.Compiler;
using System.Collections.Generic;

#endregion

namespace NORRIRA.Decoder.Text.Norvelio.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class CcModuleStateTable
    {
        private static Dictionary<uint, string> table;

        static CcModuleStateTable()
        {
            table = new Dictionary<uint, string>
            {
                { 192, "U0.Null" },
                { 193, "U1.CallInitiation" },
                { 194, "U3.CallDelivered" },
                { 195, "U4.CallPresent" },
                { 196, "U6.CallActive" },
                { 198, "U8" },
                { 199, "U9.MtcCallModify" },
                { 200, "U10.DisconnectRequest" },
                { 201, "U11.Release" },
                { 202, "U12.ReleaseCompleted" },
                { 203, "U30.MobileOriginatedModify" },
                { 204, "U31.MobileTerminatedModify" },
                { 211, "Invalid transaction" }
            };
        }

        public static string Lookup(uint key)
        {
            string result = string.Empty;
            if (!table.TryGetValue(key, out result))
            {
                result = "n/a";
            }

            return result;
        }
    }
}
