using System.Collections.Generic;
using System.CodeDom.Compiler;
using ModelType = NORRIRA.Decoder.Messages.L3.MBMS_PTM_RBReleaseCause_LCR_r7;

namespace NORRIRA.Decoder.Text.L3.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class MBMS_PTM_RBReleaseCause_LCR_r7Table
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
                { Messages.L3.MBMS_PTM_RBReleaseCause_LCR_r7.normalRelease, "normalRelease" },
                { Messages.L3.MBMS_PTM_RBReleaseCause_LCR_r7.outOfMBMSServiceCoverageInRAN, "outOfMBMSServiceCoverageInRAN" },
                { Messages.L3.MBMS_PTM_RBReleaseCause_LCR_r7.networkAbnormalRelease, "networkAbnormalRelease" },
                { Messages.L3.MBMS_PTM_RBReleaseCause_LCR_r7.spare5, "spare5" },
                { Messages.L3.MBMS_PTM_RBReleaseCause_LCR_r7.spare4, "spare4" },
                { Messages.L3.MBMS_PTM_RBReleaseCause_LCR_r7.spare3, "spare3" },
                { Messages.L3.MBMS_PTM_RBReleaseCause_LCR_r7.spare2, "spare2" },
                { Messages.L3.MBMS_PTM_RBReleaseCause_LCR_r7.spare1, "spare1" }
            };
    }
}
