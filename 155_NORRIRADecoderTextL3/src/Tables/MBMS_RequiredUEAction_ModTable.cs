using System.Collections.Generic;
using System.CodeDom.Compiler;
using ModelType = NORRIRA.Decoder.Messages.L3.MBMS_RequiredUEAction_Mod;

namespace NORRIRA.Decoder.Text.L3.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class MBMS_RequiredUEAction_ModTable
    {
        #region Lookup method
        public static string Lookup(ModelType key)
        {
            string value = string.Empty;

            if (!table.TryGetValue(key, out value))
            {
                if (System.Enum.IsDefined(typeof(ModelType), key))
                {
                    value = System.Enum.GetName(typeof(ModelType), key);
                }
                else
                {
                    value = "Undefined value";
                }
            }

            return value;
        }
        #endregion

        private static Dictionary<ModelType, string> table =
            new Dictionary<ModelType, string>
            {
                { Messages.L3.MBMS_RequiredUEAction_Mod.none, "none" },
                { Messages.L3.MBMS_RequiredUEAction_Mod.acquireCountingInfo, "acquireCountingInfo" },
                { Messages.L3.MBMS_RequiredUEAction_Mod.acquireCountingInfoPTM_RBsUnmodified, "acquireCountingInfoPTM-RBsUnmodified" },
                { Messages.L3.MBMS_RequiredUEAction_Mod.acquirePTM_RBInfo, "acquirePTM-RBInfo" },
                { Messages.L3.MBMS_RequiredUEAction_Mod.requestPTP_RB, "requestPTPRB" },
                { Messages.L3.MBMS_RequiredUEAction_Mod.releasePTM_RB, "releasePTM-RB" }
            };
    }
}
