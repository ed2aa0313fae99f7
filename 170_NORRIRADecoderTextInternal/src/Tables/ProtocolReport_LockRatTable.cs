#pragma warning disable 1591

namespace NORRIRA.Decoder.Text.Internal.Tables
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using NORRIRA.Decoder.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.IdentityRepository;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]public static class ProtocolReport_LockRatTable
    {
        private static Dictionary<uint, string> table = 
				new Dictionary<uint, string>
				{
					{ 0, "PROTOCOL_REPORT_LOCK_RAT" },
					{ 1, "PROTOCOL_REPORT_LOCK_RAT_VALID" },
					{ 2, "PROTOCOL_REPORT_LOCK_RAT_INVALID" },
				};
        public static string Lookup(uint key)
        {
            string ret = string.Empty;
            if (!table.TryGetValue(key, out ret))
                ret = Resources.NotDocMessage;
            return ret;
        }
    }
}
