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
    public static class AccessStratumReleaseIndicatorTable
    {
        public static string Lookup(AccessStratumReleaseIndicator key)
        {
            string tmpRes = String.Empty;
            if (!table.TryGetValue(key, out tmpRes))
            {
                if (Enum.IsDefined(typeof(AccessStratumReleaseIndicator), key))
                {
                    tmpRes = Enum.GetName(typeof(AccessStratumReleaseIndicator), key);
                }
                else
                {
                    tmpRes = "Undefined value";
                }
            }

            return tmpRes;
        }

        private static Dictionary<AccessStratumReleaseIndicator, string> table =
            new Dictionary<AccessStratumReleaseIndicator, string>()
            {
                { AccessStratumReleaseIndicator.rel_4, "rel-4" },
                { AccessStratumReleaseIndicator.rel_5, "rel-5" },
                { AccessStratumReleaseIndicator.rel_6, "rel-6" },
                { AccessStratumReleaseIndicator.rel_7, "rel-7" },
                { AccessStratumReleaseIndicator.rel_8, "rel-8" },
                { AccessStratumReleaseIndicator.rel_9, "rel-9" },
                { AccessStratumReleaseIndicator.rel_10, "rel-10" },
                { AccessStratumReleaseIndicator.rel_11, "rel-11" },
                { AccessStratumReleaseIndicator.spare8, "spare8" },
                { AccessStratumReleaseIndicator.spare7, "spare7" },
                { AccessStratumReleaseIndicator.spare6, "spare6" },
                { AccessStratumReleaseIndicator.spare5, "spare5" },
                { AccessStratumReleaseIndicator.spare4, "spare4" },
                { AccessStratumReleaseIndicator.spare3, "spare3" },
                { AccessStratumReleaseIndicator.spare2, "spare2" },
                { AccessStratumReleaseIndicator.spare1, "spare1" },
            };
    }
}
